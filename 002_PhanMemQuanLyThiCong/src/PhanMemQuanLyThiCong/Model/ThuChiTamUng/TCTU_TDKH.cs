namespace PhanMemQuanLyThiCong.Model.ThuChiTamUng
{
    /// <summary>
    /// A node of a plan tree (site, item, group, material or work): ID/ParentID place it, IsHienThi is
    /// its check box and CodeGopVatTu the group it belongs to.
    /// </summary>
    public class TCTU_TDKH
    {
        public string ID { get; set; }
        public string ParentID { get; set; }
        public int STT { get; set; }
        public string MaHieu { get; set; }
        public string TenCongViec { get; set; }
        public string DonVi { get; set; }
        public string CodeGopVatTu { get; set; }
        public bool IsHienThi { get; set; }
    }
}
