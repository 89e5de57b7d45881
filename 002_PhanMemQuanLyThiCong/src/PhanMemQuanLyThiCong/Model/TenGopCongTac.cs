namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// A work group (a row of Tbl_TDKH_NhomCongTac); CodeGopCongTac is its parent group.
    /// </summary>
    public class TenGopCongTac
    {
        public string Code { get; set; }
        public string Ten { get; set; }
        public string MaHieu { get; set; }
        public string DonVi { get; set; }
        public string CodeGopCongTac { get; set; }
    }
}
