/*
 * Maps one client record: identity and tax data, an address held inline with coordinates, a status
 * id and a timestamp.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class A01_ClientiRow
    {
        public long a01_id_cliente { get; set; }
        /// <summary>
        /// Holds the same value as A02_ClientiStatiRow.a02_id_cliente_stato, the row that supplies
        /// the status label and colour.
        /// </summary>
        public int a02_id_cliente_stato { get; set; }
        public string c03_id_nazione { get; set; } = string.Empty;
        /// <summary>
        /// Properties with no initializer, like this one, start as null, whereas those defaulted to
        /// string.Empty start empty.
        /// </summary>
        public string web_site { get; set; }
        public string ragione_sociale { get; set; } = string.Empty;
        public string ragione_sociale_alias { get; set; }
        public string iva { get; set; } = string.Empty;
        public string cf { get; set; } = string.Empty;
        public string fe_codice { get; set; }
        public string fe_pec { get; set; }
        public string indirizzo { get; set; } = string.Empty;
        public string civico { get; set; } = string.Empty;
        public string cap { get; set; } = string.Empty;
        public string citta { get; set; } = string.Empty;
        public string provincia { get; set; } = string.Empty;
        public string regione { get; set; } = string.Empty;
        public string descrizione { get; set; }
        /// <summary>
        /// Coordinates are non-nullable, so an instance with no position set holds 0 for both.
        /// </summary>
        public double latitudine { get; set; }
        public double longitudine { get; set; }
        public string note { get; set; }
        public DateTime ts { get; set; }
    }
}
