/*
 * Lookup row for a shift state; dx_colore swaps every "#" for "0x", so "#00AA00" becomes
 * "0x00AA00".
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C16_TurniStatiRow
    {
        public int c16_id_turno_stato { get; set; } 
        public string descrizione { get; set; } = string.Empty;
        public string colore { get; set; } = string.Empty;
        public string dx_colore => colore.Replace("#", "0x");
    }
}
