using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Slip number row. Code is the primary key and starts null. The other columns carry no NOT
    /// NULL.
    /// </summary>
    public class Tbl_QLVT_SoPhieuVatTuViewModel : ICloneable
    {
        /*
            CREATE TABLE IF NOT EXISTS `tbl_qlvt_sophieuvattu` (
            `Code` VARCHAR(255),
            `NgayXuat` DATETIME,
            `GhiChu` VARCHAR(255),
            `SoPhieu` INT,
            `CodeDuAn` VARCHAR(255),
            `LoaiPhieu` VARCHAR(255),
            `SortId` INT,
            `LastChange` DATETIME,
            `Modified` TINYINT(1) DEFAULT 0,
            `ModifiedFromServer` TINYINT(1) DEFAULT 0,
            `CreatedOn` DATETIME,
            PRIMARY KEY (`Code`),
            KEY `tbl_qlvt_sophieuvattu_index_SortId`(`SortId`)
            ) ENGINE = InnoDB DEFAULT CHARSET = utf8;
        */
        public string Code { get; set; }
        public DateTime? NgayXuat { get; set; }
        public string GhiChu { get; set; }
        /// <summary>
        /// long holds every value of the INT column.
        /// </summary>
        public long? SoPhieu { get; set; }
        public string CodeDuAn { get; set; }
        public string LoaiPhieu { get; set; }
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Nullable here, unlike the other tables, because this column has a default of 0 but no
        /// NOT NULL. New instances start at false.
        /// </summary>
        public bool? ModifiedFromServer { get; set; } = false;

        /// <summary>
        /// A shallow copy is enough because all properties are strings or value types.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
