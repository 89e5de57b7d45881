/*
 * Holds one attachment row tied to a parent through CodeParent, storing FileDinhKem with its
 * Checksum, State and Link, plus sync flags and timestamps.
 */
using System;


namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_GiaoViec_CongViecCon_FileDinhKemViewModel: ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        /// <summary>
        /// Code, FileDinhKem and Checksum start as empty strings to match their NOT NULL columns,
        /// while CodeParent and Link start null.
        /// </summary>
        public string Code { get; set; } = "";//  NVARCHAR(128) PRIMARY KEY
        public string CodeParent { get; set; } // NVARCHAR(128) 
        public DateTime? Ngay { get; set; }//DATETIME NULL,
        public string FileDinhKem { get; set; } = "";//NVARCHAR(500) NOT NULL,
        public string Checksum { get; set; } = "";//NVARCHAR(500) NOT NULL,
        /// <summary>
        /// Not nullable, so a new instance holds 0 until it is set.
        /// </summary>
        public int State { get; set; }//INT NOT NULL,
        public string Link { get; set; } // NVARCHAR(500) 
        public bool ModifiedFromServer { get; set; } = true;
        public int? SortId { get; set; }
        public DateTime? LastChange { get; set; }
        public bool? Modified { get; set; } = false;
        public DateTime? CreatedOn { get; set; }

    }
}
