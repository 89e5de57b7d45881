/*
 * Holds one row linking a CodeQuyTrinh to a CodeNguoiDung under its own Code key, with the same
 * sync flags and timestamps as its sibling row types.
 */
using System;


namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_GV_QTMH_ChonNCC_NguoiThamGiaViewModel: ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        public string Code { get; set; } // NVARCHAR(128) PRIMARY KEY
        public string CodeQuyTrinh { get; set; } // NVARCHAR(128)
        public string CodeNguoiDung { get; set; } // NVARCHAR(128)
        /// <summary>
        /// A new instance starts with this flag true while Modified starts false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

    }
}
