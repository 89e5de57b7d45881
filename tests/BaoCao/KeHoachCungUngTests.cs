using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PhanMemQuanLyThiCong;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WF_SQLite.App.Controls.Edit;
using Xunit;
using static Tests.TestKit;

namespace Tests.BaoCao
{
    /// <summary>The supply plan ("Kế hoạch cung ứng vật tư") of the report form, for the main contractor NT1 in April 2025.</summary>
    public partial class XuatBaoCaoVatLieuTests
    {
        /// <summary>
        /// Added to the project: dates of the materials, a labour material, a second item (Thân trụ) and three works of
        /// NT1 (Ván khuôn in the labour group Tổ bê tông; Cốt thép; Xà mũ on the second item) with April quantities, the
        /// excavator serving the first two with its norms, bill-of-quantity rows of a work, Cát and the excavator, and
        /// two costs (Lán trại of 3 billion; Điện nước with two sub-costs).
        /// </summary>
        private const string CungUng = @"
UPDATE Tbl_TDKH_KHVT_VatTu SET NgayBatDau = '2025-03-01', NgayKetThuc = '2025-04-30';
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeGiaiDoan, CodeHangMuc, CodeNhaThau, MaVatLieu, VatTu, DonVi, LoaiVatTu, DonGia, NgayBatDau, NgayKetThuc) VALUES ('VT6', 'GD1', 'HM1', 'NT1', 'NC37', 'Nhân công 3,5/7', 'công', 'Nhân công', 300, '2025-04-01', '2025-04-30');
INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongKeHoach) VALUES ('K10', 'VT6', '2025-04-01', 10);
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten, SortId) VALUES ('HM2', 'CTR1', 'Thân trụ', 2);
INSERT INTO Tbl_TDKH_TenGopNhanCong(Code, CodeDuAn, MaHieu, Ten, DonVi) VALUES ('NC1', 'DA1', 'TBT', 'Tổ bê tông', 'công');
INSERT INTO Tbl_TDKH_DanhMucCongTac(Code, CodeHangMuc, MaHieuCongTac, TenCongTac, DonVi) VALUES ('DM2', 'HM1', 'AF.811', 'Ván khuôn móng', 'm2'), ('DM3', 'HM1', 'AF.611', 'Cốt thép móng', 'tấn'), ('DM4', 'HM2', 'AF.122', 'Xà mũ', 'm3');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeGiaiDoan, CodeCongTac, CodeNhaThau, CodeGopNhanCong, DonGia, NgayBatDau, NgayKetThuc) VALUES
 ('CT2', 'GD1', 'DM2', 'NT1', 'NC1', 50, '2025-04-01', '2025-04-20'), ('CT3', 'GD1', 'DM3', 'NT1', NULL, 12000, '2025-04-05', '2025-04-25'), ('CT4', 'GD1', 'DM4', 'NT1', NULL, 300, '2025-04-10', '2025-04-30');
INSERT INTO Tbl_TDKH_KhoiLuongCongViecTungNgay(Code, CodeCongTacTheoGiaiDoan, Ngay, KhoiLuongKeHoach) VALUES ('N2', 'CT2', '2025-04-10', 40), ('N3', 'CT3', '2025-04-12', 5), ('N4', 'CT4', '2025-04-15', 20), ('N5', 'CT4', '2025-05-02', 9);
INSERT INTO Tbl_TDKH_KHVT_GopMayTheoCongTac(Code, CodeKHVT, CodeCongTacTheoGiaiDoan) VALUES ('GM1', 'VT5', 'CT2'), ('GM2', 'VT5', 'CT3');
INSERT INTO Tbl_TDKH_HaoPhiVatTu(Code, CodeCongTac, VatTu, LoaiVatTu, DonGia, HeSoNguoiDung, DinhMucNguoiDung) VALUES ('HP1', 'CT2', 'Máy đào', 'Máy thi công', 2000000, 1, 0.05), ('HP2', 'CT3', 'Máy đào', 'Máy thi công', 2500000, 1, 0.4);
INSERT INTO Tbl_HopDong_PhuLucHD(Code, CodeCongTacTheoGiaiDoan, CodeKHVT, DonGia, DonGiaDeXuat, KhoiLuong, IsBOQ) VALUES
 ('PL1', 'CT2', NULL, 50, 55, 100, 'True'), ('PL2', NULL, 'VT2', 200, 210, 50, 'True'), ('PL3', NULL, 'VT5', 5000, 4800, 10, 'True');
