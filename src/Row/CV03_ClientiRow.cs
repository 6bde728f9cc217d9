/*
 * Extends a client row with its status label and colour and an address-completeness flag.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class CV03_ClientiRow : A01_ClientiRow
    {  
        public string stato_colore { get; set; } = string.Empty;
        public string stato_descrizione { get; set; } = string.Empty;

        /// <summary>
        /// True only when street, number, postal code, city and province all have text; regione,
        /// the country id and coordinates play no part.
        /// </summary>
        public bool is_indirizzo_completo => (!string.IsNullOrEmpty(indirizzo) && 
                                        !string.IsNullOrEmpty(civico) &&
                                        !string.IsNullOrEmpty(cap) && 
                                        !string.IsNullOrEmpty(citta) && 
                                        !string.IsNullOrEmpty(provincia));
    }
}
