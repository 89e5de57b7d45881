/*
 * Describes one level entry with its sort order, numeric level, name, code and note, a colour
 * given both as channel integers and as a Color, and sync-tracking fields.
 */
using System;
using System.Drawing;

namespace PhanMemQuanLyThiCong.Model.MTC
{
    public class MucDoCapBachQuanTrong
    {
        public int SortId { get; set; }
        public int MucDo { get; set; }
        public int blue { get; set; }
        public int green { get; set; }
        public int red { get; set; }
        public int alpha { get; set; }
        public string Ten { get; set; }
        /// <summary>
        /// Mau is not derived from red, green, blue and alpha here, so each must be set on its own
        /// and they can disagree.
        /// </summary>
        public Color Mau { get; set; }
        public string Code { get; set; }
        public string GhiChu { get; set; }
        public string Xoa { get; set; }
        /// <summary>
        /// Modified is nullable and starts false, while ModifiedFromServer is a plain bool that
        /// also defaults to false.
        /// </summary>
        public bool? Modified { get; set; } = false;
        public bool ModifiedFromServer { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
    }
}
