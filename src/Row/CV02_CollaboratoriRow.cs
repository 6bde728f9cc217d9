/*
 * Extends a collaborator row with flattened residence and domicile address fields and coordinates,
 * a distanza value, the nationality label, and status and type labels with their colours.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class CV02_CollaboratoriRow : C01_CollaboratoriRow
    {
        /// <summary>
        /// Every address part is nullable, as are the two address ids in the base row, so each part
        /// can be absent on its own.
        /// </summary>
        public string? residenza_indirizzo { get; set; }
        public string? residenza_civico { get; set; }
        public string? residenza_citta { get; set; }
        public string? residenza_cap { get; set; }
        public string? residenza_provincia { get; set; }
        public string? residenza_nazione { get; set; }
        public string? residenza_regione { get; set; }
        public double? residenza_latitudine { get; set; }
        public double? residenza_longitudine { get; set; }
        public string? domicilio_indirizzo { get; set; }
        public string? domicilio_civico { get; set; }
        public string? domicilio_citta { get; set; }
        public string? domicilio_cap { get; set; }
        public string? domicilio_provincia { get; set; }
        public string? domicilio_nazione { get; set; }
        public string? domicilio_regione { get; set; }
        public double? domicilio_latitudine { get; set; }
        public double? domicilio_longitudine { get; set; }
        /// <summary>
        /// Null unless a distance has been supplied; nothing in this class works it out from the
        /// coordinates.
        /// </summary>
        public double? distanza { get; set; }

        public string nazionalita { get; set; } = string.Empty;
        /// <summary>
        /// A candidature status id held on a collaborator row, separate from the inherited
        /// c07_id_collaboratore_stato; the stato_ labels below do not say which of the two they
        /// describe.
        /// </summary>
        public int c10_id_candidatura_stato { get; set; }
        public string stato_descrizione { get; set; } = string.Empty;
        public string stato_colore { get; set; } = string.Empty;
        public string tipo_descrizione { get; set; } = string.Empty;
        public string tipo_colore { get; set; } = string.Empty;
    }
}
