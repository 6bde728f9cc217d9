/*
 * Lookup row for a client status: its numeric id, its label and a display colour.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class A02_ClientiStatiRow
    {
        public int a02_id_cliente_stato { get; set; }
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
    }
}
