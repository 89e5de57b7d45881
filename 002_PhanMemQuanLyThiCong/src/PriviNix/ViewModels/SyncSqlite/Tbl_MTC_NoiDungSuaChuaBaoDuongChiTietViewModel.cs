/*
 * Record keyed by Code holding Ten, GhiChu, a date range, ChiPhiDuTru, ChiPhiThucTe, CodeCapBach
 * and CodeQuanTrong; it matches Tbl_MTC_NoiDungSuaChuaBaoDuongViewModel except for CodeNoiDungSCBD
 * in place of CodeMayInDuAn and the extra CodeCha. Clone returns a shallow MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_NoiDungSuaChuaBaoDuongChiTietViewModel : ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string CodeNoiDungSCBD { get; set; }
        public int? SortId { get; set; }
        public string GhiChu { get; set; }
        public DateTime? NgayBatDau { get; set; }
        public DateTime? NgayKetThuc { get; set; }
        public string Ten { get; set; }
        /// <summary>
        /// Both cost fields are long?, so amounts are whole numbers and stay null when unset.
        /// </summary>
        public long? ChiPhiDuTru { get; set; }
        public long? ChiPhiThucTe { get; set; }
        public string CodeCapBach { get; set; }
        public string CodeQuanTrong { get; set; }
        public string CodeCha { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
