/*
 * Extends the fuel view model with two text columns, each starting from a fixed default string.
 */
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.MTC
{
    public class MTC_NhienLieuChinhPhu : Tbl_MTC_NhienLieuViewModel
    {
        public string TinhTrang { get; set; } = "Chưa sử dụng";
        public string Xoa { get; set; } = "Xóa";
    }
}
