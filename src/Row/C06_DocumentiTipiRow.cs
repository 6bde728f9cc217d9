/*
 * Lookup row pairing a document type id with its description.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C06_DocumentiTipiRow
    {
        public int c06_id_documento_tipo { get; set; }
        public string descrizione { get; set; } = string.Empty;
    }
}
