/*
 * Extends the project information view model with a nullable selection flag starting false and a
 * fixed ViTri string.
 */
using PriviNix.ViewModels.SyncSqlite;

namespace PhanMemQuanLyThiCong.Model.MTC
{
    public class MTC_ThongTinDuAn : Tbl_ThongTinDuAnViewModel
    {
        public bool? Chon { get; set; } = false;
        public string ViTri { get; set; } = "Tbl_ThongTinNhaThauPhu";
    }
}
