/*
 * Holds one row describing a deleted record, keyed by Code and pointing at its table through
 * TableName, plus sync flags and timestamps.
 */
using System;


namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_DeletedRecoredViewModel: ICloneable
    {
        public object Clone()
        {
            // A shallow copy is enough because every member is a string or a value type.
            return this.MemberwiseClone();
        }
        public string Code { get; set; } // NVARCHAR(128) PRIMARY KEY
        public string TableName { get; set; } // NVARCHAR(512)
        public string CodeDuAn { get; set; } // NVARCHAR(128)
        public bool ModifiedFromServer { get; set; } = true;
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

    }
}
