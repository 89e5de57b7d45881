namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Enum Type Chi Tiết
    /// </summary>
    public enum TypeChiTiet
     {

        // Công tác
        CongTac = 0,

        // Hao phí vật tư
        HaoPhiVatTu  = 1



     }

}
