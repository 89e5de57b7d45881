namespace PhanMemQuanLyThiCong.Common.Enums
{
    /// <summary>
    /// Which page Frm_FormBase shows.
    /// </summary>
    public enum TypeUserControl
    {
        DANGKYBANQUYEN
    }
}
