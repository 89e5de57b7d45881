/*
 * Starts the main window on SQLite files made in the temp folder. It checks the project lookup,
 * the unit list that follows the chosen project, and the support staff cards opened from the help
 * menu. The lookups are read through static SharedControls, so each test opens its file before
 * building BaseFrom and disposes the window at the end.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Start
{
    public class MainWindowTests
    {
        /// <summary>
        /// A fresh GUID name means the file does not exist yet, which the first test relies on.
        /// </summary>
        private static string NewFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite");

        /// <summary>A project file with two projects, each with a main contractor, a subcontractor and a team.</summary>
        private static void OpenTwoProjects()
        {
            DataProvider.Open(NewFile()).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn, SortId) VALUES ('DA1', 'Cầu Bến Thủy', 0), ('DA2', 'Đường vành đai', 1);
INSERT INTO Tbl_ThongTinNhaThau(Code, CodeDuAn, Ten) VALUES ('NT1', 'DA1', 'Thầu chính 1'), ('NT2', 'DA2', 'Thầu chính 2');
INSERT INTO Tbl_ThongTinNhaThauPhu(Code, CodeDuAn, Ten) VALUES ('NTP1', 'DA1', 'Thầu phụ 1'), ('NTP2', 'DA2', 'Thầu phụ 2');
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội 1'), ('TD2', 'DA2', 'Tổ đội 2');");
        }

        [Fact]
        public void StartOnNewFileCreatesItAndShowsNoProject()
        {
            var path = NewFile();
            DataProvider.Open(path);
            // Building the window creates the opened file. With no projects, the lookup has no
            // value and the unit list is empty.
            using (new BaseFrom())
            {
                Assert.True(File.Exists(path));
                Assert.Empty((List<ThongTinDuAnExtensionViewModel>)SharedControls.slke_ThongTinDuAn.Properties.DataSource);
                Assert.Null(SharedControls.slke_ThongTinDuAn.EditValue);
                Assert.Empty(SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource);
            }
        }

        [Fact]
        public void StartListsProjectsAndChoosingOneListsItsUnits()
        {
            OpenTwoProjects();
            using (new BaseFrom())
            {
                // Projects come in SortId order, and the first one is chosen at start.
                var projects = (List<ThongTinDuAnExtensionViewModel>)SharedControls.slke_ThongTinDuAn.Properties.DataSource;
                Assert.Equal(new[] { "Cầu Bến Thủy", "Đường vành đai" }, projects.Select(x => x.TenDuAn));
                Assert.Equal("DA1", SharedControls.slke_ThongTinDuAn.EditValue);
                Assert.Equal("Cầu Bến Thủy", SharedControls.slke_ThongTinDuAn.Text);

                // Choosing DA2 reloads the units. The main contractor comes first, flagged by
                // IsGiaoThau and selected; the subcontractor and the team follow unflagged, each
                // with the column that links it.
                SharedControls.slke_ThongTinDuAn.EditValue = "DA2";
                var units = SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource;
                Assert.Equal(new[] { "NT2:CodeNhaThau:True", "NTP2:CodeNhaThauPhu:False", "TD2:CodeToDoi:False" },
                    units.Select(x => $"{x.Code}:{x.ColCodeFK}:{x.IsGiaoThau}"));
                Assert.Equal("NT2", SharedControls.ctrl_DonViThucHienDuAnTDKH.SelectedDVTH.Code);
            }
        }

        [Fact]
        public void MenuOpensSupportStaffCards()
        {
            OpenTwoProjects();
            using (var main = new BaseFrom())
            {
                main.Show();
                var help = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Trợ giúp");
                help.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Nhân viên hỗ trợ").PerformClick();
                // The staff form opens owned by main, so it is found in OwnedForms. Its layout
                // view shows one card per staff member, and each caption counts the card against
                // the total.
                var staff = main.OwnedForms.OfType<XtraForm_NhanVienHoTro>().Single();
                var view = (LayoutView)staff.Controls.OfType<GridControl>().Single().MainView;

                Assert.Equal(2, view.Cards.Length);
                Assert.Equal("Nhân viên số 2 trên tổng 2 - Ms Lan", view.GetCardCaption(1));
                Assert.IsAssignableFrom<Image>(view.GetRowCellValue(0, "PhoTo"));
                Assert.Contains(view.Cards[0].Controls.OfType<PictureBox>(), x => x.Image != null);
                // The staff form is closed before the main window is disposed.
                staff.Close();
            }
        }
    }
}
