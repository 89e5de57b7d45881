/*
 * Record keyed by Code carrying TenCongTac, the four codes CodeGiaiDoan, CodeNhaThau, CodeToDoi
 * and CodeNhaThauPhu, DonVi, TenHangMuc and MaHieuCongTac; Clone returns a shallow
 * MemberwiseClone.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_MTC_NhatTrinhCongTacViewModel: ICloneable
    {
        public object Clone()
        {
            return MemberwiseClone();
        }
        public string Code { get; set; }
        public string TenCongTac { get; set; }
        public string CodeGiaiDoan { get; set; }
        public string CodeNhaThau { get; set; }
        public string CodeToDoi { get; set; }
        public string CodeNhaThauPhu { get; set; }
        public string DonVi { get; set; }
        public string TenHangMuc { get; set; }
        public int? SortId { get; set; }
        /// <summary>
        /// Non-nullable and initialised to 2, so every new instance reports 2 until set; no other
        /// value is defined in this class.
        /// </summary>
        public int TypeRow { get; set; } = 2;
        public string MaHieuCongTac { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool ModifiedFromServer { get; set; } = true;
        public bool? Modified { get; set; } = false;
    }
}
