using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    /// <summary>
    /// Extends Tbl_TDKH_KHVT_VatTuViewModel with a Chon flag and an extra VatTu_KhongDau string.
    /// </summary>
    public class SearchVatTuViewModel : Tbl_TDKH_KHVT_VatTuViewModel
    {
        public bool Chon { get; set; }

        public string VatTu_KhongDau { get; set; }
    }
}
