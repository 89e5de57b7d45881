/*
 * Holds table names and column names as string constants, so report SQL is built from one spelling
 * of each name. The values must match the database tables exactly, since SQLite resolves them only
 * at query time.
 */
namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// Table names and the column names of the material plan tables, as the report SQL spells them.
    /// </summary>
    public static class CommonTable
    {
        public const string Tbl_TDKH_KHVT_DotThucHien = "Tbl_TDKH_KHVT_DotThucHien";
        public const string Tbl_TDKH_GiaiDoanThucHien = "Tbl_TDKH_GiaiDoanThucHien";
        public const string Tbl_TDKH_TenGopVatTu = "Tbl_TDKH_TenGopVatTu";
        public const string Tbl_TDKH_KHVT_VatTuTheoDot = "Tbl_TDKH_KHVT_VatTuTheoDot";
        public const string Tbl_ThongTinHangMuc = "Tbl_ThongTinHangMuc";
        public const string Tbl_ThongTinCongTrinh = "Tbl_ThongTinCongTrinh";
        /// <summary>
        /// Both the stage and the material tables key their rows by a column named Code; a material
        /// row links to its parents through CodeCongTrinh, CodeHangMuc and CodeGopVatTu.
        /// </summary>
        public const string TDKH_KHVT_DotThucHien_ColCode = "Code";
        public const string TDKH_KHVT_VatTu_ColCode = "Code";
        public const string TDKH_KHVT_VatTu_ColCodeCongTrinhFK = "CodeCongTrinh";
        public const string TDKH_KHVT_VatTu_ColCodeHangMucFK = "CodeHangMuc";
        public const string TDKH_KHVT_VatTu_ColCodeGopVatTuFK = "CodeGopVatTu";
    }
}
