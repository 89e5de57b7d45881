using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Derives from Tbl_TDKH_NgayNghiViewModel without adding any members.
    /// </summary>
    public class NgayNghiExtension : Tbl_TDKH_NgayNghiViewModel
    {
    }
}
