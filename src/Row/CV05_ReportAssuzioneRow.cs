/*
 * Flat report row combining one collaborator's personal, tax, bank and contract data, the
 * residence and domicile addresses, one assigned shift with its print time, and four codice_ text
 * fields.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class CV05_ReportAssuzioneRow
    {
        /// <summary>
        /// Inherits from no other row, so fields sharing names with C01_CollaboratoriRow or
        /// CV02_CollaboratoriRow are declared again here, and changes to those classes do not reach
        /// this one.
        /// </summary>
        public string c03_id_nazionalita { get; set; } = string.Empty;
        public string nazionalita { get; set; } = string.Empty;
        public string nome { get; set; } = string.Empty;
        public string cognome { get; set; } = string.Empty;
        public string codice_fiscale { get; set; } = string.Empty;
        public string email_principale { get; set; } = string.Empty;
        public string contatto_principale { get; set; } = string.Empty;
        public DateTime data_di_nascita { get; set; }
        public string iban { get; set; } = string.Empty;
        public string iban_intestatario { get; set; } = string.Empty;
        public string sesso { get; set; } = string.Empty;
        public string luogo_di_nascita { get; set; } = string.Empty;
        /// <summary>
        /// These three strings have no initializer and start as null, unlike the empty-defaulted
        /// text fields above.
        /// </summary>
        public string matricola { get; set; }
        public string codice { get; set; }
        public string tipo_contratto { get; set; }
        public string? residenza_indirizzo { get; set; }
        public string? residenza_civico { get; set; }
        public string? residenza_citta { get; set; }
        public string? residenza_cap { get; set; }
        public string? residenza_provincia { get; set; }
        public string? residenza_nazione { get; set; }
        public double? residenza_latitudine { get; set; }
        public double? residenza_longitudine { get; set; }
        public string? residenza_regione { get; set; }
        /// <summary>
        /// Joins street and number with one space; the setter ignores its value, and with both
        /// parts null the result is a single space.
        /// </summary>
        public string residenza_indirizzo_civico { get => residenza_indirizzo + " " + residenza_civico; set { } }
     
        public string? domicilio_indirizzo { get; set; }
        public string? domicilio_civico { get; set; }
        public string? domicilio_citta { get; set; }
        public string? domicilio_cap { get; set; }
        public string? domicilio_provincia { get; set; }
        public string? domicilio_nazione { get; set; }
        public double? domicilio_latitudine { get; set; }
        public double? domicilio_longitudine { get; set; }
        /// <summary>
        /// Same join for the domicile, so street "Via X" with a null number gives "Via X " with a
        /// trailing space.
        /// </summary>
        public string domicilio_indirizzo_civico { get => domicilio_indirizzo + " " + domicilio_civico; set { } }
        public long c14_id_turno { get; set; }        // ID del turno assegnato
        public long c01_id_collaboratore { get; set; } // ID del collaboratore assegnato
        public DateTime inizio { get; set; }       // Inizio dell'assegnazione del turno
        /// <summary>
        /// Non-nullable here, whereas C14_TurniRow.fine is nullable; an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime fine { get; set; }         // Fine dell'assegnazione del turno
        public DateTime? ts_print { get; set; }    // Timestamp di stampa del turno
        /// <summary>
        /// The four codice_ fields start empty, and nothing in this class fills them from the other
        /// fields.
        /// </summary>
        public string codice_due { get; set; } = string.Empty;
        public string codice_dom { get; set; } = string.Empty;
        public string codice_nascita { get; set; } = string.Empty;
        public string codice_data { get; set; } = string.Empty;


    }
}
