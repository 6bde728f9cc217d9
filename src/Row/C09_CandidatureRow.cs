/*
 * Maps one candidature: contact fields, a status id, optional account and collaborator links, a
 * warning text, and the form answers as JSON text in jsondata, which CV01_CandidatureRow reads
 * back as a CandidaturaModel.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C09_CandidatureRow : IC09_CandidatureRow
    {
        public long c09_id_candidature { get; set; }
        public string? account_id { get; set; }
        public string email { get; set; } = string.Empty;
        public long? c01_id_collaboratore { get; set; }
        public int c10_id_candidatura_stato { get; set; }
        public string? nome { get; set; }
        public string? cognome { get; set; }
        public string jsondata { get; set; } = string.Empty;
        public string? contatto { get; set; }
        public string? warning { get; set; }
        public DateTime ts { get; set; }
    }
}
