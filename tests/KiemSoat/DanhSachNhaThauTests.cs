/*
 * Drives the contractor list page of the main window through its controls and checks both what the
 * grids show and what the file stores. xUnit builds a new instance for every test, so the
 * constructor seeds a new temporary SQLite file, opens the main window and picks out the page.
 * Dispose clears any canned message-box answer and closes the window. The helpers turn grid rows
 * and query results into pipe-joined strings, select, focus and edit rows, switch sub-tabs and
 * write Excel sheets, so each test can act like a user and compare plain string arrays. Dialogs
 * are answered through XtraMessageBox.AutoAnswer and, for windows, through the WithDialogs
 * callback.
 */
using ClosedXML.Excel;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.KiemSoat
{
    /// <summary>
    /// The contractor page of the main window on a file with two projects: the company list C1 (HB, DA1),
    /// C2 (SD, DA1), C3 (HB, DA2), C4 (no code, no project), C5 (no code, DA1); DA1's main contractor is
    /// linked to C1, its subcontractor NTP1 to C2 (two contracts), NTP2 is not linked and has a work.
    /// </summary>
    public class DanhSachNhaThauTests : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can close the window; the page lives in one of its tabs.
        /// </summary>
        private readonly BaseFrom main;
        private readonly Uc_DanhSachNhaThau page;

        public DanhSachNhaThauTests()
        {
            // A new file name per instance keeps the tests from seeing each other's rows. The
            // highest SortId in the seed is 5, which the add and import tests build on; C4's NULL
            // project is what the assign test picks up.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn, SortId) VALUES ('DA1', 'Cầu Bến Thủy', 0), ('DA2', 'Đường vành đai', 1);
INSERT INTO Tbl_PAKT_DanhSachNhaThau(Code, CodeDuAn, MaNhaThau, Ten, DienThoai, GiaTriHD, SortId) VALUES
 ('C1', 'DA1', 'HB', 'Hòa Bình', '0901', 1000, 1), ('C2', 'DA1', 'SD', 'Sông Đà', NULL, 500, 2), ('C3', 'DA2', 'HB', 'Hòa Bình', '0902', 2000, 3),
 ('C4', NULL, NULL, 'Minh Phát', '0904', NULL, 4), ('C5', 'DA1', NULL, 'Tổ Lan', NULL, NULL, 5);
INSERT INTO Tbl_ThongTinNhaThau(Code, CodeDuAn, Ten, CodeDanhSachNhaThau) VALUES ('NT1', 'DA1', 'Thầu chính 1', 'C1');
INSERT INTO Tbl_ThongTinNhaThauPhu(Code, CodeDuAn, Ten, DienThoai, CodeDanhSachNhaThau, SortId) VALUES ('NTP1', 'DA1', 'Thầu phụ A', '0905', 'C2', 1), ('NTP2', 'DA1', 'Thầu phụ B', NULL, NULL, 2);
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội 1');
INSERT INTO Tbl_TaoHopDongMoi(Code, CodeDonViThucHien, GiaTriHopDong) VALUES ('HD1', 'NTP1', 300), ('HD2', 'NTP1', 200);
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeNhaThauPhu) VALUES ('CT1', 'NTP2');");
            main = new BaseFrom();
            main.Show();
            // The tab is found by AccessibleName and selected before its first control is taken,
            // so the page is the visible one, as a user would open it.
            var tab = SharedControls.tabMain.TabPages.Single(x => x.AccessibleName == "DanhSachNhaThau");
            SharedControls.tabMain.SelectedTabPage = tab;
            page = (Uc_DanhSachNhaThau)tab.Controls[0];
        }

        public void Dispose()
        {
            // AutoAnswer is set on the type, so an answer left by one test would otherwise answer
            // the next test's boxes.
            XtraMessageBox.AutoAnswer = null;
            main.Dispose();
        }

        private T C<T>(string name) => F<T>(page, name);

        /// <summary>
        /// Reads the grid's bound DataTable, not the screen, and joins the chosen fields with '|'.
        /// A DBNull prints as an empty string, so "3||…" is a row whose code is NULL.
        /// </summary>
        private string[] Grid(string grid, params string[] fields) =>
            ((DataTable)C<GridControl>(grid).DataSource).Rows.Cast<DataRow>().Select(r => string.Join("|", fields.Select(f => r[f]))).ToArray();

        /// <summary>
        /// Reads the stored rows directly, every column joined with '|', to check what reached the
        /// file independent of what the grid shows.
        /// </summary>
        private static string[] File(string sql) =>
            DataProvider.InstanceTHDA.ExecuteQuery(sql).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray();

        /// <summary>
        /// The GridControl's first child is a WinForms DataGridView. The selection is cleared first
        /// so only the given display rows end up chosen, which the delete and move tests rely on.
        /// </summary>
        private void Select(string grid, params int[] rows)
        {
            var view = (DataGridView)C<GridControl>(grid).Controls[0];
            view.ClearSelection();
            foreach (int r in rows) view.Rows[r].Selected = true;
        }

        /// <summary>
        /// Switches the page's inner tab control to the named page, which reloads that tab's grid.
        /// </summary>
        private void Tab(string name) => C<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = C<DevExpress.XtraTab.XtraTabPage>(name);

        /// <summary>
        /// The row is focused before its value is set, so the edit lands on the focused row as it
        /// would when typed.
        /// </summary>
        private void Edit(string grid, int row, string field, object value)
        {
            var view = (GridView)C<GridControl>(grid).MainView;
            view.FocusedRowHandle = row;
            view.SetRowCellValue(row, field, value);
        }

        /// <summary>
        /// Writes one sheet with the first array as the header row; ClosedXML cells are 1-based,
        /// hence r + 1 and c + 1. The file stays in the temp folder and its path is returned.
        /// </summary>
        private static string Xlsx(params object[][] rows)
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var wb = new XLWorkbook())
            {
                var ws = wb.AddWorksheet("Nhà thầu");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++) ws.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                wb.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void ListShowsTheProjectRowsOrAllProjectsGroupedByCode()
        {
            // Ungrouped, DA1 shows C1, C2 and C5, numbered 1, 2, 3 although C5's SortId is 5; C3
            // belongs to DA2 and C4 has no project.
            Assert.Equal(new[] { "1|HB|Hòa Bình", "2|SD|Sông Đà", "3||Tổ Lan" }, Grid("gc_DanhSachNhaThau", "STT", "MaNhaThau", "Ten"));

            // Grouped by code, C1 and C3 merge into one HB row: phones joined with ';' and
            // contract values summed, 1000 + 2000 = 3000. The result is sorted ordinally because
            // the grouped order is not what is checked.
            C<CheckEdit>("ce_TongThau").Checked = true;
            // The rows without a code are listed one by one (slip 3).
            Assert.Equal(new[] { "HB|Hòa Bình|0901;0902|3000", "SD|Sông Đà||500", "|Minh Phát|0904|", "|Tổ Lan||" },
                Grid("gc_DanhSachNhaThau", "MaNhaThau", "Ten", "DienThoai", "GiaTriHD").OrderBy(x => x, StringComparer.Ordinal));

            C<CheckEdit>("ce_TongThau").Checked = false;
            // With grouping off, switching the project picker to DA2 reloads the page with only
            // C3.
            SharedControls.slke_ThongTinDuAn.EditValue = "DA2";
            Assert.Equal(new[] { "C3" }, Grid("gc_DanhSachNhaThau", "Code"));
        }

        [Fact]
        public void ClearedCodesAreStoredAsNoCodeAndListedOneByOne()
        {
            // Row 0 is C1; the empty string is written back as NULL, not as ''.
            Edit("gc_DanhSachNhaThau", 0, "MaNhaThau", "");
            C<CheckEdit>("ce_TongThau").Checked = true;
            // Grouped, the SD row stands for C2 alone; it is found by its code because the grouped
            // order is not fixed.
            Edit("gc_DanhSachNhaThau", Array.IndexOf(Grid("gc_DanhSachNhaThau", "MaNhaThau"), "SD"), "MaNhaThau", "");
            Assert.Equal(new[] { "C1", "C2", "C4", "C5" }, File("SELECT Code FROM Tbl_PAKT_DanhSachNhaThau WHERE MaNhaThau IS NULL ORDER BY Code"));
            // Turning grouping off and on reloads from the file: C1 now has no code, so it is
            // listed by itself beside C3's HB row although the two names match.
            C<CheckEdit>("ce_TongThau").Checked = false;
            C<CheckEdit>("ce_TongThau").Checked = true;
            Assert.Equal(new[] { "HB|Hòa Bình", "|Hòa Bình", "|Minh Phát", "|Sông Đà", "|Tổ Lan" },
                Grid("gc_DanhSachNhaThau", "MaNhaThau", "Ten").OrderBy(x => x, StringComparer.Ordinal));
        }

        [Fact]
        public void CellEditsAreSavedWithFlagsUniqueInTheProjectAndGroupedEditsReachTheGroup()
        {
            // C3 is ticked as DA2's A-B contract first, so the later DA1 ticks can be shown to
            // leave other projects alone.
            SharedControls.slke_ThongTinDuAn.EditValue = "DA2";
            Edit("gc_DanhSachNhaThau", 0, "IsHopDongChinhAB", true);
            SharedControls.slke_ThongTinDuAn.EditValue = "DA1";
            Edit("gc_DanhSachNhaThau", 0, "DienThoai", "0911");
            // The typed date with a time is stored as a date only, the time part set to midnight.
            Edit("gc_DanhSachNhaThau", 1, "NgayTao", "2024-05-02 14:30");
            // Ticking C2 after C1 clears C1, leaving at most one A-B row per project. The query's
            // WHERE leaves out C4 and C5, whose code is NULL.
            Edit("gc_DanhSachNhaThau", 0, "IsHopDongChinhAB", true);
            Edit("gc_DanhSachNhaThau", 1, "IsHopDongChinhAB", true);
            // DA2's A-B row stays.
            Assert.Equal(new[] { "C1|0911||False", "C2||2024-05-02 00:00:00.000|True", "C3|0902||True" }, File("SELECT Code, DienThoai, NgayTao, IsHopDongChinhAB FROM Tbl_PAKT_DanhSachNhaThau WHERE MaNhaThau NOT NULL"));
            // The grid reloads as well, so row 0 shows C1's cleared flag.
            Assert.Equal("False", Grid("gc_DanhSachNhaThau", "IsHopDongChinhAB")[0]);

            C<CheckEdit>("ce_TongThau").Checked = true;
            // A grouped edit goes to every row of the group: renaming the HB row rewrites both C1
            // in DA1 and C3 in DA2.
            int hb = Array.IndexOf(Grid("gc_DanhSachNhaThau", "MaNhaThau"), "HB");
            Edit("gc_DanhSachNhaThau", hb, "Ten", "Tập đoàn Hòa Bình");
            Assert.Equal(new[] { "C1|Tập đoàn Hòa Bình", "C3|Tập đoàn Hòa Bình" }, File("SELECT Code, Ten FROM Tbl_PAKT_DanhSachNhaThau WHERE MaNhaThau = 'HB'"));
            // Grouped, only the name and the code open an editor.
            var view = (DataGridView)C<GridControl>("gc_DanhSachNhaThau").Controls[0];
            // BeginEdit's false argument keeps the cell's text from being selected as a whole;
            // only the returned flag is checked.
            view.CurrentCell = view.Rows[hb].Cells[6];
            Assert.False(view.BeginEdit(false));
            view.CurrentCell = view.Rows[hb].Cells[2];
            Assert.True(view.BeginEdit(false));
        }

        [Fact]
        public void AbCellTicksAndUnticksWithTheMouseAndTheKeyboard()
        {
            var view = (DataGridView)C<GridControl>("gc_DanhSachNhaThau").Controls[0];
            // The A-B column is found by its header text so the test does not depend on column
            // order. Call raises protected handlers by reflection in place of real mouse and key
            // input.
            int ab = view.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Hợp đồng chính A-B").Index;
            void Call(Type type, Control control, string name, EventArgs e) => type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            // The column lies past the right edge: the horizontal scroll bar is dragged to its end.
            Application.DoEvents();
            // DoEvents lets the grid lay itself out so the scroll bar exists with its real range.
            // Maximum - LargeChange + 1 is the largest value a drag can reach, and OnScroll is
            // raised because setting Value alone does not raise the Scroll event.
            var bar = view.Controls.OfType<HScrollBar>().Single();
            bar.Value = bar.Maximum - bar.LargeChange + 1;
            Call(typeof(ScrollBar), bar, "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, bar.Value));
            // DA1's flags in SortId order: C1, C2, C5.
            string Flags() => string.Join(",", File("SELECT IsHopDongChinhAB FROM Tbl_PAKT_DanhSachNhaThau WHERE CodeDuAn = 'DA1' ORDER BY SortId"));
            string Click(int row)
            {
                // The click goes to the middle of the cell's visible rectangle, which needs the
                // column scrolled into view; down, up and click follow each other as in a real
                // click.
                var cell = view.GetCellDisplayRectangle(ab, row, false);
                var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                Call(typeof(DataGridView), view, "OnMouseDown", e);
                Call(typeof(DataGridView), view, "OnMouseUp", e);
                Call(typeof(DataGridView), view, "OnMouseClick", e);
                return Flags();
            }
            string Space(int row)
            {
                // Space on the current check cell toggles it, the keyboard path of the same edit.
                view.CurrentCell = view.Rows[row].Cells[ab];
                Call(typeof(DataGridView), view, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Call(typeof(DataGridView), view, "OnKeyUp", new KeyEventArgs(Keys.Space));
                return Flags();
            }

            // Trace: a click ticks C1, a second click unticks it, Space ticks C2, clicking C1
            // again ticks it and clears C2 both in the file and in the grid's row 1, and Space on
            // row 0 unticks C1.
            Assert.Equal("True,False,False", Click(0));
            Assert.Equal("False,False,False", Click(0));
            Assert.Equal("False,True,False", Space(1));
            Assert.Equal("True,False,False", Click(0));
            Assert.False((bool)view.Rows[1].Cells[ab].Value);
            Assert.Equal("False,False,False", Space(0));

            // Grouped, the page refuses the cell's edit: a click leaves it unticked on screen.
            C<CheckEdit>("ce_TongThau").Checked = true;
            Assert.Equal("False,False,False", Click(0));
            // EditingCellValueChanged tells whether the cell holds an uncommitted change; it stays
            // false, so the refused edit left nothing pending.
            Assert.False(((DataGridViewCheckBoxCell)view.Rows[0].Cells[ab]).EditingCellValueChanged);
        }

        [Fact]
        public void AddPutsANewContractorAfterTheLast()
        {
            // Every seeded code is C plus one character, so NOT LIKE 'C_' finds exactly the added
            // row.
            C<SimpleButton>("sb_Add").PerformClick();
            var added = File("SELECT CodeDuAn, Ten, SortId, GioTao, NgayTao FROM Tbl_PAKT_DanhSachNhaThau WHERE Code NOT LIKE 'C_'").Single().Split('|');
            // Next place after the highest SortId (slip 7), time stored as HH:mm:ss (slip 8).
            Assert.Equal(new[] { "DA1", "Nhà thầu mới", "6" }, added.Take(3));
            Assert.Matches(@"^\d\d:\d\d:\d\d$", added[3]);
            // NgayTao holds today's date in DataProvider.DateFormat, and the new row shows last in
            // the grid.
            Assert.Equal(DateTime.Today.ToString(DataProvider.DateFormat), added[4]);
            Assert.Equal("Nhà thầu mới", Grid("gc_DanhSachNhaThau", "Ten").Last());
        }

        [Fact]
        public void DeleteRemovesOneRowByItsButtonOrTheChosenRows()
        {
            var view = (DataGridView)C<GridControl>("gc_DanhSachNhaThau").Controls[0];
            var clickCell = typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance);
            XtraMessageBox.AutoAnswer = DialogResult.No;
            // The last column holds the row's delete button and row 2 is C5: with No the row
            // stays, with Yes it goes.
            clickCell.Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns.Count - 1, 2) });
            Assert.Equal(3, Grid("gc_DanhSachNhaThau", "Code").Length);
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            clickCell.Invoke(view, new object[] { new DataGridViewCellEventArgs(view.Columns.Count - 1, 2) });
            // Rows 0 and 1 are then C1 and C2, removed together with sb_Xoa.
            Select("gc_DanhSachNhaThau", 0, 1);
            C<SimpleButton>("sb_Xoa").PerformClick();

            Assert.Empty(Grid("gc_DanhSachNhaThau", "Code"));
            // Only DA1's rows are deleted: C3 (DA2) and C4 (no project) remain.
            Assert.Equal(new[] { "C3", "C4" }, File("SELECT Code FROM Tbl_PAKT_DanhSachNhaThau ORDER BY Code"));
        }

        [Fact]
        public void AssignGivesTheUnassignedContractorsTheProject()
        {
            // C4 is the only company without a project; it joins DA1 and keeps SortId 4, so it
            // shows between C2 and C5.
            C<SimpleButton>("sb_CapNhap").PerformClick();
            Assert.Equal(new[] { "C1", "C2", "C4", "C5" }, Grid("gc_DanhSachNhaThau", "Code"));
            Assert.Equal(new[] { "DA1|4" }, File("SELECT CodeDuAn, SortId FROM Tbl_PAKT_DanhSachNhaThau WHERE Code = 'C4'"));
        }

        [Fact]
        public void ImportReadsOneContractorARowAndRefusesASheetWithoutName()
        {
            // Import sets the file name and clicks the read button; the callback gets each form
            // that opens, answers and closes the reader form, and confirms the file dialog with
            // its Open button.
            var dialog = C<OpenFileDialog>("m_openFileDialog");
            string message = null;
            void Import(string path) => WithDialogs(() => { dialog.FileName = path; C<SimpleButton>("btn_DocFileKhoiLuongExcel").PerformClick(); }, f =>
            {
                if (f is XtraForm_DocDanhSachNhaThau form)
                {
                    // OK is set before the read so its result box closes at once while its text is
                    // kept.
                    XtraMessageBox.AutoAnswer = DialogResult.OK;
                    F<SimpleButton>(form, "sb_DocDuLieu").PerformClick();
                    message = XtraMessageBox.LastText;
                    form.Close();
                    return true;
                }
                // The file dialog (Mono's own window) opens the file its name box holds.
                var open = f.Controls.OfType<Button>().FirstOrDefault(b => f.Modal && b.Text == "Open");
                open?.PerformClick();
                return open != null;
            });

            // Three data rows get SortIds 6, 7 and 8 after the seed's highest 5. The second row's
            // empty cells are stored as NULL and print blank, and 9.5 keeps its fraction.
            Import(Xlsx(new object[] { "Mã nhà thầu", "Ten", "DienThoai", "GiaTriHD" },
                new object[] { "VC", "Vinaconex", "0241", 700 }, new object[] { "", "Hưng Thịnh", "", "" }, new object[] { "CT", "Coteccons", "", 9.5 }));
            Assert.Equal("Đã đọc 3 nhà thầu vào danh sách!", message);
            Assert.Equal(new[] { "DA1|VC|Vinaconex|0241|700|6", "DA1||Hưng Thịnh|||7", "DA1|CT|Coteccons||9.5|8" },
                File("SELECT CodeDuAn, MaNhaThau, Ten, DienThoai, GiaTriHD, SortId FROM Tbl_PAKT_DanhSachNhaThau WHERE SortId > 5 ORDER BY SortId"));
            // The grid shows DA1's three seeded and three read rows.
            Assert.Equal(6, Grid("gc_DanhSachNhaThau", "Code").Length);

            // A sheet without the name column is refused as a whole: the file still holds the five
            // seeded and three read rows.
            Import(Xlsx(new object[] { "MaNhaThau", "DienThoai" }, new object[] { "X", "1" }));
            Assert.StartsWith("File không có cột Tên nhà thầu", message);
            Assert.Equal(8, File("SELECT Code FROM Tbl_PAKT_DanhSachNhaThau").Length);
        }

        [Fact]
        public void ManageWindowAddsCheckedContractorsToTheProjectAndThePicker()
        {
            string[] listed = null, after = null, refused = null;
            WithDialogs(() => C<SimpleButton>("sb_QuanLy").PerformClick(), f =>
            {
                if (!(f is XtraForm_ThemDanhSachNhaThauVaoDuAn form)) return false;
                var list = F<CheckedListBox>(form, "clb_NhaThau");
                // Items read "code - name"; an empty code leaves a leading space.
                listed = list.Items.Cast<string>().ToArray();
                XtraMessageBox.AutoAnswer = DialogResult.OK;
                // With nothing checked the add is refused with a message.
                F<SimpleButton>(form, "sb_Them").PerformClick();
                refused = new[] { XtraMessageBox.LastText };
                list.SetItemChecked(0, true);
                list.SetItemChecked(1, true);
                F<SimpleButton>(form, "sb_Them").PerformClick();
                after = list.Items.Cast<string>().ToArray();
                form.Close();
                return true;
            });

            // C3, C4 and C5 are listed, while C1 and C2, linked to NT1 and NTP1, are not.
            Assert.Equal(new[] { "HB - Hòa Bình", " - Minh Phát", " - Tổ Lan" }, listed);
            Assert.Equal(new[] { "Vui lòng chọn ít nhất 1 nhà thầu để thêm vào dự án!" }, refused);
            Assert.Equal(new[] { " - Tổ Lan" }, after);
            // The two checked companies become DA1 subcontractors with their phone and link,
            // SortIds 3 and 4 after NTP2's 2, and leave the list.
            Assert.Equal(new[] { "Hòa Bình|0902|C3|3", "Minh Phát|0904|C4|4" },
                File("SELECT Ten, DienThoai, CodeDanhSachNhaThau, SortId FROM Tbl_ThongTinNhaThauPhu WHERE Code NOT LIKE 'NTP_' ORDER BY SortId"));
            // The unit picker lists main contractors, then subcontractors, then teams.
            Assert.Equal(new[] { "Thầu chính 1", "Thầu phụ A", "Thầu phụ B", "Hòa Bình", "Minh Phát", "Tổ đội 1" },
                SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource.Select(x => x.Ten));
        }

        [Fact]
        public void UnitTabsListTheProjectUnitsAndSaveTheirEdits()
        {
            Tab("xtraTabPage_NhaThauPhu");
            // The phone of the list row, where the tab saves it, else of the unit; the sum of the unit's contracts.
            Assert.Equal(new[] { "Thầu phụ A|Sông Đà|SD|0905|500", "Thầu phụ B||||" }, Grid("gc_NTP", "TenNhaThau", "Ten", "MaNhaThau", "DienThoai", "HDTongHop"));

            Edit("gc_NTP", 0, "TenNhaThau", "Thầu phụ Sông Đà");
            // The phone edit is saved to the linked list row C2, not to the unit.
            Edit("gc_NTP", 0, "DienThoai", "0912");
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            // NTP2 has no list row: the rename is refused with a message, the stored name stays
            // and the cell is cleared.
            Edit("gc_NTP", 1, "TenNhaThau", "Đổi tên");
            Assert.StartsWith("Nhà thầu chưa được thêm vào danh sách tổng", XtraMessageBox.LastText);
            Assert.Equal(new[] { "Thầu phụ Sông Đà", "Thầu phụ B" }, File("SELECT Ten FROM Tbl_ThongTinNhaThauPhu ORDER BY SortId"));
            Assert.Equal(new[] { "0912" }, File("SELECT DienThoai FROM Tbl_PAKT_DanhSachNhaThau WHERE Code = 'C2'"));
            Assert.Equal("", Grid("gc_NTP", "TenNhaThau")[1]);
            // Leaving the tab and coming back reloads it, now showing C2's stored phone.
            Tab("xtraTabPage_ToDoi");
            Tab("xtraTabPage_NhaThauPhu");
            Assert.Equal("0912", Grid("gc_NTP", "DienThoai")[0]);

            // The main-contractor tab shows NT1 with C1's name and phone.
            Tab("xtraTab_ThauChinh");
            Assert.Equal(new[] { "Thầu chính 1|Hòa Bình|0901" }, Grid("gc_ThauChinh", "TenNhaThau", "Ten", "DienThoai"));
        }

        [Fact]
        public void RenameFromTheListRewritesTheNamesOfTheShownCategory()
        {
            // Yes answers the confirmation box of each rename.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            Tab("xtraTab_ThauChinh");
            C<SimpleButton>("sb_CapNhapTenNhaThau").PerformClick();
            // The main-contractor tab renames the main contractors (slip 5).
            Assert.Equal(new[] { "Hòa Bình" }, Grid("gc_ThauChinh", "TenNhaThau"));
            Tab("xtraTabPage_NhaThauPhu");
            C<SimpleButton>("sb_CapNhapTenNhaThau").PerformClick();
            // On the subcontractor tab only NTP1 changes, to C2's name; NTP2 has no link and the
            // team TD1 keeps its name.
            Assert.Equal(new[] { "NT1|Hòa Bình", "NTP1|Sông Đà", "NTP2|Thầu phụ B", "TD1|Tổ đội 1" },
                File("SELECT Code, Ten FROM Tbl_ThongTinNhaThau UNION ALL SELECT Code, Ten FROM Tbl_ThongTinNhaThauPhu UNION ALL SELECT Code, Ten FROM Tbl_ThongTinToDoiThiCong"));
        }

        [Fact]
        public void MoveTakesUnusedUnitsToAnotherCategoryAndRefusesUsedOnes()
        {
            Tab("xtraTabPage_NhaThauPhu");
            // Both subcontractors are chosen, then the menu handler is called directly with a row
            // menu, as a right click would call it.
            Select("gc_NTP", 0, 1);
            var view = (GridView)C<GridControl>("gc_NTP").MainView;
            var e = new PopupMenuShowingEventArgs(GridMenuType.Row, Point.Empty);
            page.GetType().GetMethod("gv_NTP_PopupMenuShowing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { view, e });
            // The handler adds a single submenu whose items are the target categories.
            var item = ((DXSubMenuItem)e.Menu.Items.Single()).Items.Single(x => x.Caption == "TỔ ĐỘI THI CÔNG");
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            item.PerformClick();

            // NTP2 has a work: it stays.
            Assert.Equal("Chuyển nhà thầu hoàn thành!!!!", XtraMessageBox.LastText);
            Assert.Equal(new[] { "Thầu phụ B" }, Grid("gc_NTP", "TenNhaThau"));
            // NTP1 moves to the team table keeping code, project, name, phone, link and SortId;
            // TD1, seeded without phone, link or SortId, reads blank and 0.
            Assert.Equal(new[] { "NTP1|DA1|Thầu phụ A|0905|C2|1", "TD1|DA1|Tổ đội 1|||0" },
                File("SELECT * FROM Tbl_ThongTinToDoiThiCong ORDER BY Code"));
            // The picker now lists the moved unit under the team key.
            Assert.Contains("Thầu phụ A", SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource.Where(x => x.ColCodeFK == "CodeToDoi").Select(x => x.Ten));
        }

        [Fact]
        public void ExportAsksForRegistrationWhichTheLicenceServerRefusesAndWritesNothing()
        {
            // The licence server setting is pointed at a local server on a free port and restored
            // in finally, even when an assertion fails.
            int port = FreePort();
            var address = Settings["LicenceServerAddress"];
            Settings["LicenceServerAddress"] = $"http://localhost:{port}/";
            string answer = null;
            try
            {
                // The using block bounds the server's life to the export attempt.
                using (new LicenceServer.Server($"http://localhost:{port}/"))
                    WithDialogs(() => C<SimpleButton>("sb_XuatFile").PerformClick(), f =>
                    {
                        if (!(f is Frm_FormBase form)) return false;
                        // The registration form is filled and sent; OK closes the refusal box once
                        // its text is taken.
                        F<TextEdit>(form, "te_HoTen").Text = "Nguyễn Văn A";
                        F<TextEdit>(form, "te_SerialNo").Text = "ABCD-1234";
                        XtraMessageBox.AutoAnswer = DialogResult.OK;
                        F<SimpleButton>(form, "sb_DangKy").PerformClick();
                        answer = XtraMessageBox.LastText;
                        form.Close();
                        return true;
                    });
            }
            finally { Settings["LicenceServerAddress"] = address; }

            Assert.Equal("Đăng ký bản quyền không thành công: " + LicenceServer.Server.Refusal, answer);
            // A refused registration leaves the key info's name empty.
            Assert.Equal("", BaseFrom.BanQuyenKeyInfo.FullName);
            // The export stopped before its save dialog.
            Assert.Equal("", SharedControls.saveFileDialog.FileName);
        }
    }
}