INSERT INTO Cost(Id, ProjectId, Code, Name, Unit, Volumn, Price, SortId) VALUES ('C1', 'DA1', 'LT', 'Lán trại', 'bộ', 2, 1500000000, 1);
INSERT INTO Cost(Id, ProjectId, Code, Name, Value, SortId) VALUES ('C2', 'DA1', 'DN', 'Điện nước', 0, 2);
INSERT INTO SubCost(Id, CostId, Name, Value, SortId) VALUES ('S1', 'C2', 'Đồng hồ điện', 500000, 1);
INSERT INTO SubCost(Id, CostId, Name, Volumn, Price, SortId) VALUES ('S2', 'C2', 'Ống nước', 10, 20000, 2);";

        /// <summary>Reopens on the supply-plan data (with more rows when given), chooses the template, the unit NT1 and April, the mode and the labour choice, and fills the plan.</summary>
        private void CungUngPlan(int mode, bool thauPhu, string more = "")
        {
            Dispose();
            Start(CungUng + more);
            Choose("_OFFLINE_Kế hoạch cung ứng vật tư.xlsx");
            F<DateEdit>("de_StartDatePrevPeriod").DateTime = new DateTime(2025, 4, 1);
            F<DateEdit>("de_EndDatePrevPeriod").DateTime = new DateTime(2025, 4, 30);
            F<RadioGroup>("rg_ExportMode").SelectedIndex = mode;
            F<CheckEdit>("ce_LayTheoCungUngTP").Checked = thauPhu;
            Uc.PreviewSelectedIndex = 1;
        }

        /// <summary>The TỔNG row of each plan sheet (labourSheet: the labour or the subcontractor sheet) is its section's amount in the summary, whose total is their sum.</summary>
        private void AssertTotals(string labourSheet, double labour)
        {
            var sheets = new[] { "KH cung ứng vật tư", labourSheet, "KH cung ứng máy móc", "Chi phí khác" };
            var totals = new[] { 43400, labour, 9000000, 3000700000 };
            Assert.Equal(totals.Select(x => x.ToString()), sheets.Select(x => Row(Book.Worksheets[x], "TỔNG")["ThanhTien"]));
            var th = Book.Worksheets["TỔNG HỢP"];
            Assert.Equal(totals.Select(x => x.ToString()), sheets.Select(x => Row(th, x.ToUpperInvariant())["ThanhTien"]));
            Assert.Equal(totals.Sum().ToString(), Row(th, "TỔNG CHI PHÍ")["ThanhTien"]);
        }

        [Theory]
        [InlineData(0, "Thân trụ", "6000")]
        [InlineData(1, "Trụ T1", "68000")]
        [InlineData(2, "Tổ bê tông", "2000")]
        public void SupplyPlanFillsItsSheetsInEachModeWithEitherLabourSheetAndTheSummaryAddsTheirTotals(int mode, string name, string thanhTien)
        {
            CungUngPlan(mode, false);
            Assert.False(Book.Worksheets["KH cung ứng thầu phụ"].Visible);
            AssertTotals("KH cung ứng nhân công", 3000);

            Uc.PreviewSelectedIndex = 0;
            F<CheckEdit>("ce_LayTheoCungUngTP").Checked = true;
            Uc.PreviewSelectedIndex = 1;
            Assert.False(Book.Worksheets["KH cung ứng nhân công"].Visible);
            AssertTotals("KH cung ứng thầu phụ", 68000);
            Assert.Equal(thanhTien, Row(Book.Worksheets["KH cung ứng thầu phụ"], name)["ThanhTien"]);
        }

        /// <summary>
        /// Cốt liệu and a new group Kim loại under the parent group Vật liệu rời; in Thân trụ, Sỏi (10 × 100, in April) in
        /// Cốt liệu, as on Móng, and Thép hình (1 × 300) in Kim loại, Sỏi with a bill-of-quantity row; a bulldozer norm on
        /// the excavator's first work.
        /// </summary>
        private const string GopHaiHangMuc = @"
