/*
 * Two states with default ordinals: Attivo is 0 and Disattivo is 1.
 */
namespace Collaboratori.SELLERIX.Row;

public enum EA02_ClientiStati
{
    Attivo,
    Disattivo
}
