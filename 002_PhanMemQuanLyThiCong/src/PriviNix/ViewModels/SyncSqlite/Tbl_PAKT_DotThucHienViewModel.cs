using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Work phase row. Code, the primary key, starts empty rather than null.
    /// </summary>
    public class Tbl_PAKT_DotThucHienViewModel : ICloneable
    {
        /*

            CREATE TABLE `tbl_PAKT_DotThucHien` (
                `Code` nvarchar(255) NOT NULL,
                `Ten` nvarchar(255) DEFAULT NULL,
                `CodeDuAn` nvarchar(255) DEFAULT NULL,
                `NgayBatDau` datetime DEFAULT NULL,
                `NgayKetThuc` datetime DEFAULT NULL,
                `SortId` int DEFAULT NULL,
                `ModifiedFromServer` tinyint NOT NULL,
                `LastChange` datetime DEFAULT NULL,
                `Modified` tinyint DEFAULT '0',
                `CreatedOn` datetime DEFAULT NULL,
                PRIMARY KEY (`Code`),
                KEY `tbl_PAKT_DotThucHien_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;

         */
        public string Code { get; set; } = "";
        public string Ten { get; set; } = "";
        public string CodeDuAn { get; set; }
        public int? SortId { get; set; }
        public bool ModifiedFromServer { get; set; }
        /// <summary>
        /// Both dates may be null, as their columns allow.
        /// </summary>
        public DateTime? NgayBatDau { get; set; }
        public DateTime? NgayKetThuc { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a string or a value type. The copy
        /// can be edited without touching the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
