/*
 * Adds read-only values: ThanhTien multiplies KhoiLuong by DonGia, and ThoiGian gives Ngay's short
 * time, or empty text when Ngay is null.
 */
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.QuanLyVanChuyen
{
    public class LichSuDuyetVatTu: Tbl_QLVT_YeuCauVatTu_KhoiLuongHangNgayViewModel
    {
        public double? ThanhTien => KhoiLuong * DonGia;
        public string ThoiGian => Ngay == null ? string.Empty : Ngay.Value.ToShortTimeString();
    }
}
