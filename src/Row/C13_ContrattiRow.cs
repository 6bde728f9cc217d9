/*
 * Records one contract response for an account and email: the contract text, ip and browser_agent
 * values, a date, and two independent booleans for acceptance and refusal.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C13_ContrattiRow
    {
        public int c13_id_contratti { get; set; }
        public string account_id { get; set; } = string.Empty;
        public string email { get; set; } = string.Empty;
        public string contratto { get; set; } = string.Empty;
        public string ip { get; set; } = string.Empty;
        public string browser_agent { get; set; } = string.Empty;
        public DateTime data { get; set; }
        public bool accettazione { get; set; } 
        public bool rifiuto { get; set; }
    }
}
