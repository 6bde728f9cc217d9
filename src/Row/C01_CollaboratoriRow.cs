/*
 * Maps one collaborator: personal, tax and bank data, optional links to residence and domicile
 * rows in C02_IndirizziRow, nationality, status and type ids, and the start and optional end of
 * the working relationship.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C01_CollaboratoriRow
    {
        public long c01_id_collaboratore { get; set; }
        public string? account_id { get; set; }
        public string nome { get; set; } = string.Empty;
        public string cognome { get; set; } = string.Empty;
        public string codice_fiscale { get; set; } = string.Empty;
        public string email_principale { get; set; } = string.Empty;
        /// <summary>
        /// Declared nullable but defaulted to an empty string, so it is null only when something
        /// sets it to null.
        /// </summary>
        public string? contatto_principale { get; set; } = string.Empty;
        public DateTime data_di_nascita { get; set; }
        public string iban { get; set; } = string.Empty;
        public string iban_intestatario { get; set; } = string.Empty;
        public string sesso { get; set; } = string.Empty;
        public string luogo_di_nascita { get; set; } = string.Empty;
        /// <summary>
        /// Null when no address row is linked; otherwise it holds a
        /// C02_IndirizziRow.c02_id_indirizzo value.
        /// </summary>
        public long? c02_id_indirizzo_residenza { get; set; }
        public long? c02_id_indirizzo_domicilio { get; set; }
        public string c03_id_nazionalita { get; set; } = string.Empty;
        public int c07_id_collaboratore_stato { get; set; }
        public int c08_id_collaboratore_tipo { get; set; }
        public string? note { get; set; }
        public string matricola { get; set; }
        public string codice { get; set; }
        public string tipo_contratto { get; set; }
        public DateTime data_inizio_rapporto { get; set; }
        /// <summary>
        /// Null while the relationship is open, whereas data_inizio_rapporto is non-nullable.
        /// </summary>
        public DateTime? data_fine_rapporto { get; set; }
    }
}
