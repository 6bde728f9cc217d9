/*
 * Lookup row for a shift type; dx_colore swaps every "#" for "0x", so "#FF8800" becomes
 * "0xFF8800".
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C15_TurniTipiRow
    {
        public int c15_id_turno_tipo { get; set; } 
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
        public string dx_colore => colore.Replace("#", "0x"); 
    }
}
