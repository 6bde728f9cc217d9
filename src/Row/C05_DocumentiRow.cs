/*
 * Maps one document of a collaborator: a type id, number, expiry, file name, content type and
 * content text, plus an optional original_base64_data value.
 */
using System;

namespace Collaboratori.SELLERIX.Row
{
    public class C05_DocumentiRow
    {
        public long c05_id_documento { get; set; }
        public long c01_id_collaboratore { get; set; }
        public int c06_id_documento_tipo { get; set; }
        public string stringdata { get; set; } = string.Empty;
        public string? original_base64_data { get; set; } 
        public string numero { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
        public DateTime scadenza { get; set; }
        public string content_type { get; set; } = string.Empty;
    }
}
