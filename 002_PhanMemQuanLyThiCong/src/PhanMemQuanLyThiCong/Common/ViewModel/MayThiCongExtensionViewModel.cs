using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Extends Tbl_MTC_DanhSachMayViewModel with a boolean Chon property and nothing else.
    /// </summary>
    public class MayThiCongExtensionViewModel : Tbl_MTC_DanhSachMayViewModel
    {
        public bool Chon { get; set; }
    }
}
