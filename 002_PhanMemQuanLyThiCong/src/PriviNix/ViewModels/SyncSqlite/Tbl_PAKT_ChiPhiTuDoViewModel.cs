using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Row of tbl_PAKT_ChiPhiTuDo as in the schema below. Code is the primary key and starts empty
    /// rather than null.
    /// </summary>
    public class Tbl_PAKT_ChiPhiTuDoViewModel : ICloneable
    {
        /*

            CREATE TABLE `tbl_PAKT_ChiPhiTuDo` (
              `Code` nvarchar(255) NOT NULL,
              `Ten` nvarchar(255) DEFAULT NULL,
              `CodeChiPhiCha` nvarchar(255) DEFAULT NULL,
              `GhiChu` nvarchar(255) DEFAULT NULL,
              `SortId` int DEFAULT NULL,
              `ModifiedFromServer` tinyint NOT NULL,
              `LastChange` datetime DEFAULT NULL,
              `Modified` tinyint DEFAULT '0',
              `CreatedOn` datetime DEFAULT NULL,
              PRIMARY KEY (`Code`),
              KEY `tbl_PAKT_ChiPhiTuDo_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;

         */
        public string Code { get; set; } = "";
        public string Ten { get; set; } = "";
        public string CodeChiPhiCha { get; set; }
        public string GhiChu { get; set; }
        public int? SortId { get; set; }
        public bool ModifiedFromServer { get; set; }
        public DateTime? LastChange { get; set; }
        /// <summary>
        /// Nullable because the column allows NULL. New instances start at false, matching the
        /// column default 0.
        /// </summary>
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// A shallow copy is enough because every property is a string or a value type.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
