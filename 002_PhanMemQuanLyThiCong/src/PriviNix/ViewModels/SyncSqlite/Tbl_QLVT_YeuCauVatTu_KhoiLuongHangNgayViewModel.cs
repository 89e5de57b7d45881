/*
 * Carries three nullable values, two doubles and a date, with no logic; any may be unset.
 */
namespace PriviNix.ViewModels.SyncSqlite
{
    public class Tbl_QLVT_YeuCauVatTu_KhoiLuongHangNgayViewModel
    {
        public double? KhoiLuong { get; set; }
        public double? DonGia { get; set; }
        public System.DateTime? Ngay { get; set; }
    }
}
