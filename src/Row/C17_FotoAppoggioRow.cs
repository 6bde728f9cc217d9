/*
 * Row for one stored file, holding its own key, the c09_id_candidature key and the file's text,
 * name and content type.
 */
using BaseApi.Data;

namespace Collaboratori.SELLERIX.Row
{
    public class C17_FotoAppoggioRow
    {
        #region Primary keys, foreign keys
        public long c17_id_foto_appoggio { get; set; }
        public long c09_id_candidature { get; set; }
        #endregion

        #region Members
        /// <summary>
        /// The manager's Get fills this with the base64-encoded file bytes.
        /// </summary>
        public string stringdata { get; set; } = string.Empty;
        public string filename { get; set; } = string.Empty;
        public string content_type { get; set; } = string.Empty;
        #endregion
    }
}