INSERT INTO Tbl_TDKH_TenGopVatTu(Code, CodeDuAn, Ten, DonVi, MaHieu) VALUES ('G0', 'DA1', 'Vật liệu rời', 'm3', 'VR'), ('G2', 'DA1', 'Kim loại', 'kg', 'KL');
UPDATE Tbl_TDKH_TenGopVatTu SET CodeGopVatTu = 'G0' WHERE Code IN ('G1', 'G2');
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeGiaiDoan, CodeHangMuc, CodeNhaThau, CodeGopVatTu, VatTu, DonVi, LoaiVatTu, DonGia, NgayBatDau, NgayKetThuc) VALUES
 ('VT7', 'GD1', 'HM2', 'NT1', 'G1', 'Sỏi', 'm3', 'Vật liệu', 100, '2025-04-01', '2025-04-30'), ('VT8', 'GD1', 'HM2', 'NT1', 'G2', 'Thép hình', 'kg', 'Vật liệu', 300, '2025-04-01', '2025-04-30');
INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongKeHoach) VALUES ('K11', 'VT7', '2025-04-04', 10), ('K12', 'VT8', '2025-04-05', 1);
INSERT INTO Tbl_HopDong_PhuLucHD(Code, CodeKHVT, DonGia, DonGiaDeXuat, KhoiLuong, IsBOQ) VALUES ('PL4', 'VT7', 100, 110, 10, 'True');
INSERT INTO Tbl_TDKH_HaoPhiVatTu(Code, CodeCongTac, VatTu, LoaiVatTu, DonGia, HeSoNguoiDung, DinhMucNguoiDung) VALUES ('HP3', 'CT2', 'Máy ủi', 'Máy thi công', 1000000, 1, 0.1);";

        [Fact]
        public void SupplyPlanByItemSumsEachItemsGroupsAndMachinesAndListsTheBillOfQuantities()
        {
            CungUngPlan(0, true, GopHaiHangMuc);
            var vt = Book.Worksheets["KH cung ứng vật tư"];
            // Each item lists its own groups and materials: 40×1000 + 8×200 + 6×300 and 10×100 + 1×300.
            Assert.Equal(new[] { "43400", "1300", "44700" }, new[] { "Móng", "Thân trụ", "TỔNG" }.Select(x => Row(vt, x)["ThanhTien"]));
            Assert.Equal("44700", Row(Book.Worksheets["TỔNG HỢP"], "KH CUNG ỨNG VẬT TƯ")["ThanhTien"]);
            var may = Book.Worksheets["KH cung ứng máy móc"];
            Assert.Equal(new[] { "4", "2250000", "9000000" }, new[] { "SoCa", "DonGia", "ThanhTien" }.Select(k => Row(may, "Máy đào")[k]));
            Assert.Equal("9000000", Row(may, "Móng")["ThanhTien"]);
            Assert.Equal("62000", Row(Book.Worksheets["KH cung ứng thầu phụ"], "Móng")["ThanhTien"]);
            Assert.Equal("3000000000", Row(Book.Worksheets["Chi phí khác"], "Lán trại")["ThanhTien"]);
            var dx = Book.Worksheets["Tổng hợp đề xuất"];
            Assert.Equal(new[] { "55", "210", "110", "4800" }, new[] { "Ván khuôn móng", "Cát", "Sỏi", "Máy đào" }.Select(x => Row(dx, x)["DonGiaDeXuat"]));
        }

        /// <summary>
        /// Bill-of-quantity rows of grouped works and materials, the parent group's own row first on Móng (work group Kết
        /// cấu móng: Ván khuôn móng, child Cốt thép: Cốt thép móng; material group Vật liệu rời: Cát, child Cốt liệu: Đá)
        /// and the child group's first on a second site (Hoàn thiện: Trát, child Sơn: Bê tông móng T2) and a third (Nhựa:
        /// Nhựa đặc, child Nhựa lỏng: Nhựa đường).
        /// </summary>
        private const string DeXuat = @"
