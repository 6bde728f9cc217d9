/*
 * Keeps an earlier shape of the candidature form, in which each uploaded file is carried inline as
 * content, name and type strings and each address is spread over flat residenza_ and domicilio_
 * fields. Two computed properties join those flat fields into one address line. DistanzaModel,
 * next to it, pairs a distance with coordinates and a description.
 */
using Collaboratori.SELLERIX.Row;
using System;

namespace Collaboratori.SELLERIX.Model
{
    /// <summary>
    /// Marked Obsolete, so every reference to this class is flagged at build time; CandidaturaModel
    /// holds file ids where this class holds inline strings.
    /// </summary>
    [Obsolete]
    public class CandidaturaModel_V0
    {
        public int? StepCompilazione { get; set; }       
        public string? Nome { get; set; }
        public string? Cognome { get; set; }
        public string? Email { get; set; }
        public string? Contatto { get; set; }
        public string? Codfiscale { get; set; }
        public string? IBAN { get; set; }
        public string? IBANIntestatario { get; set; }
        /// <summary>
        /// Defaults to the moment the object is built, so an instance read from data that lacks
        /// this key keeps that local time rather than any stored value.
        /// </summary>
        public DateTime DataInizioCollaborazione { get; set; } = DateTime.Now;
        public string? LuogoNascita { get; set; }
        public DateTime? DataNascita { get; set; }
        public string? Sesso { get; set; }
        /// <summary>
        /// Each file is three separate strings for content, name and type; nothing here checks that
        /// all three are set together.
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
        /// <summary>
        /// These single strings sit beside the structured residenza_ and domicilio_ fields below,
        /// and nothing here keeps the two forms in step.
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
        public double? residenza_latitudine { get; set; }
        public double? residenza_longitudine { get; set; }
        /// <summary>
        /// Joins the parts in the fixed order street, number, city, postal code, province, country
        /// without skipping empty ones, so with only city "Roma" set the result is " , Roma   ",
        /// with the comma and spaces left in.
        /// </summary>
        public string Residenza => $"{residenza_indirizzo} {residenza_civico}, {residenza_citta} {residenza_cap} {residenza_provincia} {residenza_nazione}";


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
        /// Same layout as Residenza for the domicile fields; interpolation turns null parts into
        /// empty text, so the result is never null.
        /// </summary>
        public string? domicilio => $"{domicilio_indirizzo} {domicilio_civico}, {domicilio_citta} {domicilio_cap} {domicilio_provincia} {domicilio_nazione}";

        public string? Note { get; set; }
    } // class

    /// <summary>
    /// Plain data only: nothing here works out Distanza from the coordinates or fixes its unit.
    /// </summary>
    public class DistanzaModel
    {
        public double Distanza { get; set; }
        public double latitudine { get; set; }
        public double longitudine { get; set; }
        public string Descrizione { get; set; } = string.Empty;
    }
}
