/*
 * Describes one postal address with coordinates and builds a one-line text form of it that skips
 * empty parts.
 */
using BaseWeb.Interface;
using Collaboratori.SELLERIX.Row;
using System;
using System.Linq;
using System.Text;

namespace Collaboratori.SELLERIX.Model
{
    public class IndirizzoModel : IGoogleMapsResponseModel
    {
        /// <summary>
        /// Text parts start as empty strings, so FormattedAddress sees null only if a caller sets
        /// it; coordinates stay null when unknown.
        /// </summary>
        public string nazione { get; set; } = string.Empty;
        public string nazione_codice_iso { get; set; } = string.Empty;
        public string indirizzo { get; set; } = string.Empty;
        public string civico { get; set; } = string.Empty;
        public string cap { get; set; } = string.Empty;
        public string citta { get; set; } = string.Empty;
        public string provincia { get; set; } = string.Empty;
        public string regione { get; set; } = string.Empty;
        public double? latitudine { get; set; }
        public double? longitudine { get; set; }

        public string FormattedAddress
        {
            get
            {
                // Appends street, number, city, postal code, province and country in that order,
                // leaving out regione and nazione_codice_iso; for example "Via Roma", empty
                // civico, "Milano" and "Italia" give "Via Roma Milano Italia".
                StringBuilder sb = new StringBuilder();
                if (!string.IsNullOrEmpty(indirizzo) )
                    sb.Append(indirizzo + " ");
                if (!string.IsNullOrEmpty(civico))
                    sb.Append(civico + " ");
                if (!string.IsNullOrEmpty(citta))
                    sb.Append(citta + " ");
                if (!string.IsNullOrEmpty(cap))
                    sb.Append(cap + " ");
                if (!string.IsNullOrEmpty(provincia))
                    sb.Append(provincia + " ");
                if (!string.IsNullOrEmpty(nazione))
                    sb.Append(nazione);

                // Trim drops the space left after the last part when the country is empty; an
                // address with every part empty gives "".
                return sb.ToString().Trim();
            }
        }
    }


}
