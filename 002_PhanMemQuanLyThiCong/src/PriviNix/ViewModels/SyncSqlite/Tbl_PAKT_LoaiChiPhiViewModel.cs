using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Cost type row. Code is the primary key and starts empty.
    /// </summary>
    public class Tbl_PAKT_LoaiChiPhiViewModel : ICloneable
    {
        /*
            CREATE TABLE `tbl_pakt_loaichiphi` (
              `Code` nvarchar(255) NOT NULL,
              `Ten` nvarchar(255) DEFAULT NULL,
              `GhiChu` nvarchar(255) DEFAULT NULL,
              `IsCoDinh` tinyint NOT NULL,
              `SortId` int DEFAULT NULL,
              `ModifiedFromServer` tinyint NOT NULL,
              `LastChange` datetime DEFAULT NULL,
              `Modified` tinyint DEFAULT '0',
              `CreatedOn` datetime DEFAULT NULL,
              `ThuChi` nvarchar(255) NOT NULL DEFAULT 'Thu',
              PRIMARY KEY (`Code`),
              KEY `tbl_pakt_loaichiphi_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;
         */
        public string Code { get; set; } = "";
        public string Ten { get; set; } = "";
        public string GhiChu { get; set; }
        /// <summary>
        /// Plain bool for the NOT NULL tinyint column. An unset value is false, stored as 0.
        /// </summary>
        public bool IsCoDinh { get; set; }
        public int? SortId { get; set; }
        public bool ModifiedFromServer { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Mirrors the column default 'Thu', so new instances agree with rows inserted without this
        /// column.
        /// </summary>
        public string ThuChi { get; set; } = "Thu";

        /// <summary>
        /// A shallow copy is enough because all properties are strings or value types.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
