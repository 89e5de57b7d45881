/*
 * Record of Code, Ten and GhiChu with ordering and timestamps; Clone returns a shallow
 * MemberwiseClone, a full copy here as no property is a mutable reference.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_LoaiMayViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string Ten { get; set; }
        public int? SortId { get; set; }
        public string GhiChu { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// True on construction; Modified starts false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
