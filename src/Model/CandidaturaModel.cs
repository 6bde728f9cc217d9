/*
 * Holds what a candidate enters in the application form, with every member nullable so a partly
 * completed form can be kept and read back; uploaded files appear only as numeric ids and the two
 * addresses as nested IndirizzoModel objects. CompensiRicercaModel, alongside it, carries a pair
 * of start and end dates.
 */
using Collaboratori.SELLERIX.Row;
using System;

namespace Collaboratori.SELLERIX.Model
{
    /// <summary>
    /// CV01_CandidatureRow fills this class from the jsondata text with JsonSerializer and default
    /// options, so stored keys must match these property names exactly, including case; a renamed
    /// property leaves its old value unread.
    /// </summary>
    public class CandidaturaModel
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
        public long? FotoPrimoPianoId { get; set; }             // IFileUploadInfo
        public long? FotoFiguraInteraId { get; set; }           // IFileUploadInfo
        public string? IdNazionalita { get; set; }
        public DateTime? DocumentoScadenza { get; set; }
        public string? DocumentoNumero { get; set; }
        public long? DocumentoFronteId { get; set; }             // IFileUploadInfo
        public long? DocumentoRetroId { get; set; }              // IFileUploadInfo
        public DateTime? PermessoSoggiornoScadenza { get; set; }
        public string? PermessoSoggiornoNumero { get; set; }
        public long? PermessoSoggiornoFronteId { get; set; }     // IFileUploadInfo
        public long? PermessoSoggiornoRetroId { get; set; }      // IFileUploadInfo
        public DateTime? SicurezzaScadenza { get; set; }
        public string? SicurezzaNumero { get; set; }
        public long? SicurezzaId { get; set; }                    // IFileUploadInfo
        public IndirizzoModel? Residenza { get; set; }
        public IndirizzoModel? Domicilio { get; set; }
        public string? Note { get; set; }

    }

    /// <summary>
    /// Both dates are non-nullable, so an instance nobody has set holds DateTime.MinValue in each.
    /// </summary>
    public class CompensiRicercaModel
    {
        public DateTime Inizio { get; set; }
        public DateTime Fine { get; set; }
    }
}
