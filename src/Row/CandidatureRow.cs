/*
 * Declares the shape of a candidature record together with integer-backed enums for candidature
 * states, photo kinds, shift kinds and shift states, and file kinds.
 */
namespace Collaboratori.SELLERIX.Row;

using System;
using System.ComponentModel.DataAnnotations;

/// <summary>
/// Every member is a get/set property, so an implementing row class carries the candidature's ids,
/// state number, contact fields, jsondata text, warning and timestamp.
/// </summary>
public interface IC09_CandidatureRow
{
    long c09_id_candidature { get; set; }
    long? c01_id_collaboratore { get; set; }
    int c10_id_candidatura_stato { get; set; }
    string? account_id { get; set; }
    string? email { get; set; }
    string? jsondata { get; set; }
    string? nome { get; set; }
    string? cognome { get; set; }
    string? contatto { get; set; }
    string? warning { get; set; }
    DateTime ts { get; set; }
}

/// <summary>
/// Values are numbered explicitly from 0 to 7, so stored integers keep their meaning if members are
/// reordered; the Display name supplies each label.
/// </summary>
public enum EC10_CandidatureStati
{
    [Display(Name = "Inserito")] Insertito = 0,
    [Display(Name = "Dati principali")] DatiPrincipali = 1,
    [Display(Name = "Indirizzi")] Indirizzi = 2,
    [Display(Name = "Documenti")] Documenti = 3,
    [Display(Name = "Compilato")] Compilato = 4,
    [Display(Name = "Aggiornamento richiesto")] Aggiornamento = 5,
    [Display(Name = "Validato")] Validato = 6,
    [Display(Name = "Scartato")] Scartato = 7
}

public enum EC12_FotoTipi
{
    [Display(Name = "Primo piano")] PrimoPiano = 0,
    [Display(Name = "Figura intera")] FiguraIntera = 1
}

public enum EC15_TurniTipi { disponibilita = 0, evento = 1 }

public enum EC16_TurniStati { nd = 0 }

/// <summary>
/// Unlike EC10 and EC12, these members have no Display attribute.
/// </summary>
public enum EC17_FileAppoggioType
{
    FotoPrimoPiano = 0,
    FotoFiguraIntera = 1,
    DocumentoFronte = 2,
    DocumentoRetro = 3,
    PermessoSoggiornoFronte = 4,
    PermessoSoggiornoRetro = 5,
    Sicurezza = 6
}
