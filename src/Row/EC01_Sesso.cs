/*
 * Two values with Display labels; M has ordinal 0 and F has ordinal 1.
 */
using System.ComponentModel.DataAnnotations;

namespace Collaboratori.SELLERIX.Row;

public enum EC01_Sesso
{
    [Display(Name = "Maschio")]
    M,
    [Display(Name = "Femmina")]
    F
}
