/*
 * Holds one row that refers to a CodeNhaCungCapDaChon under its own Code key, together with sync
 * flags and timestamps.
 */
using System;


namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_GV_QTMH_NhaCungCapDaDuyetViewModel: ICloneable
    {
        public object Clone()
        {
            // The copy shares no mutable state, since no member is a mutable reference.
            return this.MemberwiseClone();
        }
        public string Code { get; set; } // NVARCHAR(128) PRIMARY KEY
        public string CodeNhaCungCapDaChon { get; set; } // NVARCHAR(128)

        public bool ModifiedFromServer { get; set; } = true;
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

    }
}
