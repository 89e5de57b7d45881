namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Row of Tbl_TDKH_GiaiDoanThucHien (a stage of a project).
    /// </summary>
    public class GiaiDoanThucHien
    {
        public string Code { get; set; }
        public string CodeDuAn { get; set; }
        public string Ten { get; set; }
    }
}
