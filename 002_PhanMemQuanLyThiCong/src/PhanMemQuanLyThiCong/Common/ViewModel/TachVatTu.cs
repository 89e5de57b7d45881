namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Holds two strings, TenGoc and TenMoi, with no logic.
    /// </summary>
    public class TachVatTu
    {
        public string TenGoc { get; set; }
        public string TenMoi { get; set; }
    }
}
