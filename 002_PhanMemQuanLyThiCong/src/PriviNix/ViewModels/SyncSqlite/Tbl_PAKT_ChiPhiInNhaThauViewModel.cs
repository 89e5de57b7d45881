/*
 * Record tying CodeNhaThau to CodeChiPhi with a long PAKT value; Clone returns a shallow
 * MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_PAKT_ChiPhiInNhaThauViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }

        public string Code { get; set; }
        public string CodeNhaThau { get; set; }
        public string CodeChiPhi { get; set; }
        public int? SortId { get; set; }
        public long? PAKT { get; set; }
        /// <summary>
        /// Has no initialiser, so it starts false, unlike the MTC records where it defaults to
        /// true.
        /// </summary>
        public bool ModifiedFromServer { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool? Modified { get; set; } = false;
    }
}
