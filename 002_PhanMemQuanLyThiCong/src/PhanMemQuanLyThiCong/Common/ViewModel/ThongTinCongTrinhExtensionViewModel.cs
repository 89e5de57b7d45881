using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Extends Tbl_ThongTinCongTrinhViewModel with one extra string property, TenDuAn.
    /// </summary>
    public class ThongTinCongTrinhExtensionViewModel : Tbl_ThongTinCongTrinhViewModel
    {
        public string TenDuAn { get; set; }
    }
}
