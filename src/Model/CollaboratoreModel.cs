/*
 * Holds two shapes of a collaborator record. CollaboratoreModel refers to photos and document
 * scans by long ids and keeps addresses both as plain strings and as IndirizzoModel objects. The
 * obsolete CollaboratoreModel_V0 carries each file inline as content, name and type strings. It
 * spreads residence and domicile across separate fields and builds read-only address strings from
 * them on each read.
 */
namespace Collaboratori.SELLERIX.Model
{
    /// <summary>
    /// Every member is nullable, so a record with only some fields set, for example
    /// StepCompilazione and Nome, is valid.
    /// </summary>
    public class CollaboratoreModel
    {
        public int? StepCompilazione { get; set; }
        public string? Nome { get; set; }
        public string? Cognome { get; set; }
        public string? Email { get; set; }
        public string? Contatto { get; set; }
        public string? Codfiscale { get; set; }
        public string? IBAN { get; set; }
        public string? IBANIntestatario { get; set; }
        public string? LuogoNascita { get; set; }
        public DateTime? DataNascita { get; set; }
        public string? Sesso { get; set; }
        /// <summary>
        /// Each file is referenced here by a long id instead of being carried inline; a null id
        /// means no file is linked.
        /// </summary>
        public long? FotoPrimoPianoId { get; set; }
        public long? FotoFiguraInteraId { get; set; }
        public string? IdNazionalita { get; set; }
        public DateTime? DocumentoScadenza { get; set; }
        public string? DocumentoNumero { get; set; }
        public long? DocumentoFronteId { get; set; }
        public long? DocumentoRetroId { get; set; }
        public DateTime? PermessoSoggiornoScadenza { get; set; }
        public string? PermessoSoggiornoNumero { get; set; }
        public long? PermessoSoggiornoFronteId { get; set; }
        public long? PermessoSoggiornoRetroId { get; set; }
        public DateTime? SicurezzaScadenza { get; set; }
        public string? SicurezzaNumero { get; set; }
        public long? SicurezzaFronteId { get; set; }
        /// <summary>
        /// The plain address strings and the structured Residenza and Domicilio objects sit side by
        /// side; nothing in this class keeps them in step.
        /// </summary>
        public string? IndirizzoResidenza { get; set; }
        public string? IndirizzoDomicilio { get; set; }
        public IndirizzoModel? Residenza { get; set; }
        public IndirizzoModel? Domicilio { get; set; }
        public string? Note { get; set; }
    }

    /// <summary>
    /// Marked Obsolete, so any reference to it raises a build warning.
    /// </summary>
    [Obsolete]
    public class CollaboratoreModel_V0
    {
        /// <summary>
        /// Starts as the local time when the object is constructed, unless it is overwritten later.
        /// </summary>
        public DateTime DataInizioCollaborazione { get; set; } = DateTime.Now;
        public int? StepCompilazione { get; set; }
        public string? Nome { get; set; }
        public string? Cognome { get; set; }
        public string? Email { get; set; }
        public string? Contatto { get; set; }
        public string? Codfiscale { get; set; }
        public string? IBAN { get; set; }
        public string? IBANIntestatario { get; set; }
        public string? LuogoNascita { get; set; }
        public DateTime? DataNascita { get; set; }
        public string? Sesso { get; set; }
        /// <summary>
        /// Each file is carried as three strings: content, file name and content type. Every file
        /// field below follows the same triple pattern.
        /// </summary>
        public string? FotoPrimoPiano { get; set; }
        public string? FotoPrimoPianoName { get; set; }
        public string? FotoPrimoPianoType { get; set; }
        public string? FotoFiguraIntera { get; set; }
        public string? FotoFiguraInteraName { get; set; }
        public string? FotoFiguraInteraType { get; set; }
        public DateTime? DataFineCollaborazione { get; set; }
        public string? IdNazionalita { get; set; }
        public DateTime? DocumentoScadenza { get; set; }
        public string? DocumentoNumero { get; set; }
        public string? DocumentoFronteFile { get; set; }
        public string? DocumentoFronteName { get; set; }
        public string? DocumentoFronteType { get; set; }
        public string? DocumentoRetroFile { get; set; }
        public string? DocumentoRetroName { get; set; }
        public string? DocumentoRetroType { get; set; }
        public DateTime? PermessoSoggiornoScadenza { get; set; }
        public string? PermessoSoggiornoNumero { get; set; }
        public string? PermessoSoggiornoFronteFile { get; set; }
        public string? PermessoSoggiornoFronteName { get; set; }
        public string? PermessoSoggiornoFronteType { get; set; }
        public string? PermessoSoggiornoRetroFile { get; set; }
        public string? PermessoSoggiornoRetroName { get; set; }
        public string? PermessoSoggiornoRetroType { get; set; }
        public DateTime? SicurezzaScadenza { get; set; }
        public string? SicurezzaNumero { get; set; }
        public string? SicurezzaFile { get; set; }
        public string? SicurezzaName { get; set; }
        public string? SicurezzaType { get; set; }
        public string? IndirizzoResidenza { get; set; }
        public string? IndirizzoDomicilio { get; set; }

        /// <summary>
        /// Residence parts are stored as separate fields; regione, codice_iso and the coordinates
        /// are kept but are not used in the composed string below.
        /// </summary>
        public string? residenza_nazione { get; set; }
        public string? residenza_nazione_codice_iso { get; set; }
        public string? residenza_indirizzo { get; set; }
        public string? residenza_civico { get; set; }
        public string? residenza_cap { get; set; }
        public string? residenza_citta { get; set; }
        public string? residenza_provincia { get; set; }
        public string? residenza_regione { get; set; }
        public double? residenza_latitudine { get; set; }
        public double? residenza_longitudine { get; set; }

        /// <summary>
        /// Built fresh on each read with no null handling. For example, indirizzo "Via Roma",
        /// civico "1", citta "Milano", cap "20100", provincia "MI", nazione "Italia" give "Via Roma
        /// 1, Milano 20100 MI Italia". If every part is null, only the spaces and the comma remain.
        /// </summary>
        public string Residenza { get { return $"{residenza_indirizzo} {residenza_civico}, {residenza_citta} {residenza_cap} {residenza_provincia} {residenza_nazione}"; } }

        public string? domicilio_nazione { get; set; }
        public string? domicilio_nazione_codice_iso { get; set; }
        public string? domicilio_indirizzo { get; set; }
        public string? domicilio_civico { get; set; }
        public string? domicilio_cap { get; set; }
        public string? domicilio_citta { get; set; }
        public string? domicilio_provincia { get; set; }
        public string? domicilio_regione { get; set; }
        public double? domicilio_latitudine { get; set; }
        public double? domicilio_longitudine { get; set; }

        /// <summary>
        /// Uses the same format as Residenza, built from the domicilio_ fields, and likewise leaves
        /// out regione, codice_iso and the coordinates.
        /// </summary>
        public string domicilio { get { return $"{domicilio_indirizzo} {domicilio_civico}, {domicilio_citta} {domicilio_cap} {domicilio_provincia} {domicilio_nazione}"; } }
        public string? Note { get; set; }
    }
}
