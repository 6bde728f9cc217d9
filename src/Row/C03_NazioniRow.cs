/*
 * Country lookup row keyed by a string id, with a country label and a nationality label.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C03_NazioniRow
    {
        public string c03_id_nazione { get; set; } = string.Empty;
        public string nazione { get; set; } = string.Empty;
        public string nazionalita { get; set; } = string.Empty;
    }
}
