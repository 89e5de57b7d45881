/*
 * Holds one attachment record linked to a parent through CodeParent, with file name, checksum,
 * date, link and sort order; Clone returns a shallow copy.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_ChamCong_TamUng_FileDinhKemViewModel : ICloneable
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
        /// <summary>
        /// A plain bool that starts true, unlike the nullable Modified, which starts false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public Boolean? Modified { get; set; } = false;
    }
}
