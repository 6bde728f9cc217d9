/*
 * Chiamata has ordinal 0 and Determinato 1; Display supplies labels.
 */
using System.ComponentModel.DataAnnotations;

namespace Collaboratori.SELLERIX.Row;

public enum EC08_CollaboratoriTipi
{
    [Display(Name = "A Chiamata")]
    Chiamata,
    [Display(Name = "Determinato")]
    Determinato
}
