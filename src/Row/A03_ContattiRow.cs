/*
 * Maps one contact person of a client, linked through a01_id_cliente, with a role, a name, an
 * email, contact text and an ordine position.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class A03_ContattiRow
    {
        public long a03_id_contatto { get; set; }
        public long a01_id_cliente { get; set; }
        public string ruolo { get; set; }
        public string denominazione {  get; set; } = string.Empty;
        public string email { get; set; }
        public string contatto { get; set; }
        public int ordine { get; set; }
        public DateTime ts { get; set; }
    }
}
