namespace PhanMemQuanLyThiCong.Common.Constant
{
    /// <summary>
    /// The states of the report preview (uc_BaoCao), in their order: the raw template, then the
    /// filled report. The name of a state is its AccessibleName.
    /// </summary>
    public enum BaoCaoFileStyle
    {
        Mau,
        HoanChinh
    }
}
