namespace PhanMemQuanLyThiCong.Common.Enums
{
    /// <summary>
    /// Which items a quantity calculation reads.
    /// </summary>
    public enum TypeKLHN
    {
        CongTac = 0,
        VatLieu = 1,
        Nhom = 2,
        BySubToDoi = 3,
        All = 4,
        CongViecThauPhu = 5
    }
}
