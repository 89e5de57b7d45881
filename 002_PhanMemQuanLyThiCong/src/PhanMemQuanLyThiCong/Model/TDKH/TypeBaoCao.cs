namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Enum Type Báo cáo
    /// </summary>
    public enum TypeBaoCao
    {
        // Dòng tiền
        DongTien = 0,

        // Khối lượng
        KhoiLuong = 1



    }
}