INSERT INTO Tbl_ThongTinCongTrinh(Code, CodeDuAn, Ten, SortId) VALUES ('CTR2', 'DA1', 'Trụ T2', 2), ('CTR3', 'DA1', 'Trụ T3', 3);
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten) VALUES ('HM3', 'CTR2', 'Móng T2'), ('HM4', 'CTR3', 'Móng T3');
INSERT INTO Tbl_TDKH_NhomCongTac(Code, CodeGopCongTac, MaHieu, Ten, DonVi) VALUES ('N0', NULL, 'KC', 'Kết cấu móng', 'm3'), ('N1', 'N0', 'CT', 'Cốt thép', 'tấn'), ('N2', NULL, 'HT', 'Hoàn thiện', 'm2'), ('N3', 'N2', 'S', 'Sơn', 'm2');
UPDATE Tbl_TDKH_ChiTietCongTacTheoGiaiDoan SET CodeNhom = 'N0' WHERE Code = 'CT2';
UPDATE Tbl_TDKH_ChiTietCongTacTheoGiaiDoan SET CodeNhom = 'N1' WHERE Code = 'CT3';
INSERT INTO Tbl_TDKH_DanhMucCongTac(Code, CodeHangMuc, MaHieuCongTac, TenCongTac, DonVi) VALUES ('DM5', 'HM3', 'AF.112', 'Bê tông móng T2', 'm3'), ('DM6', 'HM3', 'AK.211', 'Trát', 'm2');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeGiaiDoan, CodeCongTac, CodeNhaThau, CodeNhom, DonGia) VALUES ('CT5', 'GD1', 'DM5', 'NT1', 'N3', 900), ('CT6', 'GD1', 'DM6', 'NT1', 'N2', 50);
INSERT INTO Tbl_TDKH_TenGopVatTu(Code, CodeDuAn, CodeGopVatTu, Ten, DonVi, MaHieu) VALUES ('G0', 'DA1', NULL, 'Vật liệu rời', 'm3', 'VR'), ('G3', 'DA1', NULL, 'Nhựa', 'kg', 'N'), ('G4', 'DA1', 'G3', 'Nhựa lỏng', 'kg', 'NL');
UPDATE Tbl_TDKH_TenGopVatTu SET CodeGopVatTu = 'G0' WHERE Code = 'G1';
UPDATE Tbl_TDKH_KHVT_VatTu SET CodeGopVatTu = 'G0' WHERE Code = 'VT2';
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeGiaiDoan, CodeHangMuc, CodeNhaThau, CodeGopVatTu, VatTu, DonVi, LoaiVatTu, DonGia) VALUES
 ('VT10', 'GD1', 'HM4', 'NT1', 'G4', 'Nhựa đường', 'kg', 'Vật liệu', 20), ('VT11', 'GD1', 'HM4', 'NT1', 'G3', 'Nhựa đặc', 'kg', 'Vật liệu', 30);
