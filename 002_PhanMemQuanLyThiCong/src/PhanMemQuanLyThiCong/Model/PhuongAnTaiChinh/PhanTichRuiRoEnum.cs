namespace PhanMemQuanLyThiCong.Model.PhuongAnTaiChinh
{
    /// <summary>
    /// CoThe is 0, so an unset value reads as CoThe.
    /// </summary>
    public enum PhanTichRuiRoEnum
    {
        // Có thể
        CoThe = 0,


        // Không thể
        KhongThe = 1,


        // Không cần
        KhongCan = 2,




    }
}
