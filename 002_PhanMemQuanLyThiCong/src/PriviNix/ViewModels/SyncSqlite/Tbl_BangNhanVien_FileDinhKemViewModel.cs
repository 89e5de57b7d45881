/*
 * Holds one attachment record linked to a parent through CodeParent. It carries file name,
 * checksum, link, sort order and state fields, and Clone returns a shallow copy.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_BangNhanVien_FileDinhKemViewModel : ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string CodeParent { get; set; }
        public string FileDinhKem { get; set; }
        public string Checksum { get; set; }
        public DateTime? Ngay { get; set; }
        public string Link { get; set; }
        public int? SortId { get; set; }
        public int? State { get; set; }
        /// <summary>
        /// Unlike the nullable Modified, this flag is a plain bool that starts true, so a new
        /// instance reports it as set until a caller clears it.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Boolean? Modified { get; set; } = false;
    }
}
