/*
 * Holds a code, a Ten value, a sort order and change-tracking fields; Clone returns a shallow
 * copy.
 */
using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_ChamCong_BangPhongBanViewModel : ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string Ten { get; set; }
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Starts true on a new instance, while Modified starts false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public Boolean? Modified { get; set; } = false;
    }
}
