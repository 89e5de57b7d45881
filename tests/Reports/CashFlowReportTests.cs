/*
 * Exercises the cash-flow report form opened from the main window's report menu, against a new
 * SQLite file seeded with ProjectSql. xUnit builds a new instance for each test, so the
 * constructor seeds the data, shows BaseFrom, clicks the menu item, picks DA1 and keeps the form
 * and its preview control. Dispose clears the static message-box and folder-dialog answers and
 * disposes the main window. Choose picks a template. Fill360 sets the 360 template's period mode
 * and range and switches the preview to the filled sheet. Row reads one data row by its header
 * keys, so assertions name columns rather than cell addresses.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.ViewModel;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.Reports
{
    public class CashFlowReportTests : IDisposable
    {
        // One project: a site, an item with a route section, a group (works W1, W2) and W3 outside it, each planned
        // every day of January and February 2024 (values a day: W1 1000, W2 4000, W3 1500). Three companies with
        // units in the project, contracts, receipts (owner) and payments (subcontractor, supplier), and a free cost
        // tree: C1 (subcontractor directly) > C11 (supplier), C12 (subcontractor).
        public const string ProjectSql = @"
INSERT INTO Tbl_ThongTinDuAn (Code, TenDuAn, DiaChi) VALUES ('DA1', 'Cầu Bến Thủy', 'Nghệ An');
INSERT INTO Tbl_ThongTinCongTrinh (Code, CodeDuAn, Ten) VALUES ('CT1', 'DA1', 'Cầu chính');
INSERT INTO Tbl_ThongTinHangMuc (Code, CodeCongTrinh, Ten) VALUES ('HM1', 'CT1', 'Mố trụ');
INSERT INTO Tbl_TDKH_PhanTuyen (Code, CodeHangMuc, Ten) VALUES ('PT1', 'HM1', 'Tuyến 1');
INSERT INTO Tbl_TDKH_NhomCongTac (Code, Ten, DonVi) VALUES ('N1', 'Bê tông', 'm3');
INSERT INTO Tbl_ThongTinNhaThau (Code, CodeDuAn, Ten, CodeDanhSachNhaThau) VALUES ('NT1', 'DA1', 'Tổng thầu', 'DS1');
INSERT INTO Tbl_ThongTinNhaThauPhu (Code, CodeDuAn, Ten, CodeDanhSachNhaThau) VALUES ('TP1', 'DA1', 'Thầu phụ', 'DS2');
INSERT INTO Tbl_ThongTinNhaCungCap (Code, CodeDuAn, Ten, CodeDanhSachNhaThau) VALUES ('NCC1', 'DA1', 'Thép', 'DS3');
INSERT INTO Tbl_TDKH_DanhMucCongTac (Code, CodeHangMuc, CodePhanTuyen, MaHieuCongTac, TenCongTac, DonVi) VALUES
 ('DM1', 'HM1', 'PT1', 'AF.1', 'Bê tông móng', 'm3'), ('DM2', 'HM1', 'PT1', 'AF.2', 'Bê tông trụ', 'm3'), ('DM3', 'HM1', 'PT1', 'AB.1', 'Đào đất', 'm3');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan (Code, CodeCongTac, CodeHangMuc, CodePhanTuyen, CodeNhom, CodeNhaThau, DonGia, KhoiLuongHopDongChiTiet, NgayBatDau, NgayKetThuc, SortId) VALUES
 ('W1', 'DM1', 'HM1', 'PT1', 'N1', 'NT1', 1000, 60, '2024-01-01', '2024-02-29', 1), ('W2', 'DM2', 'HM1', 'PT1', 'N1', 'NT1', 2000, 120, '2024-01-01', '2024-02-29', 2),
 ('W3', 'DM3', 'HM1', 'PT1', NULL, 'NT1', 500, 180, '2024-01-01', '2024-02-29', 3);
WITH RECURSIVE d(n) AS (SELECT 0 UNION ALL SELECT n + 1 FROM d WHERE n < 59)
INSERT INTO Tbl_TDKH_KhoiLuongCongViecTungNgay (Code, CodeCongTacTheoGiaiDoan, Ngay, KhoiLuongKeHoach)
SELECT w.Code || '_' || n, w.Code, date('2024-01-01', '+' || n || ' days'), w.Kl FROM d, (SELECT 'W1' Code, 1 Kl UNION ALL SELECT 'W2', 2 UNION ALL SELECT 'W3', 3) w;
INSERT INTO Tbl_PAKT_DanhSachNhaThau (Code, CodeDuAn, MaNhaThau, Ten, GiaTriHD, IsHopDongChinhAB, SortId) VALUES
 ('DS1', 'DA1', 'CDT', 'Ban quản lý dự án', 1080000000, 1, 1), ('DS2', 'DA1', 'TP01', 'Công ty Hòa Bình', 540000000, 0, 2), ('DS3', 'DA1', 'NCC01', 'Thép Việt', 216000000, 0, 3);
INSERT INTO Tbl_TaoHopDongMoi (Code, CodeDonViThucHien, GiaTriHopDong) VALUES ('HD1', 'NT1', 1000000000), ('HD2', 'TP1', 500000000), ('HD3', 'NCC1', 200000000);
INSERT INTO Tbl_PAKT_LoaiChiPhi (Code, Ten) VALUES ('L1', 'H. đơn trước thuế'), ('L2', 'VAT ra'), ('L3', 'Đã thanh toán'), ('L4', 'VAT vào'), ('L5', 'Tạm ứng');
INSERT INTO Tbl_PAKT_GiaTriHangNgay (Code, CodeDuAn, Ngay, DienGiai, CodeNhaThau, CodeNhaThauPhu, CodeNCC, GiaTri, LoaiChiPhi, ThuChi, SortId) VALUES
 ('G1', 'DA1', '2024-01-10 00:00:00.000', 'Hóa đơn đợt 1', 'NT1', NULL, NULL, 100000000, 'L1', 'Thu', 1), ('G2', 'DA1', '2024-01-10 00:00:00.000', 'VAT đợt 1', 'NT1', NULL, NULL, 10000000, 'L2', 'Thu', 2),
 ('G3', 'DA1', '2024-01-20 00:00:00.000', 'Thanh toán đợt 1', 'NT1', NULL, NULL, 80000000, 'L3', 'Thu', 3), ('G4', 'DA1', '2024-01-15 00:00:00.000', 'Hóa đơn thầu phụ', NULL, 'TP1', NULL, 50000000, 'L1', 'Chi', 4),
 ('G5', 'DA1', '2024-01-15 00:00:00.000', 'VAT thầu phụ', NULL, 'TP1', NULL, 5000000, 'L4', 'Chi', 5), ('G6', 'DA1', '2024-02-05 00:00:00.000', 'Trả thầu phụ', NULL, 'TP1', NULL, 40000000, 'L3', 'Chi', 6),
 ('G7', 'DA1', '2024-01-05 00:00:00.000', 'Tạm ứng thầu phụ', NULL, 'TP1', NULL, 10000000, 'L5', 'Chi', 7), ('G8', 'DA1', '2024-01-12 00:00:00.000', 'Hóa đơn thép', NULL, NULL, 'NCC1', 20000000, 'L1', 'Chi', 8),
 ('G9', 'DA1', '2024-02-10 00:00:00.000', 'Trả tiền thép', NULL, NULL, 'NCC1', 15000000, 'L3', 'Chi', 9);
INSERT INTO Tbl_PAKT_ChiPhiTuDo (Code, Ten, CodeChiPhiCha, SortId) VALUES ('C1', 'Chi phí trực tiếp', NULL, 1), ('C11', 'Vật liệu', 'C1', 1), ('C12', 'Nhân công', 'C1', 2);
INSERT INTO Tbl_PAKT_ChiPhiInNhaThau (Code, CodeChiPhi, CodeNhaThau, PAKT) VALUES ('P1', 'C1', 'DS2', 300000000), ('P2', 'C11', 'DS3', 200000000), ('P3', 'C12', 'DS2', 100000000);";

        /// <summary>
        /// The main window owns the report form, and disposing it in Dispose ends each test.
        /// </summary>
        private readonly BaseFrom main;
        private readonly XtraForm_BaoCaoDongTienTheoNgayThangNam form;
        private readonly uc_BaoCao preview;
        /// <summary>
        /// FillEconomicCost sets this to the texts of the company dialog's list, so a test can
        /// check which companies were offered.
        /// </summary>
        private List<string> listed;

        public CashFlowReportTests()
        {
            // The recursive query in ProjectSql makes 60 days, n 0 to 59, from 1 January to 29
            // February 2024, a leap year. Daily quantities of 1, 2 and 3 at prices of 1000, 2000
            // and 500 give day values of 1000, 4000 and 1500.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(ProjectSql);
            // OK answers every message box raised while the form loads and fills, until a test or
            // Dispose changes it.
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            main = new BaseFrom();
            main.Show();
            var menu = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(x => x.Text == "Báo cáo");
            menu.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Báo cáo dòng tiền").PerformClick();
            // After the menu click, the main window owns exactly one form of this type.
            form = main.OwnedForms.OfType<XtraForm_BaoCaoDongTienTheoNgayThangNam>().Single();
            preview = F<uc_BaoCao>(form, "uc_BaoCao1");
            // Choosing DA1 here makes every test start with the project selected on the form.
            F<SearchLookUpEdit>(form, "slke_ThongTinDuAn").EditValue = "DA1";
        }

        public void Dispose()
        {
            // These answers are static; clearing them keeps one test's queued replies from
            // reaching the next.
            XtraMessageBox.AutoAnswer = null;
            XtraMessageBox.AutoAnswers.Clear();
            XtraFolderBrowserDialog.AutoSelectedPath = null;
            main.Dispose();
        }

        private void Choose(string template)
        {
            var lookup = F<SearchLookUpEdit>(form, "slke_ChonMauBaoCao");
            // The lookup's value is the FileViewModel itself, found in the data source by file
            // name; Single throws if the template is absent.
            lookup.EditValue = ((List<FileViewModel>)lookup.Properties.DataSource).Single(x => x.FileName == template);
        }

        /// <summary>
        /// Works for any BaseEdit found by name, such as a date, spin or lookup editor.
        /// </summary>
        private void Set(string editor, object value) => F<BaseEdit>(form, editor).EditValue = value;

        /// <summary>Key (sheet row 1) → value of the Data row whose TenCongTac/Ten is name.</summary>
        private static Dictionary<string, CellValue> Row(Worksheet ws, string nameKey, string name)
        {
            // Header keys come from sheet row 0, for every column up to the right edge of the Data
            // range.
            var data = ws.Range["Data"];
            var keys = Enumerable.Range(0, data.RightColumnIndex + 1).ToDictionary(c => c, c => ws[0, c].Value.ToString());
            int col = keys.Single(x => x.Value == nameKey).Key;
            // Takes the first row inside Data whose nameKey column holds the given text; First
            // throws when none matches.
            int row = Enumerable.Range(data.TopRowIndex, data.RowCount).First(r => ws[r, col].Value.ToString() == name);
            // Header texts must be unique across those columns, or ToDictionary throws.
            return keys.ToDictionary(x => x.Value, x => ws[row, x.Key].Value);
        }

        private Worksheet Fill360(int mode, DateTime from, DateTime to)
        {
            Choose("Tổng hợp dòng tiền 360.xlsx");
            // Mode 0 uses the day pickers; any other mode uses the month pickers.
            F<ComboBoxEdit>(form, "cbe_CachLocKyTH").SelectedIndex = mode;
            Set(mode == 0 ? "de_NBD" : "de_ThangBD", from);
            Set(mode == 0 ? "de_NKT" : "de_ThangKT", to);
            // Switching the preview to index 1 fills the template, so tests set it back to 0
            // before filling again.
            preview.PreviewSelectedIndex = 1;
            return preview.SpreadSheet.Document.Worksheets["TH DÒNG TIỀN"];
        }

        [Fact]
        public void TemplatesAreListedAndPreviewed()
        {
            var files = (List<FileViewModel>)F<SearchLookUpEdit>(form, "slke_ChonMauBaoCao").Properties.DataSource;
            // Sorted so that the check does not depend on the order in which the list is built.
            Assert.Equal(new[] { "Chi phí kinh tế.xlsx", "Tổng hợp dòng tiền 360.xlsx" }, files.Select(x => x.FileName).OrderBy(x => x));
            Choose("Chi phí kinh tế.xlsx");
            Assert.Contains("Nguồn - Nhập", preview.SpreadSheet.Document.Worksheets.Select(x => x.Name));
            Choose("Tổng hợp dòng tiền 360.xlsx");
            Assert.Equal("TH DÒNG TIỀN", preview.SpreadSheet.ActiveWorksheet.Name);
            // Choosing a template only previews it, and the preview stays at index 0 until a fill
            // is requested.
            Assert.Equal(0, preview.PreviewSelectedIndex);
            // Clearing the choice leaves the last previewed sheet in place.
            Set("slke_ChonMauBaoCao", null);
            Assert.Equal("TH DÒNG TIỀN", preview.SpreadSheet.ActiveWorksheet.Name);

            // A "Manage" project is left out of the form's list, not out of the main window's.
            DataProvider.InstanceTHDA.ExecuteNonQuery("INSERT INTO Tbl_ThongTinDuAn (Code, TenDuAn) VALUES ('Manage', 'Quản lý')");
            // The form's project list is checked after the main window reloads its projects.
            main.Fcn_LoadDuAn();
            Assert.Equal(new[] { "DA1" }, ((List<ThongTinDuAnExtensionViewModel>)F<SearchLookUpEdit>(form, "slke_ThongTinDuAn").Properties.DataSource).Select(x => x.Code));
            Assert.Contains("Manage", ((List<ThongTinDuAnExtensionViewModel>)SharedControls.slke_ThongTinDuAn.Properties.DataSource).Select(x => x.Code));
        }

        [Fact]
        public void CashFlow360FillsOneColumnPerPeriodWithThePlannedValues()
        {
            // A step of 6 gives 7-day periods, each starting 7 days after the previous one.
            Set("se_BuocNhayNgay", 6m);
            var ws = Fill360(0, new DateTime(2024, 1, 1), new DateTime(2024, 2, 29));

            var w2 = Row(ws, "TenCongTac", "Bê tông trụ");
            // 7-day periods; the one reaching into February ends on 31 January; the last is the end day alone.
            var periods = new[] { "1_1_2024", "8_1_2024", "15_1_2024", "22_1_2024", "29_1_2024", "1_2_2024", "8_2_2024", "15_2_2024", "22_2_2024", "29_2_2024" };
            // Only the period columns end in _2024, so other headers drop out.
            Assert.Equal(periods, w2.Keys.Where(k => k.EndsWith("_2024")));
            // W2 is worth 4000 a day. A full period is 7 × 4000 = 28000, 29–31 January is 3 × 4000
            // = 12000, and 29 February alone is 4000. The sum, 240000, is 60 × 4000.
            Assert.Equal(new double[] { 28000, 28000, 28000, 28000, 12000, 28000, 28000, 28000, 28000, 4000 }, periods.Select(p => w2[p].NumericValue));
            Assert.Equal(240000, w2["GiaTri"].NumericValue);
            Assert.Equal(60, w2["SoNgay"].NumericValue);
            // Group (W1 + W2) and total (all three works) sum their children.
            Assert.Equal(7 * 5000, Row(ws, "TenCongTac", "BÊ TÔNG")["1_1_2024"].NumericValue);
            // 29–31 January for all three works is 3 days × (1000 + 4000 + 1500).
            Assert.Equal(3 * 6500, Row(ws, "TypeRow", "SUMTT")["29_1_2024"].NumericValue);
            // A3 carries the project's TenDuAn.
            Assert.Equal("Dự án: Cầu Bến Thủy", ws.Range["A3"].Value.ToString());

            // The last period, running into the next month, is cut at the month end too: "1-2" under "Tháng 2".
            preview.PreviewSelectedIndex = 0;
            // Setting the preview back to 0 made this Fill360 request a new fill.
            ws = Fill360(0, new DateTime(2024, 1, 1), new DateTime(2024, 2, 2));
            w2 = Row(ws, "TenCongTac", "Bê tông trụ");
            Assert.Equal(periods.Take(6), w2.Keys.Where(k => k.EndsWith("_2024")));
            // 29–31 Jan is 3 × 4000 and 1–2 Feb is 2 × 4000.
            Assert.Equal(new double[] { 12000, 8000 }, new[] { "29_1_2024", "1_2_2024" }.Select(p => w2[p].NumericValue));
            // Sheet row 6 holds the month heading above each period column; the search covers the
            // first 50 columns for the period key.
            Assert.Equal("Tháng 2", ws[6, Enumerable.Range(0, 50).First(c => ws[0, c].Value.ToString() == "1_2_2024")].Value.ToString());
        }

        [Fact]
        public void CashFlow360HalfMonthsAndMonths()
        {
            // Half-month mode over January and February gives 1–14 (14 days), 15–31 (17), 1–14
            // (14) and 15–29 (15), at W3's 1500 a day.
            var ws = Fill360(1, new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
            var w3 = Row(ws, "TenCongTac", "Đào đất");
            Assert.Equal(new[] { "1_1_2024", "15_1_2024", "1_2_2024", "15_2_2024" }, w3.Keys.Where(k => k.EndsWith("_2024")));
            Assert.Equal(new double[] { 14 * 1500, 17 * 1500, 14 * 1500, 15 * 1500 }, w3.Where(x => x.Key.EndsWith("_2024")).Select(x => x.Value.NumericValue));

            // With cbbe_WeekBegin at index 1, a range of January alone gives a single period,
            // keyed 15_1_2024.
            F<ComboBoxEdit>(form, "cbbe_WeekBegin").SelectedIndex = 1;
            preview.PreviewSelectedIndex = 0;
            ws = Fill360(1, new DateTime(2024, 1, 1), new DateTime(2024, 1, 1));
            Assert.Equal(new[] { "15_1_2024" }, Row(ws, "TenCongTac", "Đào đất").Keys.Where(k => k.EndsWith("_2024")));

            preview.PreviewSelectedIndex = 0;
            // Month mode sums whole months: 31 and 29 days of W3.
            ws = Fill360(2, new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
            w3 = Row(ws, "TenCongTac", "Đào đất");
            Assert.Equal(new double[] { 31 * 1500, 29 * 1500 }, new[] { "1_1_2024", "1_2_2024" }.Select(p => w3[p].NumericValue));
            // Sheet row index 7 is hidden in month mode.
            Assert.False(ws.Rows[7].Visible);
        }

        [Fact]
        public void CashFlow360RefusesAZeroStep()
        {
            // A zero step is refused with a message and no fill.
            Set("se_BuocNhayNgay", 0m);
            Fill360(0, new DateTime(2024, 1, 1), new DateTime(2024, 1, 31));
            Assert.Equal("Vui lòng chọn BƯỚC NHẢY lớn hơn 0!", XtraMessageBox.LastText);
            // After the refusal, the preview stays on the unfilled template.
            Assert.Equal(0, preview.PreviewSelectedIndex);
        }
    
        /// <summary>Switches "Chi phí kinh tế" to the filled report; in the company dialog checks the companies whose code is listed, then confirms.</summary>
        private Workbook FillEconomicCost(params string[] maNhaThau)
        {
            Choose("Chi phí kinh tế.xlsx");
            // The range runs from 31 January to 29 February. Every seeded payment row falls on or
            // before the end day, and only the January rows fall on or before the start day.
            Set("de_NBD", new DateTime(2024, 1, 31));
            Set("de_NKT", new DateTime(2024, 2, 29));
            // WithDialogs runs the fill and hands dialogs to the callback. The callback returns
            // false for a form without Uc_LuaChonNhaThau, and true once it has handled the company
            // list.
            WithDialogs(() => preview.PreviewSelectedIndex = 1, f =>
            {
                var uc = f.Controls.OfType<Uc_LuaChonNhaThau>().SingleOrDefault();
                if (uc == null) return false;
                var list = F<CheckedListBox>(uc, "clb_NhaThau");
                listed = list.Items.Cast<object>().Select(x => x.ToString()).ToList();
                // An item is checked when its text starts with a chosen code and a space, e.g.
                // "NCC01 - Thép Việt" for NCC01. With no codes passed, nothing is checked.
                for (int i = 0; i < list.Items.Count; i++) list.SetItemChecked(i, maNhaThau.Any(m => list.Items[i].ToString().StartsWith(m + " ")));
                F<SimpleButton>(uc, "sb_XacNhan").PerformClick();
                return true;
            });
            return (Workbook)preview.SpreadSheet.Document;
        }

        [Fact]
        public void EconomicCostFillsItsSheetsAndOneSheetPerChosenCompany()
        {
            // CDT is DS1's MaNhaThau and TP01 is DS2's.
            var wb = FillEconomicCost("CDT", "TP01");

            // Each chosen company gets a sheet named with its position and its name; the supplier
            // NCC01 gets none.
            Assert.Equal(new[] { "Tổng hợp (Lọc PAKT)", "Ma (Thầu phụ_ NCC-TH chi)", "Nguồn - Nhập", "1.Ban quản lý dự án", "2.Công ty Hòa Bình" },
                wb.Worksheets.Where(x => x.Visible).Select(x => x.Name));
            var ma = wb.Worksheets["Ma (Thầu phụ_ NCC-TH chi)"];
            // GiaTriHD is DS2's value from Tbl_PAKT_DanhSachNhaThau.
            Assert.Equal(540000000, Row(ma, "MaNhaThau", "TP01")["GiaTriHD"].NumericValue);
            Assert.Equal("=J6+K6", ma.Range["I6"].Formula);
            // Counts filled cells in column B between rows 4 and 19: the nine receipt and payment
            // rows, G1 to G9.
            Assert.Equal(9, Enumerable.Range(0, 20).Count(r => wb.Worksheets["Nguồn - Nhập"][r, 1].Value.ToString().Length > 0 && r > 3));
            // The subcontractor's sheet: invoices and VAT up to the end day and up to the start day, paid (+ advance).
            var tp = wb.Worksheets["2.Công ty Hòa Bình"];
            Assert.Equal("TP01", tp.Range["MaNhaThau"].Value.ToString());
            // Row 12 covers up to 29 Feb: invoice G4 50 M, VAT G5 5 M, paid G6 40 M and advance G7
            // 10 M. Row 13 covers up to 31 Jan: invoice 50 M and paid 0, because G6 is dated 5
            // February.
            Assert.Equal(new double[] { 50000000, 5000000, 40000000, 10000000, 50000000, 0 },
                new[] { "E12", "F12", "G12", "I12", "E13", "G13" }.Select(c => tp.Range[c].Value.NumericValue));

            var th = wb.Worksheets["Tổng hợp (Lọc PAKT)"];
            Assert.Equal(new DateTime(2024, 2, 29), th.Range["End"].Value.DateTimeValue);
            var ab = Row(th, "Ten", "Ban quản lý dự án");
            // HopDongPL is HD1's 1 bn; ChiPhi, VAT and DaThanhToan are G1, G2 and G3.
            Assert.Equal((1000000000, 100000000, 10000000, 80000000), (Math.Round(ab["HopDongPL"].NumericValue), ab["ChiPhi"].NumericValue, ab["VAT"].NumericValue, ab["DaThanhToan"].NumericValue));
            var other = Row(th, "Ten", "Doanh thu khác");
            // Doanh thu khác repeats the owner's invoice and VAT, with the whole VAT under VATDN
            // and none under VATKN.
            Assert.Equal((100000000, 10000000, 10000000, 0), (other["ChiPhi"].NumericValue, other["VAT"].NumericValue, other["VATDN"].NumericValue, other["VATKN"].NumericValue));
            // The subcontractor sits directly under C1 and under C12: two rows, each counted once in the totals.
            Assert.Equal(2, Enumerable.Range(0, 40).Count(r => th[r, 1].Value.ToString() == "Công ty Hòa Bình"));
            Assert.Equal(100000000, Row(th, "Ten", "Chi phí trực tiếp")["ChiPhi"].NumericValue);
            Assert.Equal(100000000, Row(th, "Ten", "TỔNG CHI PHÍ")["ChiPhi"].NumericValue);
            // The fill leaves the summary sheet active.
            Assert.Equal("Tổng hợp (Lọc PAKT)", wb.Worksheets.ActiveWorksheet.Name);
        }

        [Fact]
        public void EconomicCostByProjectListsTheCompaniesOfTheChosenKindsAndRefusesAnEmptyChoice()
        {
            // Filtering by project and by the supplier kind limits the company list to NCC1's
            // entry.
            F<CheckEdit>(form, "ce_XuatTheoDA").Checked = true;
            F<CheckedComboBoxEdit>(form, "Cbe_LoaiNT").EditValue = "DVTH.CodeNCC";
            // No codes are passed, so the dialog is confirmed with nothing checked.
            FillEconomicCost();
            Assert.Equal(new[] { "NCC01 - Thép Việt" }, listed);
            Assert.Equal("Vui lòng chọn ít nhất 1 nhà thầu!!!!", XtraMessageBox.LastText);
            // The refusal leaves the preview on index 0.
            Assert.Equal(0, preview.PreviewSelectedIndex);
        }

        [Fact]
        public void ExportWritesPdfAndExcelIntoTheChosenFolder()
        {
            // The month-mode fill is the report that gets exported.
            var ws = Fill360(2, new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
            // A new empty folder, so each Single below finds only this export's file.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            XtraFolderBrowserDialog.AutoSelectedPath = folder;
            // The box: "File PDF" (OK), then "File Excel" (Yes); each time "open the file?" is answered No.
            foreach (var answer in new[] { DialogResult.OK, DialogResult.No, DialogResult.Yes, DialogResult.No }) XtraMessageBox.AutoAnswers.Enqueue(answer);
            // Two clicks: the first writes the PDF and the second the Excel file, each taking two
            // of the queued answers in order.
            F<SimpleButton>(preview, "sb_Xuat").PerformClick();
            F<SimpleButton>(preview, "sb_Xuat").PerformClick();

            // File names start with the template name and an underscore, and the wildcard matches
            // the rest.
            var pdf = Assert.Single(Directory.GetFiles(folder, "Tổng hợp dòng tiền 360_*.pdf"));
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            // The PDF's raw text contains W3's name as "Dao dat".
            Assert.Contains("Dao dat", File.ReadAllText(pdf));
            var xlsx = Assert.Single(Directory.GetFiles(folder, "Tổng hợp dòng tiền 360_*.xlsx"));
            // ClosedXML opens the saved workbook apart from the DevExpress document, and its A3
            // must match the preview's project line.
            using (var saved = new ClosedXML.Excel.XLWorkbook(xlsx))
                Assert.Equal(ws.Range["A3"].Value.ToString(), saved.Worksheet("TH DÒNG TIỀN").Cell("A3").GetString());
        }
    }
}
