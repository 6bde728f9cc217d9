/*
 * Flat report row combining one collaborator's personal, tax, bank and contract data with
 * residence and domicile addresses and a compenso amount for an inizio to fine period.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class CV06_ReportCompensiRow
    {
        /// <summary>
        /// Like CV05_ReportAssuzioneRow, it declares every field itself instead of inheriting, so a
        /// change to one of these classes is not seen in the other.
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
        /// No initializer, so these three start as null while most text fields start empty.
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
        /// <summary>
        /// Unlike the residence block, the domicile block below has no regione field.
        /// </summary>
        public string? residenza_regione { get; set; }

        public string? domicilio_indirizzo { get; set; }
        public string? domicilio_civico { get; set; }
        public string? domicilio_citta { get; set; }
        public string? domicilio_cap { get; set; }
        public string? domicilio_provincia { get; set; }
        public string? domicilio_nazione { get; set; }
        public double? domicilio_latitudine { get; set; }
        public double? domicilio_longitudine { get; set; }
        public long c01_id_collaboratore { get; set; } // ID del collaboratore assegnato
        /// <summary>
        /// Decimal, as C14_TurniRow.compenso is, so amounts keep exact base-10 digits.
        /// </summary>
        public decimal compenso { get; set; }
        public DateTime inizio { get; set; }       // Inizio dell'assegnazione del turno
        /// <summary>
        /// Non-nullable, whereas C14_TurniRow.fine is nullable; an unset value is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime fine { get; set; }         // Fine dell'assegnazione del turno
      
    }
}
