/*
 * Checks that hiding a tab page through the show/hide dialog under the settings menu takes effect
 * at once and survives a new main window. The dialog is driven from a callback queued with
 * BeginInvoke before the menu item is clicked, and the callback runs once the dialog's message
 * loop pumps. The test then reloads settings, checks the stored list of hidden pages and builds a
 * fresh main window. The finally block restores the setting, so other tests see every page.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Controls.KiemSoat;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.KiemSoat
{
    public class AnHienConTrolTests
    {
        [Fact]
        public void UncheckedPageIsSavedAndHiddenNowAndAfterRestart()
        {
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite"));
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            try
            {
                using (var main = new BaseFrom())
                {
                    main.Show();
                    var page = SharedControls.tabMain.TabPages.Single(x => x.AccessibleName == "KiemSoatSanLuongAllDuAn");
                    Assert.True(page.PageVisible);
                    // The dialog is modal: uncheck the page and press OK once it is up.
                    object[] listed = null;
                    // Queued before the click: PerformClick returns only after the modal dialog
                    // closes. The callback therefore runs inside the dialog's loop and must find
                    // the dialog among the open forms.
                    main.BeginInvoke((Action)(() =>
                    {
                        var dialog = Application.OpenForms.Cast<Form>().Single(f => f.Controls.OfType<Uc_AnHienConTrol>().Any());
                        var tree = (TreeList)dialog.Controls.Find("tl_Data", true).Single();
                        // Records the page codes the tree lists, in tree order, for the check
                        // after the dialog closes.
                        listed = tree.GetNodeList().Select(x => x.GetValue("Code")).ToArray();
                        tree.FindNodeByKeyID("KiemSoatSanLuongAllDuAn").Checked = false;
                        ((Button)dialog.Controls.Find("sb_Ok", true).Single()).PerformClick();
                    }));
                    var menu = (ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Cài đặt");
                    menu.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Ẩn/hiện các trang").PerformClick();

                    Assert.Equal(new[] { "NhanCong", "QLVC", "KiemSoatSanLuongAllDuAn", "KiemSoatDuAn", "DanhSachNhaThau" }, listed);
                    Assert.Equal("Đã cập nhật các trang ẩn hiện", XtraMessageBox.LastText);
                    Assert.False(page.PageVisible);
                    // Hiding removes the page from the tab control's page list as well as marking
                    // it invisible.
                    Assert.False(((TabControl)SharedControls.tabMain).TabPages.Contains(page));
                }
                Settings.Reload();
                // The hidden pages are stored as a JSON array of page codes.
                Assert.Equal("[\"KiemSoatSanLuongAllDuAn\"]", Settings["TabInvisible"]);
                // A newly built main window must apply the stored list: the hidden page stays
                // hidden while another page shows.
                using (new BaseFrom())
                {
                    Assert.False(SharedControls.tabMain.TabPages.Single(x => x.AccessibleName == "KiemSoatSanLuongAllDuAn").PageVisible);
                    Assert.True(SharedControls.tabMain.TabPages.Single(x => x.AccessibleName == "NhanCong").PageVisible);
                }
            }
            finally
            {
                XtraMessageBox.AutoAnswer = null;
                // Stores an empty list and saves it, so the hidden page does not carry into later
                // tests that build the main window.
                Settings["TabInvisible"] = "[]";
                Settings.Save();
            }
        }
    }
}
