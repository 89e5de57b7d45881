namespace PhanMemQuanLyThiCong.Common.Enums
{
    /// <summary>
    /// Kinds of report rows written in the TypeRow column (by name).
    /// </summary>
    public enum RowTypeEnum
    {
        Tong,
        PhanTuyen
    }
}
