namespace PhanMemQuanLyThiCong.Model.HopDong
{
    /// <summary>
    /// Values are explicit, so reordering is harmless but renumbering changes each member's
    /// integer.
    /// </summary>
    public enum TypeThuChi
    {
        // Hợp đồng thu
        HopDongThu = 0,
        // Hợp đồng chi
        HopDongChi = 1,
        // Thu thực tế
        ThuThucTe = 2,
        // Chi thực tế
        ChiThucTe = 3,
        // Tạm ứng thu
        TamUngThu = 4,
        // Tạm ứng chi
        TamUngChi = 5


    }
}
