namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// A row of a check tree: a page (Code, TenTab) under ParentCode, shown when Visible.
    /// </summary>
    public class DVTHCongTrinhHangMuc
    {
        public string Code { get; set; }
        public string STT { get; set; }
        public string TenTab { get; set; }
        public string ParentCode { get; set; }
        public bool Visible { get; set; }
    }
}
