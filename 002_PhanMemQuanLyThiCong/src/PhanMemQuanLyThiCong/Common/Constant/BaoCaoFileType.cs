namespace PhanMemQuanLyThiCong.Common.Constant
{
    /// <summary>
    /// The kind of a report template: a workbook (.xlsx) or a Word document (.docx).
    /// </summary>
    public enum BaoCaoFileType
    {
        EXCEL,
        WORD
    }
}
