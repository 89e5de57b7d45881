using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Attachment row for a stock issue. Code is the primary key and starts null, so it must be set
    /// before the row is stored.
    /// </summary>
    public class Tbl_QLVT_XuatKho_FileDinhKemViewModel : ICloneable
    {
        /*
            CREATE TABLE `tbl_qlvt_xuatkho_filedinhkem` (
              `Code` nvarchar(255) NOT NULL,
              `CodeParent` nvarchar(255) DEFAULT NULL,
              `FileDinhKem` nvarchar(255) DEFAULT NULL,
              `Checksum` nvarchar(255) DEFAULT NULL,
              `Ngay` datetime DEFAULT NULL,
              `Link` nvarchar(255) DEFAULT NULL,
              `SortId` int DEFAULT NULL,
              `ModifiedFromServer` tinyint NOT NULL,
              `LastChange` datetime DEFAULT NULL,
              `Modified` tinyint DEFAULT '0',
              `CreatedOn` datetime DEFAULT NULL,
              PRIMARY KEY (`Code`),
              KEY `tblqlvtxuatkho_filedinhkem_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;
         */
        public string Code { get; set; }
        public string CodeParent { get; set; }
        public string FileDinhKem { get; set; }
        public string Checksum { get; set; }
        public DateTime? Ngay { get; set; }
        public string Link { get; set; }
        public int? SortId { get; set; }
        /// <summary>
        /// Starts true, so an attachment built here counts as coming from the server until the flag
        /// is set to false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a string or a value type. Edits to
        /// the clone leave the original unchanged.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
