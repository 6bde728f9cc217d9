using System.ComponentModel.DataAnnotations;

namespace Collaboratori.SELLERIX.Row;

/// <summary>
/// Ordinals follow declaration order: NonOperativo 0, Operativo 1, Incompleto 2; Display supplies
/// the labels.
/// </summary>
public enum EC07_CollaboratoriStati
{
    [Display(Name = "Non operativo")]
    NonOperativo,
    [Display(Name = "Operativo")]
    Operativo,
    [Display(Name = "Incompleto")]
    Incompleto
}
