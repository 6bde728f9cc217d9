/*
 * Maps one photo of a collaborator with a photo type id, file name, content type and content text,
 * plus an optional original_stringdata value.
 */
namespace Collaboratori.SELLERIX.Row
{
    public class C11_FotoRow
    {
        public long c11_id_foto { get; set; }
        public long c01_id_collaboratore { get; set; }
        public int c12_id_foto_tipo { get; set; }
        public string stringdata { get; set; } = string.Empty;
        public string? original_stringdata { get; set; } 
        public string filename { get; set; } = string.Empty;
        public string content_type { get; set; } = string.Empty;
    }
}
