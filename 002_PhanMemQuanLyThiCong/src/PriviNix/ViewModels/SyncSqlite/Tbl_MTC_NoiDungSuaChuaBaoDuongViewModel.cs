/*
 * Record keyed by Code and linked to CodeMayInDuAn, holding Ten, GhiChu, a nullable date range,
 * ChiPhiDuTru, ChiPhiThucTe and the codes CodeCapBach and CodeQuanTrong; Clone returns a shallow
 * MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_NoiDungSuaChuaBaoDuongViewModel: ICloneable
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
        public string Ten { get; set; }
        public long? ChiPhiDuTru { get; set; }
        public long? ChiPhiThucTe { get; set; }
        /// <summary>
        /// These hold codes, not the referenced records, so each is a plain string that may be
        /// null.
        /// </summary>
        public string CodeCapBach { get; set; }
        public string CodeQuanTrong { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
