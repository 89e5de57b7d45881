/*
 * Holds one flat row covering an item together with its ChiTiet and ChiTietCon sub-levels. Most
 * values (name, level, code, cost, note, start and end date) are repeated once per level, told
 * apart by their suffix. ID and ParentID are plain strings, so any tree made from these rows
 * depends on the code that fills them. Sync-tracking fields and a selection flag follow the same
 * pattern as the other models.
 */
using System;

namespace PhanMemQuanLyThiCong.Model.MTC
{
    public class NoiDungSuaChuaBaoDuong
    {
        /// <summary>
        /// STT and ThemChiTiet start as empty strings rather than null, unlike the other text
        /// properties.
        /// </summary>
        public string STT { get; set; } = "";
        public string TenCB { get; set; }
        public string TenCBChiTiet { get; set; }
        public string TenCBChiTietCon { get; set; }
        public string TenQT { get; set; }
        public string TenQTChiTiet { get; set; }
        public string TenQTChiTietCon { get; set; }
        public int? SortId { get; set; }
        /// <summary>
        /// The level numbers are nullable, so a level that was never set reads as null and not as
        /// 0.
        /// </summary>
        public int? MucDoCB { get; set; }
        public int? MucDoCBChiTiet { get; set; }
        public int? MucDoCBChiTietCon { get; set; }
        public int? MucDoQT { get; set; }
        public int? MucDoQTChiTiet { get; set; }
        public int? MucDoQTChiTietCon { get; set; }
        public string TenMay { get; set; }
        public string Ten { get; set; }
        public string TenNDChiTiet { get; set; }
        public string TenNDChiTietCon { get; set; }
        public string CodeMayInDuAn { get; set; }
        public string BienSo { get; set; }
        public string PhanLoai { get; set; }
        public string ThemChiTiet { get; set; } = "";
        public string TenDuAn { get; set; }
        public string CodeDuAn { get; set; }
        public string CodeCapBach { get; set; }
        public string CodeCapBachNDChiTietCon { get; set; }
        public string CodeCapBachNDChiTiet { get; set; }
        public string CodeQuanTrong { get; set; }
        public string CodeQuanTrongNDChiTiet { get; set; }
        public string CodeQuanTrongNDChiTietCon { get; set; }
        /// <summary>
        /// The cost fields are non-nullable long values, so an unset cost reads as 0 and cannot be
        /// told apart from a real zero cost.
        /// </summary>
        public long ChiPhiDuTru { get; set; }
        public long ChiPhiDuTruNDChiTiet { get; set; }
        public long ChiPhiDuTruNDChiTietCon { get; set; }
        public long ChiPhiThucTe { get; set; }
        public long ChiPhiThucTeNDChiTiet { get; set; }
        public long ChiPhiThucTeNDChiTietCon { get; set; }
        public string GhiChu { get; set; }
        public string GhiChuNDChiTietCon { get; set; }
        public string GhiChuNDChiTiet { get; set; }
        public string Code { get; set; }
        public string CodeNDChiTiet { get; set; }
        public string CodeNDChiTietCon { get; set; }
        public string ID { get; set; }
        public string ParentID { get; set; }
        public string MaNhaThau { get; set; }
        public string Xoa { get; set; }
        public DateTime? NgayBatDau { get; set; }
        public DateTime? NgayBatDauNDChiTiet { get; set; }
        public DateTime? NgayBatDauNDChiTietCon { get; set; }
        public DateTime? NgayKetThuc { get; set; }
        public DateTime? NgayKetThucNDChiTiet { get; set; }
        public DateTime? NgayKetThucNDChiTietCon { get; set; }
        /// <summary>
        /// Modified and Chon are nullable and start false, so code reading them must handle null as
        /// well as true and false.
        /// </summary>
        public bool? Modified { get; set; } = false;
        public bool ModifiedFromServer { get; set; }
        public DateTime? LastChange { get; set; }
        public DateTime? CreatedOn { get; set; }
        public bool? Chon { get; set; } = false;
    }
}
