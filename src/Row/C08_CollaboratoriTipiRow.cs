/*
 * Lookup row for a collaborator type: its id, label and display colour.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C08_CollaboratoriTipiRow
    {
        public int c08_id_collaboratore_tipo { get; set; }
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
    }
}
