/*
 * Lookup row for a candidature status: its id, label and display colour.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C10_CandidatureStatiRow
    {
        public int c10_id_candidatura_stato { get; set; }
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
    }
}
