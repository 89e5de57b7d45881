/*
 * Each static class holds one const tableName, so SQL can name a table as
 * Tbl_…Constance.tableName. Several values repeat table names held in CommonTable and NameTable,
 * and all of them must stay in step with the real database tables. Being const, a value is copied
 * into each caller when it is compiled.
 */
namespace PhanMemQuanLyThiCong.Common.Helper
{
    // The tables of the TaltaTro report, each a class naming its table (Tbl_…Constance.tableName).
    public static class Tbl_TDKH_GiaiDoanThucHienConstance { public const string tableName = "Tbl_TDKH_GiaiDoanThucHien"; }
    public static class Tbl_TDKH_KHVT_VatTuConstance { public const string tableName = "Tbl_TDKH_KHVT_VatTu"; }
    public static class Tbl_ThongTinHangMucConstance { public const string tableName = "Tbl_ThongTinHangMuc"; }
    public static class Tbl_ThongTinCongTrinhConstance { public const string tableName = "Tbl_ThongTinCongTrinh"; }
    public static class Tbl_ThongTinNhaCungCapConstance { public const string tableName = "Tbl_ThongTinNhaCungCap"; }
    public static class Tbl_TDKH_ChiTietCongTacTheoGiaiDoanConstance { public const string tableName = "Tbl_TDKH_ChiTietCongTacTheoGiaiDoan"; }
    public static class Tbl_TDKH_DanhMucCongTacConstance { public const string tableName = "Tbl_TDKH_DanhMucCongTac"; }
    public static class Tbl_ThongTinToDoiThiCongConstance { public const string tableName = "Tbl_ThongTinToDoiThiCong"; }
}
