/*
 * Same fields as Tbl_MTC_TinhCapBachViewModel: Code, Ten, GhiChu, SortId, a long MucDo and the
 * nullable ints alpha, red, green and blue, plus timestamps and change flags; Clone returns a
 * shallow MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_TinhQuanTrongViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string Ten { get; set; }
        public int? SortId { get; set; }
        public string GhiChu { get; set; }
        /// <summary>
        /// long? rather than int?, so it can be null and holds whole numbers only.
        /// </summary>
        public long? MucDo { get; set; }
        public int? alpha { get; set; }
        public int? red { get; set; }
        public int? green { get; set; }
        public int? blue { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
