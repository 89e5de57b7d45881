namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Row of Tbl_TDKH_ChiTietCongTacTheoGiaiDoan (a work of a stage).
    /// </summary>
    public class CongTacTheoGiaiDoan
    {
        public string Code { get; set; }
        public string CodeGiaiDoan { get; set; }
    }
}
