/*
 * Detail record keyed by Code and tied to CodeMayInDuAn, carrying a nullable start and end date
 * and two further codes; Clone is a shallow MemberwiseClone, which is a full copy here since no
 * property is a mutable reference.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_DuAnInMayChiTietViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string CodeMayInDuAn { get; set; }
        public int? SortId { get; set; }
        public string GhiChu { get; set; }
        public DateTime? NgayBatDau { get; set; }
        public DateTime? NgayKetThuc { get; set; }
        public string CodeNhaThauPhu { get; set; }
        public string CodeToDoi { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        /// <summary>
        /// Defaults to true, while Modified defaults to false.
        /// </summary>
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
