namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Row of Tbl_ThongTinDuAn (a project).
    /// </summary>
    public class ThongTinDuAn
    {
        public string Code { get; set; }
        public string MaDuAn { get; set; }
        public string TenDuAn { get; set; }
        public string CreatedBySerialno { get; set; }
    }
}
