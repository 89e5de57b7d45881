/*
 * Holds one row linking a CodeQuyTrinh to a CodeNguoiDung, keyed by Code, with sync flags and
 * timestamps; Clone returns a shallow copy of it.
 */
using System;


namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_GV_QTMH_DuyetPA_NguoiThamGiaViewModel: ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        public string Code { get; set; } // NVARCHAR(128) PRIMARY KEY
        public string CodeQuyTrinh { get; set; } // NVARCHAR(128)
        public string CodeNguoiDung { get; set; } // NVARCHAR(128)
        public bool ModifiedFromServer { get; set; } = true;
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        /// <summary>
        /// Nullable, so besides its false default it can also hold null.
        /// </summary>
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

    }
}