INSERT INTO Tbl_HopDong_PhuLucHD(Code, CodeCongTacTheoGiaiDoan, CodeKHVT, DonGia, DonGiaDeXuat, KhoiLuong, IsBOQ) VALUES
 ('PL5', 'CT3', NULL, 12000, 12500, 5, 'True'), ('PL6', 'CT5', NULL, 900, 950, 20, 'True'), ('PL7', 'CT6', NULL, 50, 55, 80, 'True'),
 ('PL8', NULL, 'VT3', 300, 320, 40, 'True'), ('PL9', NULL, 'VT10', 20, 22, 100, 'True'), ('PL10', NULL, 'VT11', 30, 33, 10, 'True');";

        [Fact]
        public void ProposalSheetHangsEachSiteOnItsSectionAndAParentGroupsOwnRowsOnThatGroup()
        {
            CungUngPlan(0, false, DeXuat);
            var dx = Book.Worksheets["Tổng hợp đề xuất"];
            // RowCha on this sheet is one row low throughout, so each row is compared with a sibling.
            // Ván khuôn móng and Cát sit directly in a parent group written before its child group.
            Assert.Equal(Row(dx, "Cốt thép")["RowCha"], Row(dx, "Ván khuôn móng")["RowCha"]);
            Assert.Equal(Row(dx, "Cốt liệu")["RowCha"], Row(dx, "Cát")["RowCha"]);
            // A child group written first hangs on its parent group, as the parent's own rows do.
            Assert.Equal(Row(dx, "Trát")["RowCha"], Row(dx, "Sơn")["RowCha"]);
            Assert.Equal(Row(dx, "Nhựa đặc")["RowCha"], Row(dx, "Nhựa lỏng")["RowCha"]);
            // Site rows: works Trụ T1, Trụ T2; materials Trụ T1, Trụ T3; machines Trụ T1.
            var data = dx.Range["Data"];
            var dic = MyFunction.fcn_getDicOfColumn(data);
            var sites = Enumerable.Range(data.TopRowIndex + 1, data.RowCount).Where(r => dx.Range[dic["TypeRow"] + r].Value.ToString() == "CTR")
                .Select(r => dx.Range[dic["RowCha"] + r].Value.ToString()).ToList();
            Assert.Equal(new[] { sites[0], sites[0], sites[2], sites[2], sites[4] }, sites);
            Assert.Equal(3, sites.Distinct().Count());
        }

        /// <summary>Right-clicks the row named name in the sheet "Chi phí khác", opened by the user: the items of the menu shown.</summary>
        private DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem[] CostMenu(string name)
        {
            var ws = Book.Worksheets["Chi phí khác"];
            Book.Worksheets.ActiveWorksheet = ws;
            ws.SelectedCell = ws.Range["C" + Row(ws, name)["#"]];
            var args = new DevExpress.XtraSpreadsheet.PopupMenuShowingEventArgs();
            form.GetType().GetMethod("uc_BaoCao1_CustomSpreadsheetPopupMenuShowing", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Uc, args });
            return args.Menu.Items.Cast<DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem>().ToArray();
        }

        /// <summary>Chooses the menu item and fills the cost or sub-cost dialog it opens: editor → value, then saves. Gives its "Chi phí cha" box.</summary>
        private static string EditInDialog(DevExpress.XtraSpreadsheet.Menu.SpreadsheetMenuItem item, params (string editor, string value)[] values)
        {
            string parent = null;
            WithDialogs(() => item.PerformClick(), f =>
            {
                var uc = f.Controls.OfType<UserControl>().FirstOrDefault(x => x is ucEdit_Cost || x is ucEdit_SubCost);
                if (uc == null) return false;
                parent = TestKit.F<TextEdit>(uc, "txtCate").Text;
                foreach (var (editor, value) in values) Type(uc, editor, value);
                TestKit.F<SimpleButton>(uc, "bt_update").PerformClick();
                return true;
            });
            return parent;
        }

        [Fact]
        public void OtherCostsAreEditedFromTheSheetMenuAndReloadedWithTheSummaryByTheCostButton()
        {
            CungUngPlan(0, false);
            var menu = CostMenu("Ống nước");
            Assert.Equal(new[] { "Chỉnh sửa chi phí con" }, menu.Select(x => x.Caption));
            Assert.Equal("Điện nước", EditInDialog(menu[0], ("VolumnTextEdit", "15")));
            menu = CostMenu("Lán trại");
            Assert.Equal(new[] { "Chỉnh sửa chi phí cha", "Thêm chi phí con" }, menu.Select(x => x.Caption));
            EditInDialog(menu[0], ("VolumnTextEdit", "3"));
            EditInDialog(CostMenu("Điện nước")[1], ("textEdit2", "Cổng rào"), ("TotalInvestmentCostTextEdit", "100000"));
            var ws = Book.Worksheets["Chi phí khác"];
            Assert.Equal(new[] { "4500000000", "900000", "100000", "300000" }, new[] { "Lán trại", "Điện nước", "Cổng rào", "Ống nước" }.Select(x => Row(ws, x)["ThanhTien"]));
            // The summary's cost lines follow the reloaded sheet, after a menu edit and after "Tải lại chi phí khác".
            string[] SummaryCosts() => new[] { "Lán trại", "Điện nước" }.Select(x => Row(Book.Worksheets["TỔNG HỢP"], x)["ThanhTien"]).ToArray();
            Assert.Equal(new[] { "4500000000", "900000" }, SummaryCosts());
            F<SimpleButton>("bt_Synthetic").PerformClick();
            Assert.Equal(new[] { "4500000000", "900000" }, SummaryCosts());

            WithDialogs(() => F<SimpleButton>("bt_Cost").PerformClick(), f =>
            {
                if (!f.Controls.OfType<WF_SQLite.App.Controls.uc_Cost>().Any()) return false;
                f.Close();
                return true;
            });
            Assert.Equal("4500900000", Row(Book.Worksheets["TỔNG HỢP"], "CHI PHÍ KHÁC")["ThanhTien"]);
        }

        /// <summary>Clicks the form's button, acts in the dialog of type T it opens, then closes the dialog.</summary>
        private void InDialog<T>(string button, Action<T> act) where T : Form
            => WithDialogs(() => F<SimpleButton>(button).PerformClick(), f =>
            {
                if (!(f is T dialog)) return false;
                act(dialog);
                dialog.Close();
                return true;
            });

        [Fact]
        public void MergeDialogsOpenFromTheFinishedPlanWhichShowsTheNewGroupsAfterTheReload()
        {
            CungUngPlan(0, true);
            XtraMessageBox.AutoAnswer = DialogResult.Yes;
            XtraInputBox.AutoAnswer = "Cốt liệu rời";
            InDialog<XtraForm_DanhSachGopVatTu>("sb_GopVatTu", gop =>
            {
                var tl = TestKit.F<TreeList>(gop, "tl_VatLieu");
                Node(tl, "VT2").Checked = Node(tl, "VT3").Checked = true;
                Menu(gop, "tl_VatLieu", "tl_VatLieu_PopupMenuShowing", "Gộp Vật tư");
                tl = TestKit.F<TreeList>(gop, "tl_VatLieu");
                EditCell(tl, Node(tl, "VT4"), "CodeGopVatTu", "G1");
            });
            Uc.PreviewSelectedIndex = 0;
            Uc.PreviewSelectedIndex = 1;
            var vt = Book.Worksheets["KH cung ứng vật tư"];
            Assert.Equal(Row(vt, "Cốt liệu")["#"], Row(vt, "Cốt liệu rời")["RowCha"]);
            Assert.Equal(Row(vt, "Cốt liệu rời")["#"], Row(vt, "Đá")["RowCha"]);
            Assert.Equal(Row(vt, "Cốt liệu")["#"], Row(vt, "Thép")["RowCha"]);
            Assert.Equal(new[] { "3400", "3400", "40000" }, new[] { "Cốt liệu", "Cốt liệu rời", "KHÁC" }.Select(x => Row(vt, x)["ThanhTien"]));
            Assert.NotNull(Row(Book.Worksheets["Tổng hợp đề xuất"], "Cốt liệu rời"));

            XtraInputBox.AutoAnswer = "Tổ cốt thép";
            InDialog<XtraForm_DanhSachGopCongTacVaNhanCong>("sb_GopNC", gop =>
            {
                var tl = TestKit.F<TreeList>(gop, "tl_CongTac");
                Node(tl, "CT3").Checked = Node(tl, "CT4").Checked = true;
                Menu(gop, "tl_CongTac", "tl_CongTac_PopupMenuShowing", "Gộp công tác được chọn vào Tên gộp mới");
            });
            var tp = Book.Worksheets["KH cung ứng thầu phụ"];
            Assert.Equal(Row(tp, "Tổ cốt thép")["#"], Row(tp, "Cốt thép móng")["RowCha"]);
            Assert.Equal(new[] { "60000", "68000" }, new[] { "Tổ cốt thép", "TỔNG" }.Select(x => Row(tp, x)["ThanhTien"]));
            Assert.Null(Row(tp, "KHÁC"));
        }
    }
}
