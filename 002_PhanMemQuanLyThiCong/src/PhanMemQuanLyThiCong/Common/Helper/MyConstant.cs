using System.Drawing;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// Row colours of the plan trees (the colours the report sheets give the same rows) and table names of the
    /// material batches and stages. One class for the files that import Common.Helper (the material report)
    /// and those that import both Common.Helper and Common.Constant (the merge dialogs).
    /// </summary>
    public static class MyConstant
    {
        public static Color color_Row_CongTrinh = Color.DarkBlue;
        public static Color color_Row_HangMuc = Color.DarkGreen;
        public static Color color_Row_PhanTuyen = Color.Purple;

        public const string Tbl_TDKH_KHVT_DotThucHien = "Tbl_TDKH_KHVT_DotThucHien";
        public const string Tbl_TDKH_GiaiDoanThucHien = "Tbl_TDKH_GiaiDoanThucHien";
    }
}
