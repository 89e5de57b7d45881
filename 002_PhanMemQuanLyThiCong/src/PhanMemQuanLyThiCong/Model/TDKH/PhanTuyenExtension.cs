/*
 * Adds a string row number, a parent id and TenDVTH to the inherited Tbl_TDKH_PhanTuyenViewModel.
 */
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.TDKH
{
    public class PhanTuyenExtension : Tbl_TDKH_PhanTuyenViewModel
    {
        public string STT { get; set; }
        public string ParentId { get; set; }
        public string TenDVTH { get; set; }
    }
}
