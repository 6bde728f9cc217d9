/*
 * Holds one collaborator's registration data as plain settable properties: personal details,
 * identity, residence-permit and safety documents, photo and document attachments, and residence
 * and domicile addresses. Two read-only properties build display addresses from the address parts
 * each time they are read. The class does no validation and has no methods that depend on one
 * another.
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;


namespace Collaboratori.SELLERIX.Model;
/// <summary>
/// Every property is nullable except DataInizioCollaborazione, so any subset of fields may be
/// empty.
/// </summary>
public class CollaboratoreModelOld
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

    // Foto Primo Piano
    public string? FotoPrimoPiano { get; set; }
    /// <summary>
    /// Each attachment is kept as three separate strings (content, name, type), and nothing keeps
    /// the three consistent with one another.
    /// </summary>
    public string? FotoPrimoPianoName { get; set; }
    public string? FotoPrimoPianoType { get; set; }

    // Foto Figura Intera
    public string? FotoFiguraIntera { get; set; }
    public string? FotoFiguraInteraName { get; set; }
    public string? FotoFiguraInteraType { get; set; }

    public DateTime? DataFineCollaborazione { get; set; }
    public string? IdNazionalita { get; set; }
    public DateTime? DocumentoScadenza { get; set; }
    public string? DocumentoNumero { get; set; }
    /// <summary>
    /// Front and back sides of each document are independent trios, so one side can be set without
    /// the other.
    /// </summary>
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
    /// <summary>
    /// These free-text address strings are stored apart from the structured fields below and are
    /// not updated by them.
    /// </summary>
    public string? IndirizzoResidenza { get; set; }
    public string? IndirizzoDomicilio { get; set; }
    public string? residenza_nazione { get; set; }
    public string? residenza_nazione_codice_iso { get; set; }
    public string? residenza_indirizzo { get; set; }
    public string? residenza_civico { get; set; }
    public string? residenza_cap { get; set; }
    public string? residenza_citta { get; set; }
    public string? residenza_provincia { get; set; }
    public string? residenza_regione { get; set; }
    /// <summary>
    /// The coordinates do not appear in Residenza.
    /// </summary>
    public double? residenza_latitudine { get; set; }
    public double? residenza_longitudine { get; set; }

    /// <summary>
    /// Null parts become empty text in the interpolation, so the result is never null. With every
    /// part unset it reads " ," followed by four spaces. With indirizzo "Via Roma", civico "1",
    /// citta "Milano", cap "20100", provincia "MI" and nazione "Italia", it gives "Via Roma 1,
    /// Milano 20100 MI Italia". The region and ISO code are left out.
    /// </summary>
    public string? Residenza
    {
        get => $"{residenza_indirizzo} {residenza_civico}, {residenza_citta} {residenza_cap} {residenza_provincia} {residenza_nazione}";
    }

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
    /// Built the same way as Residenza, from the domicilio_ fields.
    /// </summary>
    public string? domicilio
    {
        get => $"{domicilio_indirizzo} {domicilio_civico}, {domicilio_citta} {domicilio_cap} {domicilio_provincia} {domicilio_nazione}";
    }

    public string? Note { get; set; }
    /// <summary>
    /// Takes the local time at construction unless it is set later.
    /// </summary>
    public DateTime DataInizioCollaborazione { get; set; } = DateTime.Now;
}
