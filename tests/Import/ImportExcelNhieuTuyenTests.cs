/*
 * Drives the multi-route Excel import form end to end against a fresh SQLite database and a
 * generated workbook. The constructor writes the project rows and the workbook. OpenMapped opens
 * the form, answers its file dialog and fills the column mapping. Each test then presses the read
 * button and checks the written rows, totalled per route, through Query. Message boxes are
 * answered automatically for the life of each test, and Dispose clears that answer and disposes
 * the main window.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using PhanMemQuanLyThiCong;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.Import
{
    public class ImportExcelNhieuTuyenTests : IDisposable
    {
        private readonly BaseFrom main;
        // in a folder of its own: Mono's file dialog makes thumbnails of the images beside it and can hang on closing
        private readonly string file = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, "DuToan.xlsx");

        /// <summary>A project with its stage and a team; a works sheet whose route A is columns E-F (price G) and route B column H (price I),
        /// with a description row ("*T3") under the first work.</summary>
        public ImportExcelNhieuTuyenTests()
        {
            // Each instance opens its own database file under a new GUID, so tests share no rows.
            // TD1 is the only team, which is why every imported work is expected to carry it.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn, NgayBatDau, NgayKetThuc) VALUES ('DA1', 'Đường vành đai', '2024-01-01 00:00:00.000', '2024-01-05 00:00:00.000');
INSERT INTO Tbl_TDKH_GiaiDoanThucHien(Code, CodeDuAn, Ten) VALUES ('GD1', 'DA1', 'Giai đoạn 1');
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội 1');");
            main = new BaseFrom();
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            using (var book = new XLWorkbook())
            {
                var ws = book.AddWorksheet("Dự toán");
                // Row 1 holds the route names over their first columns, E and H. The expected
                // totals show that route A's quantity is E plus F: for AB.111 that is 4 + 6 = 10,
                // priced 100 from G. Route B's quantity is H alone: 3, priced 110 from I.
                var rows = new[]
                {
                    "STT|Mã hiệu|Tên công tác|Đơn vị|Tuyến A|||Tuyến B|", "1|AB.111|Đào đất|m3|4|6|100|3|110", "1|*T3|Đào bằng máy|m3|1|1|0|1|0",
                    "2|AB.112|Đắp đất|m3|1|1|50|2|55",
                    "3|AD.111|Móng cấp phối|m3|5|0|300|7|310", "4|AD.211|Lớp nhựa|m2|10|10|20|30|25", "5|AK.911|Cọc tiêu|cái|2|2|80|4|85",
                };
                for (int r = 0; r < rows.Length; r++)
                {
                    var cells = rows[r].Split('|');
                    for (int c = 0; c < cells.Length; c++)
                        ws.Cell(r + 1, c + 1).Value = double.TryParse(cells[c], out var d) && r > 0 ? (XLCellValue)d : cells[c];
                }
                book.SaveAs(file);
            }
        }

        public void Dispose()
        {
            XtraMessageBox.AutoAnswer = null;
            main.Dispose();
        }

        /// <summary>Opens the form as the menu does, answering its file dialog (Mono's) with the workbook, and maps
        /// columns A-D, rows 2-7 and the two route groups.</summary>
        private XtraForm_ImportExcelNhieuTuyen OpenMapped()
        {
            var form = new XtraForm_ImportExcelNhieuTuyen();
            var dialog = F<OpenFileDialog>(form, "m_openFileDialog");
            // Points the dialog at the test's own folder, where the workbook is the only file.
            dialog.InitialDirectory = Path.GetDirectoryName(file);
            // Reads a private instance field of the dialog by name through reflection. If the name
            // is not found, GetField returns null and the call throws.
            T D<T>(string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            // The file dialog comes up while Show runs, so the answer has to come from a timer
            // whose ticks are pumped by the dialog's message loop. It checks every 100 ms until
            // the dialog window is visible.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (D<Form>("form")?.Visible != true) return;
                    // Stops first, so a later tick cannot type and click again on a dialog that is
                    // already closing.
                    timer.Stop();
                    D<ComboBox>("fileNameComboBox").Text = file;
                    D<Button>("openSaveButton").PerformClick();
                };
                timer.Start();
                form.Show();
            }
            foreach (var (box, col) in new[] { ("txt_congtrinh_stt", "A"), ("txtCTMaDuToan", "B"), ("txtCTTenCongTac", "C"), ("txtCTDonVi", "D"),
                ("textEdit1", "E"), ("textEdit2", "F"), ("textEdit9", "G"), ("textEdit3", "H"), ("textEdit4", "H"), ("textEdit10", "I") })
                F<TextEdit>(form, box).EditValue = col;
            // Data starts under the header. The form fills the end row from the sheet itself,
            // which the test expects to be 7.
            F<SpinEdit>(form, "nud_congtrinh_begin").EditValue = 2m;
            F<NumericUpDown>(form, "nud_SoNhom").Value = 2;
            F<NumericUpDown>(form, "nud_DongNhom").Value = 1;
            return form;
        }

        private static DataTable Query(string sql) => DataProvider.InstanceTHDA.ExecuteQuery(sql);

        [Fact]
        public void TwoGroupsImportTwoRoutesWithTheirQuantitiesIntoANewSiteThenTheSameSite()
        {
            var form = OpenMapped();
            Assert.Equal(file, F<HyperLinkEdit>(form, "hLE_File").EditValue);
            Assert.Equal(7m, F<SpinEdit>(form, "nud_congtrinh_end").EditValue);
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();

            // A successful import closes the form.
            Assert.True(form.IsDisposed);
            // One row per route: number of works, total quantity, total value, number of distinct
            // items and the lowest team code.
            string routes = @"SELECT TP.Ten, COUNT(*), SUM(CT.KhoiLuongToanBo), SUM(CT.KhoiLuongToanBo * CT.DonGia), COUNT(DISTINCT CT.CodeHangMuc), MIN(CT.CodeToDoi)
                FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan CT JOIN Tbl_TDKH_PhanTuyen TP ON TP.Code = CT.CodePhanTuyen GROUP BY TP.Ten ORDER BY TP.Ten";
            Func<string[]> read = () => Query(routes).Rows.Cast<DataRow>().Select(x => string.Join("|", x.ItemArray)).ToArray();
            // Five works a route: the "*T3" row describes a work and is none.
            Assert.Equal(new[] { "Tuyến A|5|41|3320|1|TD1", "Tuyến B|5|46|3700|1|TD1" }, read());

            // The second pass imports the same sheet into the site the first pass created. It must
            // add a second item under that site rather than a new site, which doubles every count
            // except the number of items, which goes from 1 to 2.
            form = OpenMapped();
            F<RadioGroup>(form, "rg_LayDuLieu").SelectedIndex = 1;
            F<LookUpEdit>(form, "lUE_ToChucCaNhan").EditValue = Query("SELECT Code FROM Tbl_ThongTinCongTrinh").Rows[0][0];
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();

            Assert.Equal(1, Query("SELECT * FROM Tbl_ThongTinCongTrinh").Rows.Count);
            Assert.Equal(new[] { "Tuyến A|10|82|6640|2|TD1", "Tuyến B|10|92|7400|2|TD1" }, read());
        }

        [Fact]
        public void GroupCountShowsThatManyGroupRowsAndAnEmptySttColumnIsRefused()
        {
            var form = OpenMapped();
            // Raising the count from 2 to 3 must reveal the third group's fields and price item,
            // while the fourth stays hidden.
            F<NumericUpDown>(form, "nud_SoNhom").Value = 3;
            Assert.Equal(LayoutVisibility.Always, F<LayoutControlGroup>(form, "lcg_Nhom").Visibility);
            Assert.True(F<TextEdit>(form, "textEdit5").Visible);
            Assert.False(F<TextEdit>(form, "textEdit7").Visible);
            Assert.Equal(new[] { true, true, true, false }, new[] { "lci_DGHaoPhi1", "lci_DGHaoPhi2", "lci_DGHaoPhi3", "lci_DGHaoPhi4" }
                .Select(x => F<LayoutControlItem>(form, x).Visibility == LayoutVisibility.Always));

            // With the STT column empty, the import is refused with a message and no work row is
            // written. The test closes the form itself.
            F<TextEdit>(form, "txt_congtrinh_stt").EditValue = "";
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();
            Assert.Equal("Nhập tên cột STT, Mã công tác và Tên công tác!", XtraMessageBox.LastText);
            Assert.Equal(0, Query("SELECT * FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan").Rows.Count);
            form.Close();
        }
    }
}
