namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// Names the report forms spell through Constant: a table, the formula prefix of the report
    /// loaders and the template kinds.
    /// </summary>
    public static class Constant
    {
        public const string Tbl_ThongTinDuAn = "Tbl_ThongTinDuAn";
        public const string SYVILIO_PREFIX_FORMULA = SpreadsheetHelper.FormulaPrefix;

        public static class BaoCaoFileType
        {
            public const Common.Constant.BaoCaoFileType EXCEL = Common.Constant.BaoCaoFileType.EXCEL;
            public const Common.Constant.BaoCaoFileType WORD = Common.Constant.BaoCaoFileType.WORD;
        }
    }
}
