namespace PhanMemQuanLyThiCong.Common.Classess
{
    /// <summary>
    /// Names of the project file's tables, as written into SQL.
    /// </summary>
    public static class TableNames
    {
        public const string Tbl_ThongTinNhaThau = "Tbl_ThongTinNhaThau";
        public const string Tbl_ThongTinNhaThauPhu = "Tbl_ThongTinNhaThauPhu";
        public const string Tbl_ThongTinToDoiThiCong = "Tbl_ThongTinToDoiThiCong";
        public const string Tbl_ThongTinNhaCungCap = "Tbl_ThongTinNhaCungCap";
        public const string Tbl_PAKT_DanhSachNhaThau = "Tbl_PAKT_DanhSachNhaThau";
    }
}
