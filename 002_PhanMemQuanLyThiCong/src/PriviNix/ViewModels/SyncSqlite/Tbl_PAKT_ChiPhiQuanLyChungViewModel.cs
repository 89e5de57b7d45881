/*
 * Record of Code, Ten and PhanLoai with SortId, timestamps and change flags; Clone returns a
 * shallow MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_PAKT_ChiPhiQuanLyChungViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        /// <summary>
        /// Code and Ten start as empty strings rather than null, so they can be read without a null
        /// check.
        /// </summary>
        public string Code { get; set; } = "";
        public string Ten { get; set; } = "";
        public int? SortId { get; set; } 
        public string PhanLoai { get; set; } = "Trực tiếp";
        /// <summary>
        /// Starts false, as no initialiser is given.
        /// </summary>
        public bool ModifiedFromServer { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool? Modified { get; set; } = false;
    }
}
