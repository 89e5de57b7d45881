namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// Table names of the material batches and stages.
    /// </summary>
    public static class MyConstant
    {
        public const string Tbl_TDKH_KHVT_DotThucHien = "Tbl_TDKH_KHVT_DotThucHien";
        public const string Tbl_TDKH_GiaiDoanThucHien = "Tbl_TDKH_GiaiDoanThucHien";
    }
}
