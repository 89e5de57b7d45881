/*
 * These xUnit tests drive the material report form end to end against a fresh SQLite project file.
 * Each test builds the file from the Data rows plus optional extra SQL, opens the main window, and
 * clicks the "Báo cáo" menu item to open the report form. It then picks a template, project and
 * date with Choose, and sets the report control's PreviewSelectedIndex to 1 so the workbook is
 * filled. Results are read by column name from the sheet's "Data" range through Row. Tests that
 * need other rows call Dispose and then Start again, because the constructor has already run Start
 * with no extras.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.ViewModel;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.BaoCao
{
    public partial class XuatBaoCaoVatLieuTests : IDisposable
    {
        /// <summary>
        /// One project: a stage, a site with an item, a main contractor and a team (with one work),
        /// five materials (Cát and Đá in the group Cốt liệu, Máy đào a machine), daily planned
        /// quantities in March and April 2025, two batches whose requests have receipts (Xi măng's
        /// on two days, Đá's with a transport) and issues, a supplier and a machine of the project.
        /// </summary>
        private const string Data = @"
INSERT INTO Tbl_ThongTinDuAn(Code, MaDuAn, TenDuAn, NgayBatDau, NgayKetThuc, CreatedBy) VALUES ('DA1', 'CBT', 'Cầu Bến Thủy', '2025-03-01 00:00:00.000', '2025-04-30 00:00:00.000', 'Nguyễn Văn A');
INSERT INTO Tbl_TDKH_GiaiDoanThucHien(Code, CodeDuAn, Ten) VALUES ('GD1', 'DA1', 'Giai đoạn 1');
INSERT INTO Tbl_ThongTinCongTrinh(Code, CodeDuAn, Ten) VALUES ('CTR1', 'DA1', 'Trụ T1');
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten) VALUES ('HM1', 'CTR1', 'Móng');
INSERT INTO Tbl_ThongTinNhaThau(Code, CodeDuAn, Ten) VALUES ('NT1', 'DA1', 'Thầu chính');
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội 1');
INSERT INTO Tbl_ThongTinNhaCungCap(Code, CodeDuAn, Ten) VALUES ('NCC1', 'DA1', 'Công ty VLXD A');
INSERT INTO Tbl_TDKH_DanhMucCongTac(Code, CodeHangMuc, MaHieuCongTac, TenCongTac, DonVi) VALUES ('DM1', 'HM1', 'AF.111', 'Bê tông móng', 'm3');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeGiaiDoan, CodeCongTac, CodeToDoi, MaHieuCongTac, TenCongTac, DonVi, DonGia, KhoiLuongToanBo) VALUES ('CT1', 'GD1', 'DM1', 'TD1', 'AF.111', 'Bê tông móng', 'm3', 800, 30);
INSERT INTO Tbl_TDKH_TenGopVatTu(Code, CodeDuAn, Ten, DonVi, MaHieu) VALUES ('G1', 'DA1', 'Cốt liệu', 'm3', 'CL');
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeGiaiDoan, CodeHangMuc, CodeNhaThau, CodeGopVatTu, MaVatLieu, VatTu, DonVi, LoaiVatTu, DonGia, KhoiLuongKeHoach, SortId) VALUES
 ('VT1', 'GD1', 'HM1', 'NT1', NULL, 'XM', 'Xi măng', 'tấn', 'Vật liệu', 1000, 100, 1), ('VT2', 'GD1', 'HM1', 'NT1', 'G1', 'C', 'Cát', 'm3', 'Vật liệu', 200, 50, 2),
 ('VT3', 'GD1', 'HM1', 'NT1', 'G1', 'D', 'Đá', 'm3', 'Vật liệu', 300, 40, 3), ('VT4', 'GD1', 'HM1', 'NT1', NULL, 'T', 'Thép', 'kg', 'Vật liệu', 20, 500, 4),
 ('VT5', 'GD1', 'HM1', 'NT1', NULL, 'MD', 'Máy đào', 'ca', 'Máy thi công', 5000, 10, 5);
INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongKeHoach) VALUES
 ('K1', 'VT1', '2025-03-03', 10), ('K2', 'VT1', '2025-03-15', 20), ('K3', 'VT1', '2025-04-02', 15), ('K4', 'VT1', '2025-04-20', 25),
 ('K5', 'VT2', '2025-03-04', 5), ('K6', 'VT2', '2025-04-03', 8), ('K7', 'VT3', '2025-04-03', 6), ('K8', 'VT4', '2025-03-20', 100), ('K9', 'VT5', '2025-04-05', 2);
INSERT INTO Tbl_TDKH_KHVT_DotThucHien(Code, CodeDuAn, CodeNhaThau, Ten, NgayBatDau, NgayKetThuc, SortId) VALUES
 ('DOT1', 'DA1', 'NT1', 'Đợt 1', '2025-03-01 00:00:00.000', '2025-03-31 00:00:00.000', 1), ('DOT2', 'DA1', 'NT1', 'Đợt 2', '2025-04-01 00:00:00.000', '2025-04-30 00:00:00.000', 2);
INSERT INTO Tbl_TDKH_KHVT_VatTuTheoDot(Code, CodeDotKHVT, CodeKHVT, KhoiLuongThiCong, DonGia) VALUES
 ('VD11', 'DOT1', 'VT1', 40, 1000), ('VD12', 'DOT1', 'VT2', 20, 200), ('VD21', 'DOT2', 'VT1', 30, 1000), ('VD23', 'DOT2', 'VT3', 15, 300);
INSERT INTO Tbl_QLVT_YeuCauVatTu(Code, CodeVatTuTheoDot) VALUES ('YC11', 'VD11'), ('YC12', 'VD12'), ('YC21', 'VD21'), ('YC23', 'VD23');
INSERT INTO Tbl_QLVT_Nhapvattu(Code, CodeDeXuat) VALUES ('N11', 'YC11'), ('N12', 'YC12'), ('N21', 'YC21'), ('N23', 'YC23');
INSERT INTO Tbl_QLVT_NhapVattu_KhoiLuongHangNgay(Code, CodeCha, Ngay, KhoiLuong) VALUES ('NH1', 'N11', '2025-03-05', 25), ('NH2', 'N11', '2025-03-10', 15), ('NH3', 'N12', '2025-03-06', 20), ('NH4', 'N21', '2025-04-05', 30), ('NH5', 'N23', '2025-04-06', 10);
INSERT INTO Tbl_QLVT_QLVanChuyen(Code, CodeNhapVT, ThucTeVanChuyen) VALUES ('VC1', 'N23', 5);
INSERT INTO Tbl_QLVT_XuatVatTu(Code, CodeDeXuat) VALUES ('X11', 'YC11'), ('X21', 'YC21'), ('X23', 'YC23');
INSERT INTO Tbl_QLVT_XuatVatTu_KhoiLuongHangNgay(Code, CodeCha, Ngay, KhoiLuong) VALUES ('XH1', 'X11', '2025-03-08', 20), ('XH2', 'X11', '2025-03-12', 10), ('XH3', 'X21', '2025-04-08', 25), ('XH4', 'X23', '2025-04-09', 12);
INSERT INTO Tbl_MTC_DanhSachMay(Code, CodeDuAn, Ten, No, DonVi, GiaCaMayDA, HaoPhi, NgayBatDau, NgayKetThuc) VALUES ('M1', 'DA1', 'Máy đào', 'MD01', 'ca', 800, 1, '2025-03-01', '2025-04-30');";

        /// <summary>
        /// The main window. Start replaces it, and Dispose closes whichever one is current.
        /// </summary>
        private BaseFrom main;
        /// <summary>
        /// The report form found by Start. F, Uc and Book all read through this field, so after a
        /// second Start they follow the new form.
        /// </summary>
        private XtraForm_XuatBaoCaoVatLieu form;

        /// <summary>
        /// xUnit creates a new instance for each test, so each test begins with its own database
        /// file and windows.
        /// </summary>
        public XuatBaoCaoVatLieuTests() => Start("");

        /// <summary>The project file (with more rows when given), the main window and the report form opened from its menu.</summary>
        private void Start(string more)
        {
            // A GUID file name in the temp folder keeps runs from sharing data. Data and the extra
            // SQL run as one batch, in that order, so the extra text can UPDATE or DELETE rows
            // that Data inserted.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(Data + more);
            main = new BaseFrom();
            // Single throws if there is no top menu item with this text or more than one, which
            // fails the test before any report code runs.
            var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Báo cáo");
            menu.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == "Xuất báo cáo vật liệu").PerformClick();
            // Last takes the report form opened most recently. Single would throw if an earlier
            // instance were still listed.
            form = Application.OpenForms.OfType<XtraForm_XuatBaoCaoVatLieu>().Last();
        }

        /// <summary>
        /// xUnit calls this after every test, and some tests also call it themselves before
        /// restarting. Clearing the static auto-answers keeps a value set by one test from
        /// answering dialogs in the next.
        /// </summary>
        public void Dispose()
        {
            XtraMessageBox.AutoAnswer = null;
            XtraFolderBrowserDialog.AutoSelectedPath = null;
            XtraInputBox.AutoAnswer = null;
            form.Dispose();
            main.Dispose();
        }

        /// <summary>
        /// Looks up a named member of the current report form through TestKit.F, cast to T.
        /// </summary>
        private T F<T>(string name) => TestKit.F<T>(form, name);

        /// <summary>
        /// The report control. Setting its PreviewSelectedIndex to 1 fills the workbook, and the
        /// batch test shows a refused fill leaves it at 0.
        /// </summary>
        private uc_BaoCao Uc => F<uc_BaoCao>("uc_BaoCao1");

        /// <summary>
        /// Read again on every use, so after a new template is chosen it returns that template's
        /// workbook.
        /// </summary>
        private IWorkbook Book => Uc.SpreadSheet.Document;

        /// <summary>
        /// The template is chosen first, then project DA1, then the date. Setting EditValue to an
        /// object from the lookup's own list makes it match an item, and Single fails the test if
        /// the file name is missing or listed twice.
        /// </summary>
        private void Choose(string template)
        {
            var slke = F<SearchLookUpEdit>("slke_ChonMauBaoCao");
            slke.EditValue = ((List<FileViewModel>)slke.Properties.DataSource).Single(x => x.FileName == template);
            F<SearchLookUpEdit>("slke_ThongTinDuAn").EditValue = "DA1";
            // 10 April 2025 falls in batch 2 (1 to 30 April), so the batch reports treat batch 1
            // as the earlier period.
            F<DateEdit>("de_begin").DateTime = new DateTime(2025, 4, 10);
        }

        /// <summary>The first row of the sheet's "Data" whose TenCongTac (or key) is ten: key → value, and "#" its row number.</summary>
        private static Dictionary<string, string> Row(Worksheet ws, string ten, string key = "TenCongTac")
        {
            // The named range holds the rows the report fills. The dictionary maps each field name
            // to the column prefix used to build A1 addresses such as "B10".
            var data = ws.Range["Data"];
            var dic = MyFunction.fcn_getDicOfColumn(data);
            // Range row indices are zero-based and A1 addresses are one-based, hence r + 1: row
            // index 9 reads address row 10.
            for (int r = data.TopRowIndex; r <= data.BottomRowIndex; r++)
            {
                // The comparison is exact text, and the first match wins. A name that appears
                // twice, like "Vật liệu rời" in the two-item test, yields only its upper row, so
                // that test scans the rows itself.
                if (ws.Range[dic[key] + (r + 1)].Value.ToString() != ten) continue;
                // Every column is read as text, so numbers compare as strings such as "15000".
                var row = dic.ToDictionary(x => x.Key, x => ws.Range[x.Value + (r + 1)].Value.ToString());
                // "#" holds the one-based row number, so it can be compared with the RowCha cells,
                // which hold a parent's row number.
                row["#"] = (r + 1).ToString();
                return row;
            }
            // Null when no row matches. The TaltaTro test relies on this after switching sheets.
            return null;
        }

        /// <summary>
        /// Checks the template list, the default template, and which period groups each template
        /// shows. It then checks that clearing the selections changes nothing and that a project
        /// coded "Manage" is filtered out of the form's list only.
        /// </summary>
        [Fact]
        public void MenuOpensTheFormWhichListsPreviewsTemplatesAndShowsTheirOptions()
        {
            // The list is read from the lookup's data source, and its order is the one the form
            // loaded.
            var templates = ((List<FileViewModel>)F<SearchLookUpEdit>("slke_ChonMauBaoCao").Properties.DataSource).Select(x => x.FileName).ToList();
            Assert.Contains("_OFFLINE_ Biểu mẫu TaltaTro - Nam đỊnh 2025.xlsx", templates);
            Assert.DoesNotContain(templates, x => x.StartsWith("_ONLINE_"));
            // With no choice made yet, the first listed template is the batch report, and its
            // sheet is already loaded.
            Assert.Equal("_OFFLINE_Báo cáo vật tư theo đợt.xlsx", templates[0]);
            Assert.Equal("Vật tư theo đợt", Book.Worksheets[0].Name);
            Assert.Equal(LayoutVisibility.Always, F<LayoutControlGroup>("lcg_KyNay").Visibility);

            // The monthly template shows its month group and hides the previous-period group.
            Choose("_OFFLINE_Báo cáo vật tư theo tháng.xlsx");
            Assert.Equal("Theo tháng", Book.Worksheets[0].Name);
            Assert.Equal(LayoutVisibility.Always, F<LayoutControlGroup>("lcgTheoThang").Visibility);
            Assert.Equal(LayoutVisibility.Never, F<LayoutControlGroup>("lcg_KyTruoc").Visibility);
            // The request template swaps the period groups: the current period is hidden and the
            // previous period is shown.
            Choose("_OFFLINE_PYC cấp Vật Tư.xlsx");
            Assert.Equal(LayoutVisibility.Never, F<LayoutControlGroup>("lcg_KyNay").Visibility);
            Assert.Equal(LayoutVisibility.Always, F<LayoutControlGroup>("lcg_KyTruoc").Visibility);
            // The unit's batches, by SortId.
            Assert.Equal(new object[] { "Đợt 1", "Đợt 2" }, F<ComboBoxEdit>("cbe_DotBatDau").Properties.Items);

            // Clearing the template or the project leaves the form as it was.
            F<SearchLookUpEdit>("slke_ChonMauBaoCao").EditValue = null;
            // After both lookups are cleared, the current-period group stays hidden as the request
            // template left it.
            F<SearchLookUpEdit>("slke_ThongTinDuAn").EditValue = null;
            Assert.Equal(LayoutVisibility.Never, F<LayoutControlGroup>("lcg_KyNay").Visibility);

            // A "Manage" project is left out of the form's list, not out of the main window's.
            Start("INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn) VALUES ('Manage', 'Quản lý');");
            // Start runs again here without Dispose, adding a project with Code 'Manage'. The
            // form's list keeps only DA1.
            Assert.Equal(new[] { "DA1" }, ((List<ThongTinDuAnExtensionViewModel>)F<SearchLookUpEdit>("slke_ThongTinDuAn").Properties.DataSource).Select(x => x.Code));
            // The shared project lookup, by contrast, still lists the 'Manage' project.
            Assert.Contains("Manage", ((List<ThongTinDuAnExtensionViewModel>)SharedControls.slke_ThongTinDuAn.Properties.DataSource).Select(x => x.Code));
        }

        /// <summary>
        /// Fills the batch report by date and by batch, and checks that a start batch after the end
        /// batch is refused.
        /// </summary>
        [Fact]
        public void BatchReportSumsReceiptsAndIssuesOfEachBatchAndRefusesAnEndBeforeTheStart()
        {
            // In this first fill, batch 1's receipts (25 + 15 = 40) appear as LuyKeKyTruoc, and
            // batch 2 adds a receipt of 30 and an issue of 25.
            Choose("_OFFLINE_Báo cáo vật tư theo đợt.xlsx");
            Uc.PreviewSelectedIndex = 1;
            var ws = Book.Worksheets[0];
            // By date (10/04/2025): batch 2 has columns, batch 1 is earlier. Xi măng's receipts of
            // batch 1 came on two days, its issues too.
            var xm = Row(ws, "Xi măng");
            // Ton 5 is 30 received less 25 issued in batch 2, and ConLai 70 is the 100 planned
            // less 30.
            Assert.Equal(new[] { "40", "30", "25", "30", "25", "5", "70" },
                new[] { "LuyKeKyTruoc", "Nhap_DOT2", "Xuat_DOT2", "LuyKeNhap", "LuyKeXuat", "Ton", "ConLai" }.Select(k => xm[k]));
            // Đá's batch 2 receipt of 10 plus its transport of 5 gives 15.
            Assert.Equal("15", Row(ws, "Đá")["Nhap_DOT2"]);
            // RowCha links each row to its parent: material to item, and item to site.
            Assert.Equal(Row(ws, "Móng")["#"], xm["RowCha"]);
            Assert.Equal(Row(ws, "Trụ T1")["#"], Row(ws, "Móng")["RowCha"]);

            // The preview goes back to settings before the option changes, then refills.
            Uc.PreviewSelectedIndex = 0;
            F<RadioGroup>("rg_XuatTheo").SelectedIndex = 1;
            Uc.PreviewSelectedIndex = 1;
            xm = Row(Book.Worksheets[0], "Xi măng");
            // With batch columns, Nhap_DOT1 is 25 + 15 = 40 and Xuat_DOT1 is 20 + 10 = 30.
            // LuyKeNhap is 40 + 30 = 70.
            Assert.Equal(new[] { "40", "30", "30", "25", "70" }, new[] { "Nhap_DOT1", "Xuat_DOT1", "Nhap_DOT2", "Xuat_DOT2", "LuyKeNhap" }.Select(k => xm[k]));

            Uc.PreviewSelectedIndex = 0;
            // The start batch is 2 and the end batch is 1, an inverted range.
            F<ComboBoxEdit>("cbe_DotBatDau").SelectedIndex = 1;
            F<ComboBoxEdit>("cbe_DotKetThuc").SelectedIndex = 0;
            // The warning is answered OK automatically, so the test does not block on a modal box.
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            Uc.PreviewSelectedIndex = 1;
            Assert.StartsWith("Đợt kết thúc phải lớn hơn", XtraMessageBox.LastText);
            // The refused fill leaves the control on its settings page.
            Assert.Equal(0, Uc.PreviewSelectedIndex);
        }

        /// <summary>
        /// Fills the request template for 1 to 5 April 2025 and checks per-day columns and money.
        /// </summary>
        [Fact]
        public void RequestReportGivesThePlannedQuantityOfEachDay()
        {
            Choose("_OFFLINE_PYC cấp Vật Tư.xlsx");
            // The dates 1 to 5 April take in Xi măng's plan on 2 April (15), Cát's on 3 April (8),
            // Đá's on 3 April (6) and the machine's on 5 April.
            F<DateEdit>("de_StartDatePrevPeriod").DateTime = new DateTime(2025, 4, 1);
            F<DateEdit>("de_EndDatePrevPeriod").DateTime = new DateTime(2025, 4, 5);
            Uc.PreviewSelectedIndex = 1;
            var ws = Book.Worksheets[0];
            var xm = Row(ws, "Xi măng");
            // KL_20250401 is 0 because nothing is planned that day. ThanhTien is 15 × 1000 =
            // 15000.
            Assert.Equal(new[] { "15", "0", "15", "15000" }, new[] { "KhoiLuong", "KL_20250401", "KL_20250402", "ThanhTien" }.Select(k => xm[k]));
            Assert.Equal("8", Row(ws, "Cát")["KL_20250403"]);
            // 18400 is Xi măng 15000 plus Cát 8 × 200 = 1600 plus Đá 6 × 300 = 1800.
            Assert.Equal("18400", Row(ws, "Móng")["ThanhTien"]);
        }

        /// <summary>
        /// Fills the executed-value template, answers Yes to its question, and checks the batch
        /// sheet and the second sheet.
        /// </summary>
        [Fact]
        public void ExecutedValueReportFillsTheBatchColumnsAndOnRequestTheSiteSheet()
        {
            Choose("_OFFLINE_Báo cáo vật tư theo đợt thi công.xlsx");
            // Yes is the answer that leads to the second sheet being filled and shown.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            Uc.PreviewSelectedIndex = 1;
            var xm = Row(Book.Worksheets[0], "Xi măng");
            // TT_DOT2 is 30 × 1000. KhoiLuongTong 70 is batch 1's 40 plus batch 2's 30.
            Assert.Equal(new[] { "30", "30000", "30", "70" }, new[] { "KL_DOT2", "TT_DOT2", "KLTong", "KhoiLuongTong" }.Select(k => xm[k]));
            // 34500 is Xi măng 30000 plus Đá 15 × 300 = 4500.
            Assert.Equal("34500", Row(Book.Worksheets[0], "TỔNG CỘNG (trước thuế)")["TT_DOT2"]);
            Assert.True(Book.Worksheets[1].Visible);
            // On the second sheet, Xi măng's 100 planned at 1000 gives 100000.
            Assert.Equal("100000", Row(Book.Worksheets[1], "Xi măng")["ThanhTien"]);
            Assert.Equal("Tải báo cáo thành công!!!!!", XtraMessageBox.LastText);
        }

        /// <summary>
        /// Fills March and April 2025 of the monthly template and checks month columns, the item
        /// total and the item formula.
        /// </summary>
        [Fact]
        public void MonthlyReportGivesEachMonthsPlanAndSumsItemsFromTheRowBelow()
        {
            Choose("_OFFLINE_Báo cáo vật tư theo tháng.xlsx");
            // Only the year of de_Nam and the months of the two month dates matter to these
            // assertions.
            F<DateEdit>("de_Nam").DateTime = new DateTime(2025, 1, 1);
            F<DateEdit>("de_ThangBD").DateTime = new DateTime(2025, 3, 1);
            F<DateEdit>("de_ThangKT").DateTime = new DateTime(2025, 4, 1);
            Uc.PreviewSelectedIndex = 1;
            var ws = Book.Worksheets[0];
            var xm = Row(ws, "Xi măng");
            // March is 10 + 20 = 30 and April is 15 + 25 = 40. ConLai 55 is the 100 planned less
            // the 45.
            Assert.Equal(new[] { "30", "40", "45", "0", "55" }, new[] { "KL_3_2025", "KL_4_2025", "LKDaCapDenNay", "DaCapNamCu", "ConLai" }.Select(k => xm[k]));
            var hm = Row(ws, "Móng");
            // 132000 is Xi măng 100000 + Cát 50 × 200 + Đá 40 × 300 + Thép 500 × 20.
            Assert.Equal("132000", hm["TTHopDong"]);
            // The item row's column L formula starts its range on the next row down, so the item
            // sums the rows below it.
            Assert.Contains($"L{int.Parse(hm["#"]) + 1}:", ws.Range["L" + hm["#"]].Formula);
        }

        /// <summary>
        /// Adds a second project and a January 2026 plan, then fills December 2025 to January 2026
        /// for all projects.
        /// </summary>
        [Fact]
        public void MonthlyReportOfAllProjectsAcrossTwoYears()
        {
            Dispose();
            // DA2 has a site, an item and one material, Nhựa (7 at 10 = 70). K10 gives Xi măng 9
            // in January 2026.
            Start(@"
INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn) VALUES ('DA2', 'Đường B');
INSERT INTO Tbl_ThongTinCongTrinh(Code, CodeDuAn, Ten) VALUES ('CTR2', 'DA2', 'Đoạn 1');
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten) VALUES ('HM2', 'CTR2', 'Nền');
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeHangMuc, CodeNhaThau, VatTu, LoaiVatTu, DonGia, KhoiLuongKeHoach) VALUES ('VT9', 'HM2', 'NT1', 'Nhựa', 'Vật liệu', 10, 7);
INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongKeHoach) VALUES ('K10', 'VT1', '2026-01-10', 9);");
            Choose("_OFFLINE_Báo cáo vật tư theo tháng.xlsx");
            // The all-projects check box brings DA2 into the report even though Choose selected
            // DA1.
            F<CheckEdit>("ce_AllDuAn").Checked = true;
            F<DateEdit>("de_Nam").DateTime = new DateTime(2025, 1, 1);
            // The month range crosses the year end, so the month column names carry their own
            // year, as in KL_1_2026.
            F<DateEdit>("de_ThangBD").DateTime = new DateTime(2025, 12, 1);
            F<DateEdit>("de_ThangKT").DateTime = new DateTime(2026, 1, 1);
            Uc.PreviewSelectedIndex = 1;
            var ws = Book.Worksheets[0];
            Assert.Equal("9", Row(ws, "Xi măng")["KL_1_2026"]);
            // The material type row of each project hangs on that project.
            Assert.Equal("70", Row(ws, "Đường B")["TTHopDong"]);
            Assert.Equal("182000", Row(ws, "Cầu Bến Thủy")["TTHopDong"]);
        }

        /// <summary>
        /// Fills the machine log plan: one sheet per project, named with its position and project
        /// name, plus a "Tổng" sheet.
        /// </summary>
        [Fact]
        public void MachineLogPlanGivesASheetPerProjectAndTheMonthsOfEach()
        {
            Choose("_OFFLINE_Kế hoạch nhật trính máy.xlsx");
            Uc.PreviewSelectedIndex = 1;
            // DonGia 800 comes from the machine's GiaCaMayDA in Tbl_MTC_DanhSachMay.
            Assert.Equal("800", Row(Book.Worksheets["1.Cầu Bến Thủy"], "TỔNG THIẾT BỊ", "Ten")["DonGia"]);
            var da = Row(Book.Worksheets["Tổng"], "Cầu Bến Thủy", "TenDuAn");
            // March is 31 × 800 = 24800 and April is 30 × 800 = 24000, which sum to 48800.
            Assert.Equal(new[] { "24800", "24000", "48800" }, new[] { "KL_3_2025", "KL_4_2025", "Tong" }.Select(k => da[k]));
        }

        [Fact]
        public void MachineLogPlanOverAYearAndWithTenProjects()
        {
            Dispose();
            // The project's end date moves to 31 March 2026, and Range(2, 9) adds projects P2 to
            // P10 with a long shared name.
            Start("UPDATE Tbl_ThongTinDuAn SET NgayKetThuc = '2026-03-31';" + string.Concat(Enumerable.Range(2, 9).Select(i =>
                $"INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn, NgayBatDau, NgayKetThuc, SortId) VALUES ('P{i}', 'Đường cao tốc Bắc Nam đoạn AB', '2025-03-01', '2025-03-02', {i});")));
            Choose("_OFFLINE_Kế hoạch nhật trính máy.xlsx");
            Uc.PreviewSelectedIndex = 1;
            var da = Row(Book.Worksheets["Tổng"], "Cầu Bến Thủy", "TenDuAn");
            // March 2026 again gives 31 × 800 = 24800.
            Assert.Equal(new[] { "24800", "24000", "24800" }, new[] { "KL_3_2025", "KL_4_2025", "KL_3_2026" }.Select(k => da[k]));
            // "10." plus the 29-character name is 32 characters. Excel caps sheet names at 31, so
            // the name is cut to that length.
            Assert.Equal(31, Book.Worksheets.Single(x => x.Name.StartsWith("10.")).Name.Length);
        }

        /// <summary>
        /// Fills the TaltaTro workbook, then fills each sheet as it becomes active.
        /// </summary>
        [Fact]
        public void TaltaTroFillsTheTeamsWorksAndEachSheetTheUserOpens()
        {
            Choose("_OFFLINE_ Biểu mẫu TaltaTro - Nam đỊnh 2025.xlsx");
            Uc.PreviewSelectedIndex = 1;
            var ws = Book.Worksheets[0];
            var work = Row(ws, "Bê tông móng");
            // The team's work row shows the stage detail CT1: 30 at 800, with the price in both
            // price columns.
            Assert.Equal(new[] { "30", "800", "800" }, new[] { "KhoiLuongKeHoach", "DonGia", "DonGia2" }.Select(k => work[k]));
            Assert.Equal(Row(ws, "Móng")["#"], work["RowCha"]);

            // Activating the sheet is what triggers the fill of that sheet.
            Book.Worksheets.ActiveWorksheet = Book.Worksheets["5. Xuất nhập Vật tư"];
            ws = Book.Worksheets["5. Xuất nhập Vật tư"];
            // After the switch, the first sheet no longer has the work row.
            Assert.Null(Row(Book.Worksheets[0], "Bê tông móng"));
            Assert.Equal("100000", Row(ws, "Xi măng")["TT"]);
            // Thép's 500 × 20 gives 10000.
            Assert.Equal("10000", Row(ws, "Thép")["TT"]);
            Assert.Equal(Row(ws, "Móng")["#"], Row(ws, "Thép")["RowCha"]);

            Book.Worksheets.ActiveWorksheet = Book.Worksheets["7. TH Vật tư Nhà CC"];
            // The supplier of the project appears in a fixed cell, not in a Data row.
            Assert.Equal("Công ty VLXD A", Book.Worksheets["7. TH Vật tư Nhà CC"].Range["I12"].Value.ToString());
        }

        /// <summary>
        /// With every stage deleted, filling and switching sheets must still close the wait form
        /// each time.
        /// </summary>
        [Fact]
        public void TaltaTroOfAProjectWithoutStageFillsNothingAndClosesTheWaitForm()
        {
            Dispose();
            Start("DELETE FROM Tbl_TDKH_GiaiDoanThucHien;");
            Choose("_OFFLINE_ Biểu mẫu TaltaTro - Nam đỊnh 2025.xlsx");
            Uc.PreviewSelectedIndex = 1;
            // The check runs right after the fill and again after each sheet switch below.
            Assert.Empty(Application.OpenForms.OfType<DevExpress.XtraWaitForm.WaitForm>());
            foreach (var name in new[] { "4. TH Vật tư", "5. Xuất nhập Vật tư", "6. Phiếu nhập Vật tư", "2. Giá điều chỉnh - Tiến độ KH" })
            {
                Book.Worksheets.ActiveWorksheet = Book.Worksheets[name];
                Assert.Empty(Application.OpenForms.OfType<DevExpress.XtraWaitForm.WaitForm>());
            }
        }

        /// <summary>
        /// Exports the filled batch report twice, once as PDF and once as a workbook, into a new
        /// temp folder.
        /// </summary>
        [Fact]
        public void ExportWritesThePdfAndTheWorkbook()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            // The folder dialog answers with this path without showing a window.
            XtraFolderBrowserDialog.AutoSelectedPath = folder;
            Choose("_OFFLINE_Báo cáo vật tư theo đợt.xlsx");
            Uc.PreviewSelectedIndex = 1;
            var export = TestKit.F<SimpleButton>(Uc, "sb_Xuat");
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            // Answered OK, this first click writes the PDF.
            export.PerformClick();
            // "File Excel", then yes to opening it: with no desktop opener here, Process.Start fails after the save.
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            // Only Win32Exception is caught, so other failures still fail the test.
            try { export.PerformClick(); } catch (System.ComponentModel.Win32Exception) { }
            // Sorting by extension puts ".pdf" before ".xlsx".
            var files = Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(x => Path.GetExtension(x)).ToList();
            Assert.Equal(2, files.Count);
            // The PDF name is the template name followed by a date and time stamp.
            Assert.Matches(@"^_OFFLINE_Báo cáo vật tư theo đợt_\d\d-\d\d-\d{4}_\d\d-\d\d-\d\d\.pdf$", files[0]);
            Assert.EndsWith(".xlsx", files[1]);
            var saved = new Workbook();
            saved.LoadDocument(Path.Combine(folder, files[1]));
            // Reloading the saved workbook shows it holds the filled values, not just the
            // template.
            Assert.Equal("30", Row(saved.Worksheets[0], "Xi măng")["Nhap_DOT2"]);
        }
    
        /// <summary>
        /// Adds nested material groups, a second item and materials handed to teams. It then fills
        /// the executed-value template by batch and checks group rows, totals and team quantities.
        /// </summary>
        [Fact]
        public void ExecutedValueReportOfTwoBatchesWritesEachItemsGroupsOnceAndItsMaterialsOwnQuantitiesOnce()
        {
            Dispose();
            // G0 becomes the parent of G1 and G2. Thép moves to item HM2 under G2, and VT8 and VT9
            // are Xi măng handed to teams TD1 and TD2.
            Start(@"
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten, SortId) VALUES ('HM2', 'CTR1', 'Xà mũ trụ', 2);
INSERT INTO Tbl_TDKH_TenGopVatTu(Code, CodeDuAn, Ten, DonVi, MaHieu) VALUES ('G0', 'DA1', 'Vật liệu rời', 'm3', 'VR'), ('G2', 'DA1', 'Kim loại', 'kg', 'KL');
UPDATE Tbl_TDKH_TenGopVatTu SET CodeGopVatTu = 'G0' WHERE Code IN ('G1', 'G2');
UPDATE Tbl_TDKH_KHVT_VatTu SET CodeGopVatTu = 'G2', CodeHangMuc = 'HM2' WHERE Code = 'VT4';
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeGiaiDoan, CodeHangMuc, CodeNhaThau, CodeToDoi, CodeGopVatTu, MaVatLieu, VatTu, DonVi, LoaiVatTu, DonGia, KhoiLuongKeHoach, SortId) VALUES
 ('VT6', 'GD1', 'HM1', 'NT1', NULL, 'G0', 'DH', 'Đá hộc', 'm3', 'Vật liệu', 100, 30, 6), ('VT7', 'GD1', 'HM2', 'NT1', NULL, 'G0', 'G', 'Gạch', 'viên', 'Vật liệu', 40, 50, 3),
 ('VT8', 'GD1', 'HM1', NULL, 'TD1', NULL, 'XM', 'Xi măng', 'tấn', 'Vật liệu', 1000, 20, 7), ('VT9', 'GD1', 'HM1', NULL, 'TD2', NULL, 'XM', 'Xi măng', 'tấn', 'Vật liệu', 1000, 30, 8);
INSERT INTO Tbl_TDKH_KHVT_VatTuTheoDot(Code, CodeDotKHVT, CodeKHVT, KhoiLuongThiCong, DonGia) VALUES ('VD16', 'DOT1', 'VT6', 10, 100), ('VD27', 'DOT2', 'VT7', 20, 40);");
            Choose("_OFFLINE_Báo cáo vật tư theo đợt thi công.xlsx");
            F<RadioGroup>("rg_XuatTheo").SelectedIndex = 1;
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            Uc.PreviewSelectedIndex = 1;
            var ws = Book.Worksheets[0];
            var data = ws.Range["Data"];
            var ten = MyFunction.fcn_getDicOfColumn(data)["TenCongTac"];
            // Addresses run from TopRowIndex + 1 for RowCount rows, the one-based rows of the
            // range.
            var names = Enumerable.Range(data.TopRowIndex + 1, data.RowCount).Select(r => ws.Range[ten + r].Value.ToString()).ToList();
            // Móng: Vật liệu rời > Cốt liệu (Cát, Đá), Đá hộc; Xà mũ trụ: Vật liệu rời > Gạch, Kim loại (Thép).
            Assert.Equal(new[] { 2, 1, 1 }, new[] { "Vật liệu rời", "Cốt liệu", "Kim loại" }.Select(x => names.Count(n => n == x)));
            // Cốt liệu's parent is the first "Vật liệu rời" row, the one under Móng.
            Assert.Equal(Row(ws, "Vật liệu rời")["#"], Row(ws, "Cốt liệu")["RowCha"]);
            // Batches 1 and 2: Xi măng 40 + 30 at 1000, Cát 20 at 200, Đá 15 at 300, Đá hộc 10 at 100; Gạch 20 at 40; Thép has none.
            Assert.Equal(new[] { "79500", "800", "80300" }, new[] { "Móng", "Xà mũ trụ", "TỔNG CỘNG (trước thuế)" }.Select(x => Row(ws, x)["ThanhTien"]));
            // Vật liệu rời's own materials count in it, after its subgroup (Đá hộc) and before it (Gạch).
            var tt = MyFunction.fcn_getDicOfColumn(data)["ThanhTien"];
            var parents = Enumerable.Range(data.TopRowIndex + 1, data.RowCount).Where(r => ws.Range[ten + r].Value.ToString() == "Vật liệu rời");
            // 9500 is Cát 4000 + Đá 4500 + Đá hộc 1000, and 800 is Gạch 20 × 40.
            Assert.Equal(new[] { "9500", "800" }, parents.Select(r => ws.Range[tt + r].Value.ToString()));
            // Xi măng is handed to two teams (20 and 30).
            var xm = Row(ws, "Xi măng");
            // KhoiLuongDaGiao 50 is the teams' 20 + 30. KhoiLuongConLai 20 is 70 less 50.
            Assert.Equal(new[] { "40", "30", "70", "50", "20" }, new[] { "KL_DOT1", "KL_DOT2", "KhoiLuongTong", "KhoiLuongDaGiao", "KhoiLuongConLai" }.Select(k => xm[k]));
            // The second sheet gives VT1's own contract quantity and value, 100 at 1000.
            xm = Row(Book.Worksheets[1], "Xi măng");
            Assert.Equal(new[] { "100", "100000" }, new[] { "KLHopDong", "ThanhTien" }.Select(k => xm[k]));
        }
    }
}
