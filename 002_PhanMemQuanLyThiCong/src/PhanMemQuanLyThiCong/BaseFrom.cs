/*
 * Builds the main window entirely in code: a top row of project, unit and stage pickers, a tab
 * control holding the labour, transport, all-projects output, project dashboard and contractor
 * pages, and a menu of reports, imports, help and settings. Choosing a project reloads the units,
 * the stages and the contractor list. Loading stages or choosing a stage only raises the static
 * flag IsLoadKsDuAn, and a new project list raises IsLoadKiemSoatSanLuongAll, so the heavy pages
 * reload when next shown rather than at once. The pickers and tab controls are handed to
 * SharedControls for the screens to read, and the constructor ends by loading the projects, which
 * starts the chain for the first project.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Common.ViewModel;
using PhanMemQuanLyThiCong.Controls;
using PhanMemQuanLyThiCong.Controls.KiemSoat;
using PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau;
using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Model.TDKH;
using System.Data.SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// The main window: project and unit pickers, the pages of the control screens and the menu.
    /// Its static members are read by the screens.
    /// </summary>
    public class BaseFrom : XtraForm
    {
        /// <summary>The folder holding the shipped templates (FileReport\…): the program's folder.</summary>
        public static string m_templatePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');

        /// <summary>The licence holder; the program is unregistered, so name and serial are empty.</summary>
        public static BanQuyenKeyInfoViewModel BanQuyenKeyInfo = new BanQuyenKeyInfoViewModel();

        public static bool IsFullAccess;
        public static bool IsLimitDate;

        /// <summary>Set when the project-control pages must reload on their next showing.</summary>
        public static bool IsLoadKsDuAn;
        /// <summary>
        /// Raised by every Fcn_LoadDuAn; the all-projects output page calls Fcn_LoadData when it is
        /// shown while this is set.
        /// </summary>
        public static bool IsLoadKiemSoatSanLuongAll;

        private readonly MenuStrip menuStrip = new MenuStrip();
        private readonly FlowLayoutPanel pn_Chon = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(4) };
        private readonly SearchLookUpEdit slke_ThongTinDuAn = new SearchLookUpEdit { Width = 320 };
        private readonly Ctrl_DonViThucHienDuAn ctrl_DonViThucHienDuAnTDKH = new Ctrl_DonViThucHienDuAn { Width = 260 };
        private readonly ComboBox cbb_DBKH_ChonDot = new ComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly XtraTabControl tabMain = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly XtraTabControl xtraTabControl_BangNhanCong = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly XtraTabControl xtraTabQLVC = new XtraTabControl { Dock = DockStyle.Fill };
        private readonly SaveFileDialog saveFileDialog = new SaveFileDialog();
        private readonly Ctrl_KiemSoatSanLuongAllDuAn ctrl_KiemSoatSanLuongAllDuAn = new Ctrl_KiemSoatSanLuongAllDuAn { Dock = DockStyle.Fill };
        private readonly Ctrl_KiemSoatOffline ctrl_KiemSoatOffline = new Ctrl_KiemSoatOffline { Dock = DockStyle.Fill };
        private readonly Uc_DanhSachNhaThau uc_DanhSachNhaThau = new Uc_DanhSachNhaThau { Dock = DockStyle.Fill };

        public BaseFrom()
        {
            // The title shows the path of the open project file held by DataProvider.InstanceTHDA.
            Text = "Phần mềm quản lý thi công - " + DataProvider.InstanceTHDA.FilePath;
            ClientSize = new Size(1100, 650);
            StartPosition = FormStartPosition.CenterScreen;

            // The picker's EditValue is a project Code, the value Fcn_LoadGiaiDoan passes as
            // @CodeDuAn; TenDuAn is only what the user sees.
            slke_ThongTinDuAn.Properties.ValueMember = nameof(ThongTinDuAnExtensionViewModel.Code);
            slke_ThongTinDuAn.Properties.DisplayMember = nameof(ThongTinDuAnExtensionViewModel.TenDuAn);
            // The units, the stages and the contractor lists follow the project chosen in the picker.
            slke_ThongTinDuAn.EditValueChanged += (s, e) =>
            {
                DuAnHelper.GetDonViThucHiens(ctrl_DonViThucHienDuAnTDKH);
                // Runs after the units and itself raises IsLoadKsDuAn, so a new project always
                // leaves the dashboard due for reload.
                Fcn_LoadGiaiDoan();
                uc_DanhSachNhaThau.Fcn_LoadDuLieu();
            };
            cbb_DBKH_ChonDot.DisplayMember = nameof(GiaiDoanThucHien.Ten);
            cbb_DBKH_ChonDot.ValueMember = nameof(GiaiDoanThucHien.Code);
            // A new stage recomputes nothing here; the dashboard recomputes on its next showing.
            // Binding a new stage list can fire this too.
            cbb_DBKH_ChonDot.SelectedIndexChanged += (s, e) => IsLoadKsDuAn = true;
            // The flow panel lays these out left to right in this order.
            pn_Chon.Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Dự án:", Margin = new Padding(3, 6, 3, 3) }, slke_ThongTinDuAn,
                new LabelControl { Text = "Đơn vị thực hiện:", Margin = new Padding(12, 6, 3, 3) }, ctrl_DonViThucHienDuAnTDKH,
                new LabelControl { Text = "Đợt:", Margin = new Padding(12, 6, 3, 3) }, cbb_DBKH_ChonDot,
            });

            // AccessibleName is the key Fcn_AnHienTab looks up in the saved hidden list, so
            // renaming one makes a page saved as hidden show again.
            var nhanCong = new XtraTabPage("Nhân công") { AccessibleName = "NhanCong" };
            nhanCong.Controls.Add(xtraTabControl_BangNhanCong);
            var qlvc = new XtraTabPage("Quản lý vận chuyển") { AccessibleName = "QLVC" };
            qlvc.Controls.Add(xtraTabQLVC);
            var sanLuongAll = new XtraTabPage("Sản lượng các dự án") { AccessibleName = "KiemSoatSanLuongAllDuAn" };
            sanLuongAll.Controls.Add(ctrl_KiemSoatSanLuongAllDuAn);
            var ksDuAn = new XtraTabPage("Kiểm soát dự án") { AccessibleName = "KiemSoatDuAn" };
            ksDuAn.Controls.Add(ctrl_KiemSoatOffline);
            // The contractor page is added separately below, so it comes last, after the
            // dashboard.
            tabMain.TabPages.AddRange(new[] { nhanCong, qlvc, sanLuongAll, ksDuAn });
            // The all-projects page reloads when shown after the projects changed, the project dashboard after the
            // project or the stage changed; "Chi tiết" chooses that project and shows its dashboard.
            tabMain.SelectedPageChanged += (s, e) =>
            {
                // Compares against the page objects captured here; a page shown while its flag is
                // clear keeps its old data.
                if (e.Page == sanLuongAll && IsLoadKiemSoatSanLuongAll) ctrl_KiemSoatSanLuongAllDuAn.Fcn_LoadData();
                if (e.Page == ksDuAn && IsLoadKsDuAn) ctrl_KiemSoatOffline.Fcn_TongHopHangMuc();
            };
            var danhSachNhaThau = new XtraTabPage("Danh sách nhà thầu") { AccessibleName = "DanhSachNhaThau" };
            danhSachNhaThau.Controls.Add(uc_DanhSachNhaThau);
            tabMain.TabPages.Add(danhSachNhaThau);
            ctrl_KiemSoatSanLuongAllDuAn.sb_xemchitiet_Click += (s, e) =>
            {
                // Nothing happens until a project is picked on the all-projects page.
                if (ctrl_KiemSoatSanLuongAllDuAn._CodeDuAn == null) return;
                // Setting the project first matters: its change handler reloads the stages and
                // raises IsLoadKsDuAn, so when the next line switches pages the dashboard finds
                // the flag set and recomputes for that project.
                slke_ThongTinDuAn.EditValue = ctrl_KiemSoatSanLuongAllDuAn._CodeDuAn;
                tabMain.SelectedTabPage = ksDuAn;
            };

            var help = new ToolStripMenuItem("Trợ giúp");
            help.DropDownItems.Add("Nhân viên hỗ trợ", null, (s, e) => new XtraForm_NhanVienHoTro().Show(this));
            menuStrip.Items.Add(help);
            var caiDat = new ToolStripMenuItem("Cài đặt");
            caiDat.DropDownItems.Add("Ẩn/hiện các trang", null, (s, e) =>
            {
                // The dialog is modal, so the pages are reapplied from the saved settings only
                // after it closes.
                using (var form = new Uc_AnHienConTrol().CreateFormToShowControl("Ẩn/hiện các trang")) form.ShowDialog(this);
                Fcn_AnHienTab();
            });
            menuStrip.Items.Add(caiDat);
            // Inserted at 0 and 1, the final menu order is Báo cáo, Nhập dữ liệu, Trợ giúp, Cài
            // đặt. Both report windows open modeless and owned by this form; Fcn_LoadDuAn finds
            // the cash-flow ones among OwnedForms.
            menuStrip.Items.Insert(0, new ToolStripMenuItem("Báo cáo", null, new ToolStripMenuItem("Báo cáo dòng tiền", null, (s, e) =>
                new XtraForm_BaoCaoDongTienTheoNgayThangNam().Show(this)), new ToolStripMenuItem("Xuất báo cáo vật liệu", null,
                (s, e) => new XtraForm_XuatBaoCaoVatLieu().Show(this))));
            // Each import dialog is modal and disposed when it closes.
            menuStrip.Items.Insert(1, new ToolStripMenuItem("Nhập dữ liệu", null,
                new ToolStripMenuItem("Đọc Excel dự toán", null, (s, e) => { using (var form = new Form_ImportExcel()) form.ShowDialog(this); }),
                new ToolStripMenuItem("Đọc Excel nhiều tuyến", null, (s, e) => { using (var form = new XtraForm_ImportExcelNhieuTuyen()) form.ShowDialog(this); })));
            MainMenuStrip = menuStrip;

            // Order matters for docking: the control added last is docked first, so the menu takes
            // the top edge, the picker row sits below it, and the tab control fills what is left.
            Controls.Add(tabMain);
            Controls.Add(pn_Chon);
            Controls.Add(menuStrip);

            // Handed over before Fcn_LoadDuAn below, which sets off the first reload chain.
            SharedControls.slke_ThongTinDuAn = slke_ThongTinDuAn;
            SharedControls.ctrl_DonViThucHienDuAnTDKH = ctrl_DonViThucHienDuAnTDKH;
            SharedControls.cbb_DBKH_ChonDot = cbb_DBKH_ChonDot;
            SharedControls.tabMain = tabMain;
            SharedControls.xtraTabControl_BangNhanCong = xtraTabControl_BangNhanCong;
            SharedControls.xtraTabQLVC = xtraTabQLVC;
            SharedControls.saveFileDialog = saveFileDialog;

            // Picking the first project fires the picker's change handler, so units, stages and
            // contractors are loaded before the window shows; Fcn_AnHienTab then hides pages per
            // the saved settings.
            Fcn_LoadDuAn();
            Fcn_AnHienTab();
        }

        /// <summary>
        /// Hides the pages (and the pages inside them) whose AccessibleName is in Settings.TabInvisible
        /// and shows the others.
        /// </summary>
        public void Fcn_AnHienTab()
        {
            // TabInvisible holds a JSON array of AccessibleNames; a JSON null gives an empty list,
            // so every page shows.
            var hidden = JsonConvert.DeserializeObject<List<string>>(Properties.Settings.Default.TabInvisible) ?? new List<string>();
            // Walks one tab control and recurses into tab controls placed directly on its pages,
            // such as the labour and transport inner tabs; controls nested deeper are not
            // searched.
            void AnHien(XtraTabControl tabs)
            {
                foreach (var page in tabs.TabPages)
                {
                    // Every page is set either way, so a name removed from the list shows its page
                    // again; a page whose name is not listed stays visible.
                    page.PageVisible = !hidden.Contains(page.AccessibleName);
                    foreach (var inner in page.Controls.OfType<XtraTabControl>()) AnHien(inner);
                }
            }
            AnHien(tabMain);
        }

        /// <summary>
        /// Lists the stages of the chosen project in the stage picker (the first one chosen).
        /// </summary>
        public void Fcn_LoadGiaiDoan()
        {
            // With no project chosen the parameter is null, and CodeDuAn = NULL is never true in
            // SQL, so the stage list comes back empty.
            cbb_DBKH_ChonDot.DataSource = DataProvider.InstanceTHDA.ExecuteQueryModel<GiaiDoanThucHien>(
                "SELECT * FROM Tbl_TDKH_GiaiDoanThucHien WHERE CodeDuAn = @CodeDuAn ORDER BY SortId, Ten",
                new SQLiteParameter("@CodeDuAn", slke_ThongTinDuAn.EditValue));
            IsLoadKsDuAn = true;
        }

        /// <summary>
        /// Lists the projects of the project file in the project picker and chooses the first one.
        /// </summary>
        public void Fcn_LoadDuAn()
        {
            List<ThongTinDuAnExtensionViewModel> projects = DataProvider.InstanceTHDA.ExecuteQueryModel<ThongTinDuAnExtensionViewModel>(
                "SELECT * FROM Tbl_ThongTinDuAn ORDER BY SortId, TenDuAn");
            // Every load marks the all-projects page stale, whatever changed.
            IsLoadKiemSoatSanLuongAll = true;
            slke_ThongTinDuAn.Properties.DataSource = projects;
            // Setting EditValue fires the change handler and its reload chain; a file with no
            // projects leaves the picker at null and the stage list empty.
            slke_ThongTinDuAn.EditValue = projects.Count > 0 ? projects[0].Code : null;
            // Refreshes each owned cash-flow report window through Fcn_UpdateDA; during
            // construction none exist yet.
            foreach (var form in OwnedForms.OfType<XtraForm_BaoCaoDongTienTheoNgayThangNam>()) form.Fcn_UpdateDA();
        }
    }
}
