namespace PhanMemQuanLyThiCong.Model.TDKH
{
    /// <summary>
    /// Values of the "Lớn nhất" (1) / "Nhỏ nhất" (2) choice.
    /// </summary>
    public enum ToOrBack
    {
        Top = 1,
        Back = 2
    }
}
