/*
 * A04_EventiRow maps one client event with a start, an optional end and an optional address id;
 * AV01_EventiRow extends it with the client's name fields and an inline address with coordinates,
 * and derives one display name.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class A04_EventiRow
    {
        public long a04_id_evento { get; set; }
        public long a01_id_cliente { get; set; }
        public long? c02_id_indirizzo { get; set; }
        public string descrizione { get; set; } = string.Empty;
        public DateTime data_inizio { get; set; }
        public DateTime? data_fine { get; set; }
        public string note { get; set; }
    }

    public class AV01_EventiRow : A04_EventiRow
    {
        public string ragione_sociale { get; set; }
        public string titolo { get; set; }
        public string nome { get; set; }
        public string cognome { get; set; }
        /// <summary>
        /// Uses ragione_sociale when it has text; otherwise joins nome and cognome and trims, so
        /// nome "A" with a null cognome gives "A", and all three empty gives "".
        /// </summary>
        public string denominazione => !string.IsNullOrEmpty(ragione_sociale) 
            ? ragione_sociale 
            : (nome + " " + cognome).Trim();
        public string c03_id_nazione { get; set; } = string.Empty;
        public string indirizzo { get; set; } = string.Empty;
        public string civico { get; set; } = string.Empty;
        public string cap { get; set; } = string.Empty;
        public string citta { get; set; } = string.Empty;
        public string provincia { get; set; } = string.Empty;
        public double latitudine { get; set; }
        public double longitudine { get; set; }
    }
}
