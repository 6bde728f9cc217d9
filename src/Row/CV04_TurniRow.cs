/*
 * Extends a shift row with type and state labels and colours, the collaborator's name and two
 * JSON-ignored values.
 */
using System.Text.Json.Serialization;

namespace Collaboratori.SELLERIX.Row
{
    public class CV04_TurniRow : C14_TurniRow
    {
        [JsonIgnore]
        public int resource { get; set; }

        public string tipo_descrizione { get; set; } = string.Empty;
        public string tipo_colore { get; set; } = string.Empty;
        public string stato_descrizione { get; set; } = string.Empty;
        public string stato_colore { get; set; } = string.Empty;
        public string nome { get; set; } = string.Empty;
        public string cognome { get; set; } = string.Empty;
        /// <summary>
        /// True only when c15_id_turno_tipo is 0; the setter discards its value, so the result
        /// always follows the type id.
        /// </summary>
        [JsonIgnore]
        public bool dx_allday { get => c15_id_turno_tipo == 0; set { } }
    }
}
