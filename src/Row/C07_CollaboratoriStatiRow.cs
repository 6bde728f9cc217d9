/*
 * Lookup row for a collaborator status: its id, label and display colour.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C07_CollaboratoriStatiRow
    {
        public int c07_id_collaboratore_stato { get; set; }
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
    }
}
