/*
 * Pairs a group id with a string key and keeps a reference back to the group object.
 */
using PhanMemQuanLyThiCong.Common.Enums;

namespace PhanMemQuanLyThiCong.Model
{
    public class AppDuAnGoupViewModel
    {
        public int GroupId { get; set; }
        /// <summary>
        /// The 128-character limit only applies where data-annotation validation or a schema
        /// builder reads it. The setter itself accepts any length.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(128)]
        public string TongHopDuAnId { get; set; }
        public virtual AppGroupViewModel AppGroup { get; set; }
    }
}
