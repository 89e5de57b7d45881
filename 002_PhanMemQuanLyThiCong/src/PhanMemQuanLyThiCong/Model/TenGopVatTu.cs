namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// A material group (a row of Tbl_TDKH_TenGopVatTu); CodeGopVatTu is its parent group.
    /// </summary>
    public class TenGopVatTu
    {
        public string Code { get; set; }
        public string Ten { get; set; }
        public string MaHieu { get; set; }
        public string DonVi { get; set; }
        public string CodeGopVatTu { get; set; }
    }
}
