/*
 * Each class's NameTable is the nameof its own class, so the class name is exactly the table name
 * used in SQL. Renaming a class changes the table it points to. These share names with CommonTable
 * constants but live in another namespace.
 */
namespace PhanMemQuanLyThiCong.Common.Constant
{
    // The tables of the material reports, each a class naming itself (Tbl_….NameTable).
    public static class Tbl_TDKH_KHVT_DotThucHien { public const string NameTable = nameof(Tbl_TDKH_KHVT_DotThucHien); }
    public static class Tbl_TDKH_GiaiDoanThucHien { public const string NameTable = nameof(Tbl_TDKH_GiaiDoanThucHien); }
    public static class Tbl_TDKH_KHVT_VatTu { public const string NameTable = nameof(Tbl_TDKH_KHVT_VatTu); }
    public static class Tbl_TDKH_KHVT_VatTuTheoDot { public const string NameTable = nameof(Tbl_TDKH_KHVT_VatTuTheoDot); }
    public static class Tbl_ThongTinHangMuc { public const string NameTable = nameof(Tbl_ThongTinHangMuc); }
    public static class Tbl_ThongTinCongTrinh { public const string NameTable = nameof(Tbl_ThongTinCongTrinh); }
}
