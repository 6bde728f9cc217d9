/*
 * Maps one stored address with its country id, its parts, an optional description and coordinates;
 * collaborator rows point to it through their residence and domicile ids.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C02_IndirizziRow
    {
        public long c02_id_indirizzo { get; set; }
        public string c03_id_nazione { get; set; } = string.Empty;
        public string indirizzo { get; set; } = string.Empty;
        public string civico { get; set; } = string.Empty;
        public string cap { get; set; } = string.Empty;
        public string citta { get; set; } = string.Empty;
        public string provincia { get; set; } = string.Empty;
        public string regione { get; set; } = string.Empty;
        public string? descrizione { get; set; }
        /// <summary>
        /// Non-nullable, so a new instance holds 0 for both coordinates.
        /// </summary>
        public double latitudine { get; set; }
        public double longitudine { get; set; }
    }
}
