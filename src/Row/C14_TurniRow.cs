/*
 * Maps one shift: type and state ids, the collaborator, an event label, a decimal compenso, a
 * start with an optional end, notes, a timestamp and an optional print timestamp.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C14_TurniRow
    {
        public long c14_id_turno { get; set; }
        public int c15_id_turno_tipo { get; set; }
        public int c16_id_turno_stato { get; set; }
        public long c01_id_collaboratore { get; set; }
        public string evento { get; set; } = string.Empty;
        public decimal compenso { get; set; }
        public DateTime inizio { get; set; }
        public DateTime? fine { get; set; }
        public string note { get; set; }
        public DateTime ts { get; set; }
        public DateTime? ts_print { get; set; }
    }
}
