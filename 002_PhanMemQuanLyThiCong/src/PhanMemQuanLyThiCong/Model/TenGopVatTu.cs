namespace PhanMemQuanLyThiCong.Model
{
    /// <summary>
    /// A material or machine group (Tbl_TDKH_TenGopVatTu; CodeGopVatTu is the parent group, null for a
    /// top group), with the item of its materials, and its node in a group tree (ID, ParentID, STT, Chon).
    /// </summary>
    public class TenGopVatTu
    {
        public string Code { get; set; }
        public string CodeDuAn { get; set; }
        public string Ten { get; set; }
        public string MaHieu { get; set; }
        public string DonVi { get; set; }
        public string CodeGopVatTu { get; set; }
        public int SortId { get; set; }
        public string TenHangMuc { get; set; }
        public string CodeHangMuc { get; set; }
        public string ID { get; set; }
        public string ParentID { get; set; }
        public string STT { get; set; }
        public bool Chon { get; set; }
    }
}
