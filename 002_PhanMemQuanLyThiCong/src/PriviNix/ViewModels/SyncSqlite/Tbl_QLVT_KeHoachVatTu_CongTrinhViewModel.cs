using System;

namespace PriviNix.ViewModels.SyncSqlite
{
    /// <summary>
    /// Material plan row for a site. Code is the primary key and starts null.
    /// </summary>
    public class Tbl_QLVT_KeHoachVatTu_CongTrinhViewModel : ICloneable
    {
        /*
            CREATE TABLE `tbl_qlvt_kehoachvattu_congtrinh` (
              `Code` nvarchar(255) NOT NULL,
              `CodeDuAn` nvarchar(255) DEFAULT NULL,
              `Ten` nvarchar(255) DEFAULT NULL,
              `SortId` int DEFAULT NULL,
              `ModifiedFromServer` tinyint NOT NULL,
              `LastChange` datetime DEFAULT NULL,
              `Modified` tinyint DEFAULT '0',
              `CreatedOn` datetime DEFAULT NULL,
              PRIMARY KEY (`Code`),
              KEY `tblqlvtkehoachvattu_congtrinh_index_SortId` (`SortId`)
            ) ENGINE=InnoDB DEFAULT CHARSET=utf8mb3;
         */
        public string Code { get; set; }
        public string CodeDuAn { get; set; }
        public string Ten { get; set; } = "";
        /// <summary>
        /// Plain int although the column allows NULL. An unset SortId is 0, not null.
        /// </summary>
        public int SortId { get; set; }
        /// <summary>
        /// Starts true, unlike the tables whose flag starts false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

        /// <summary>
        /// A shallow copy is enough because all properties are strings or value types.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
