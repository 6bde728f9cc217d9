/*
 * Holds a collaborator's record as plain settable properties: personal data, images and documents
 * referenced only by nullable numeric ids, and residence and domicile addresses both as free text
 * and as structured parts with computed one-line forms. No validation is applied here.
 */
using System;
using BaseApi;
using System.ComponentModel.DataAnnotations;

namespace Collaboratori.SELLERIX.Model
{
    public class CollaboratoreModelNoFoto
    {
        public int? StepCompilazione { get; set; }
        public string Nome { get; set; }
        public string Cognome { get; set; }
        public string Email { get; set; }
        public string Contatto { get; set; }
        public string Codfiscale { get; set; }
        public string IBAN { get; set; }
        public string IBANIntestatario { get; set; }
        public string LuogoNascita { get; set; }
        public DateTime? DataNascita { get; set; }
        public string Sesso { get; set; }

        // Fotografie
        public long? FotoPrimoPianoId { get; set; }
        /// <summary>
        /// Images are kept as nullable long ids, not image data; null leaves the reference empty.
        /// </summary>
        public long? FotoFiguraInteraId { get; set; }

        // Cessazione da collaboratore
        public DateTime? DataFineCollaborazione { get; set; }
        public string IdNazionalita { get; set; }

        // Permesso di soggiorno
        public DateTime? PermessoSoggiornoScadenza { get; set; }
        public string PermessoSoggiornoNumero { get; set; }
        public long? PermessoSoggiornoFronteId { get; set; }
        /// <summary>
        /// The residence permit references both a front and a back image, while the Sicurezza block
        /// below has only a front id.
        /// </summary>
        public long? PermessoSoggiornoRetroId { get; set; }

        public DateTime? SicurezzaScadenza { get; set; }
        public string SicurezzaNumero { get; set; }
        public long? SicurezzaFronteId { get; set; }

        // Indirizzo
        public string IndirizzoResidenza { get; set; }
        /// <summary>
        /// These free-text addresses are separate from the structured fields below, and the
        /// computed Residenza and domicilio strings never read them.
        /// </summary>
        public string IndirizzoDomicilio { get; set; }


        // Indirizzo residenza
        public string residenza_nazione { get; set; }
        public string residenza_nazione_codice_iso { get; set; }
        public string residenza_indirizzo { get; set; }
        public string residenza_civico { get; set; }
        public string residenza_cap { get; set; }
        public string residenza_citta { get; set; }
        public string residenza_provincia { get; set; }
        public string residenza_regione { get; set; }
        public double? residenza_latitudine { get; set; }
        /// <summary>
        /// Residenza, below, joins the structured parts in a fixed order and is rebuilt on each
        /// read; null parts become empty, so with only city Roma and cap 00100 it yields " , Roma
        /// 00100  ".
        /// </summary>
        public double? residenza_longitudine { get; set; }

        /// <summary>
        /// Indirizzo residenza in forma testuale
        /// </summary>
        public string Residenza => $"{residenza_indirizzo} {residenza_civico}, {residenza_citta} {residenza_cap} {residenza_provincia} {residenza_nazione}";

        // Indirizzo domicilio
        public string domicilio_nazione { get; set; }
        public string domicilio_nazione_codice_iso { get; set; }
        public string domicilio_indirizzo { get; set; }
        public string domicilio_civico { get; set; }
        public string domicilio_cap { get; set; }
        public string domicilio_citta { get; set; }
        public string domicilio_provincia { get; set; }
        public string domicilio_regione { get; set; }
        public double? domicilio_latitudine { get; set; }
        /// <summary>
        /// domicilio is computed the same way from the domicilio_ fields.
        /// </summary>
        public double? domicilio_longitudine { get; set; }
        /// <summary>
        /// Indirizzo domicilio in forma testuale
        /// </summary>
        public string domicilio => $"{domicilio_indirizzo} {domicilio_civico}, {domicilio_citta} {domicilio_cap} {domicilio_provincia} {domicilio_nazione}";

        /// <summary>
        /// DataInizioCollaborazione, after Note, is non-nullable and is set to local DateTime.Now
        /// when the object is created, unlike the nullable end date.
        /// </summary>
        public string Note { get; set; }
        // Gestione interna
        public DateTime DataInizioCollaborazione { get; set; } = DateTime.Now;
    }
}
