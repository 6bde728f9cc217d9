/*
 * Lookup row for a photo type: its id, label and display colour.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C12_FotoTipiRow
    {
        public int c12_id_foto_tipo { get; set; }
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
    }
}
