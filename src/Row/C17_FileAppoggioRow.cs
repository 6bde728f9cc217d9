/*
 * Holds one uploaded file tied to a candidature through c09_id_candidature: its name, size,
 * content type, a numeric file_type, base64 content and an optional original copy.
 */
using BaseWeb.Interface;

namespace Collaboratori.SELLERIX.Row
{
    public class C17_FileAppoggioRow : IFileUploadInfo
    {
        public long c17_id_file_appoggio { get; set; }
        public long c09_id_candidature { get; set; }
        public string base64_data { get; set; } = string.Empty;
        public string? original_base64_data { get; set; } 
        public string name { get; set; } = string.Empty;
        public long size { get; set; }
        public string content_type { get; set; } = string.Empty;
        public int file_type { get; set; }
    }
}
