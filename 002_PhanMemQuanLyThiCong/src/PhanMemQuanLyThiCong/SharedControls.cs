using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PhanMemQuanLyThiCong.Controls;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// The controls of the main window that the screens read (set when the main window is built).
    /// </summary>
    public static class SharedControls
    {
        /// <summary>The project picker: EditValue is the Code of the chosen Tbl_ThongTinDuAn row.</summary>
        public static SearchLookUpEdit slke_ThongTinDuAn;

        /// <summary>The units of the chosen project.</summary>
        public static Ctrl_DonViThucHienDuAn ctrl_DonViThucHienDuAnTDKH;

        /// <summary>The stage picker: SelectedValue is the Code of the chosen stage.</summary>
        public static ComboBox cbb_DBKH_ChonDot;

        /// <summary>The pages of the main window, keyed by AccessibleName.</summary>
        public static XtraTabControl tabMain;

        public static XtraTabControl xtraTabControl_BangNhanCong;

        public static XtraTabControl xtraTabQLVC;

        public static SaveFileDialog saveFileDialog;
    }
}
