/*
 * Five document kinds whose Display attributes supply user-facing labels. Members keep implicit
 * ordinals from 0 for DocumentoDiIdentitaFronte through 4 for AttestatoSicurezza. Inserting or
 * reordering a member therefore shifts the numeric value of every member after it.
 */
using System.ComponentModel.DataAnnotations;

namespace Collaboratori.SELLERIX.Row;

public enum EC06_DocumentiTipi
{
    /// <summary>DocumentoDiIdentitaFronte</summary>
    [Display(Name = "Documento di identità fronte")]
    DocumentoDiIdentitaFronte,

    /// <summary>DocumentoDiIdentitaRetro</summary>
    [Display(Name = "Documento di identità retro")]
    DocumentoDiIdentitaRetro,

    /// <summary>PermessoDiSoggiornoFronte</summary>
    [Display(Name = "Permesso di soggiorno fronte")]
    PermessoDiSoggiornoFronte,

    /// <summary>PermessoDiSoggiornoRetro</summary>
    [Display(Name = "Permesso di soggiorno retro")]
    PermessoDiSoggiornoRetro,

    /// <summary>AttestatoSicurezza</summary>
    [Display(Name = "Attestato di formazione sicurezza sul lavoro")]
    AttestatoSicurezza
}
