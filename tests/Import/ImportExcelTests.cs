/*
 * Checks the single-route Excel import form end to end. A generated workbook with works, materials
 * and resource-use sheets is read into a fresh SQLite database. The first import creates a new
 * site named after the file, and the second adds to that same site. The constructor writes the
 * database rows and the workbook and sets automatic answers for the open-file dialog and message
 * boxes. OpenMapped opens the form and maps the works sheet, then each test maps the other sheets,
 * presses the read button and checks the tables with Query. Dispose clears both automatic answers.
 */
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.Import
{
    public class ImportExcelTests : IDisposable
    {
        private readonly BaseFrom main;
        /// <summary>
        /// The name carries Vietnamese letters and a random six-character suffix. The site created
        /// by the first import is expected to take this name without its extension.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "Cầu Bến Thủy " + Guid.NewGuid().ToString("N").Substring(0, 6) + ".xlsx");

        /// <summary>A project (1-10 Jan 2024) with its stage and one team, chosen in the main window.</summary>
        public ImportExcelTests()
        {
            // Fresh database per instance. The project's ten days, 1 to 10 January, are the span
            // the plan check below spreads the works over.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn, NgayBatDau, NgayKetThuc) VALUES ('DA1', 'Cầu Bến Thủy', '2024-01-01 00:00:00.000', '2024-01-10 00:00:00.000');
INSERT INTO Tbl_TDKH_GiaiDoanThucHien(Code, CodeDuAn, Ten) VALUES ('GD1', 'DA1', 'Giai đoạn 1');
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội 1');");
            main = new BaseFrom();
            // Every open-file dialog answers with this workbook until Dispose clears it.
            XtraOpenFileDialog.AutoFileName = file;
            XtraMessageBox.AutoAnswer = DialogResult.OK;
            using (var book = new XLWorkbook())
            {
                // Marker rows in column B shape the result. "*T" opens route "Tuyến 1". "*" opens
                // group "Nhóm móng", and its own quantity and price make no work. "T*" closes the
                // group while the route goes on. "HT*T" closes the route, so AK.511 ends up with
                // neither a route nor a group.
                Fill(book.AddWorksheet("Dự toán"), new object[][]
                {
                    new object[] { "STT", "Mã hiệu", "Tên công tác", "Đơn vị", "Khối lượng", "Đơn giá" },
                    new object[] { null, "*T", "Tuyến 1" },
                    new object[] { 1, "AB.111", "Đào đất", "m3", 10, 100 },
                    new object[] { null, "*", "Nhóm móng", "m3", 5, 1000 },
                    new object[] { 2, "AF.111", "Bê tông móng", "m3", 20, 200 },
                    new object[] { 3, "AF.611", "Cốt thép móng", "tấn", 2, 3000 },
                    new object[] { null, "T*" },
                    new object[] { "A", null, "PHẦN THÂN" },
                    new object[] { 4, "AK.211", "Xây tường", "m3", 30, 400 },
                    new object[] { null, "HT*T", "Hoàn thành tuyến 1" },
                    new object[] { 5, "AK.511", "Trát tường", "m2", 40, 50 },
                });
                Fill(book.AddWorksheet("Vật liệu"), new object[][]
                {
                    new object[] { "STT", "Mã", "Tên vật tư", "Đơn vị", "Khối lượng", "Đơn giá" },
                    new object[] { 1, "V01", "Xi măng", "kg", 1000, 1.5 },
                    new object[] { 2, "V02", "Cát vàng", "m3", 20, 300 },
                });
                // No header row here. Work AF.111, which has an STT, is followed by its resources,
                // which have none. Column E is mapped to txtHPVTDMCHUAN and F to
                // txtHPVTHS_NhanCong, giving 350 for Xi măng and 1.6 for the labour row.
                Fill(book.AddWorksheet("Hao phí"), new object[][]
                {
                    new object[] { 2, "AF.111", "Bê tông móng", "m3", null, null },
                    new object[] { null, "V01", "Xi măng", "kg", 350, null },
                    new object[] { null, "N01", "Nhân công 3/7", "công", null, 1.6 },
                });
                // Makes the works sheet the active tab, which the test expects the form to pick
                // first.
                book.Worksheet(1).SetTabActive();
                book.SaveAs(file);
            }
        }

        /// <summary>
        /// Writes the jagged rows starting at A1. Null entries become blank cells, and a short row
        /// leaves the rest of its cells empty.
        /// </summary>
        private static void Fill(IXLWorksheet sheet, object[][] rows)
        {
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < rows[r].Length; c++) sheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
        }

        public void Dispose()
        {
            XtraOpenFileDialog.AutoFileName = null;
            XtraMessageBox.AutoAnswer = null;
            main.Dispose();
        }

        /// <summary>Opens the form as the menu does (it loads the file at once) and maps the works sheet's columns A-F, rows 2-11.</summary>
        private Form_ImportExcel OpenMapped()
        {
            var form = new Form_ImportExcel();
            // Show already loads the workbook through the automatic dialog answer, so the mapping
            // is filled after it.
            form.Show();
            foreach (var (box, col) in new[] { ("txt_congtrinh_stt", "A"), ("txtCTMaDuToan", "B"), ("txtCTTenCongTac", "C"), ("txtCTDonVi", "D"), ("txtCTKhoiLuong", "E"), ("DonGiaHD", "F") })
                F<TextEdit>(form, box).EditValue = col;
            // Data starts under the header. The form sets the end row from the sheet, 11 here.
            F<SpinEdit>(form, "nud_congtrinh_begin").EditValue = 2m;
            return form;
        }

        private static DataTable Query(string sql) => DataProvider.InstanceTHDA.ExecuteQuery(sql);

        [Fact]
        public void ImportCreatesASiteThenAddsToItWithRoutesGroupsMaterialsAndPlan()
        {
            var form = OpenMapped();
            Assert.Equal(file, F<HyperLinkEdit>(form, "hLE_File").EditValue);
            Assert.Equal("Dự toán", F<ComboBoxEdit>(form, "cboCTtenSheet").EditValue);
            Assert.Equal(11m, F<SpinEdit>(form, "nud_congtrinh_end").EditValue);
            // The other two sheets are picked by name, and each is mapped to columns A-F.
            F<ComboBoxEdit>(form, "cbb_VL_tensheet").EditValue = "Vật liệu";
            foreach (var (box, col) in new[] { ("txt_VT_STT", "A"), ("txt_VL_Mahieu", "B"), ("txt_VL_TenVL", "C"), ("txt_VL_Donvi", "D"), ("txt_VL_Khoiluong", "E"), ("txt_VL_Dongia", "F"),
                ("txtHPVTSTT", "A"), ("txtHPVTMaCongTac", "B"), ("txtHPVTTenCongTac", "C"), ("txtHPVTDonVi", "D"), ("txtHPVTDMCHUAN", "E"), ("txtHPVTHS_NhanCong", "F") })
                F<TextEdit>(form, box).EditValue = col;
            F<ComboBoxEdit>(form, "cboHPVTtenSheet").EditValue = "Hao phí";
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();

            Assert.True(form.IsDisposed);
            var site = Assert.Single(Query("SELECT Code, Ten FROM Tbl_ThongTinCongTrinh WHERE CodeDuAn = 'DA1'").Rows.Cast<DataRow>());
            Assert.Equal(Path.GetFileNameWithoutExtension(file), site["Ten"]);
            // Works in order with their route and group; the "PHẦN THÂN" heading (no code, no unit) is no work.
            var works = Query(@"SELECT CT.MaHieuCongTac, TP.Ten AS Tuyen, N.Ten AS Nhom, CT.KhoiLuongToanBo, CT.DonGia, CT.CodeToDoi, CT.NgayBatDau
                FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan CT LEFT JOIN Tbl_TDKH_PhanTuyen TP ON TP.Code = CT.CodePhanTuyen
                LEFT JOIN Tbl_TDKH_NhomCongTac N ON N.Code = CT.CodeNhom ORDER BY CT.SortId").Rows.Cast<DataRow>()
                .Select(x => $"{x[0]}|{x[1]}|{x[2]}|{x[3]}|{x[4]}|{x[5]}").ToList();
            // Sheet order is kept through SortId, and every work gets TD1, the only team.
            Assert.Equal(new[] { "AB.111|Tuyến 1||10|100|TD1", "AF.111|Tuyến 1|Nhóm móng|20|200|TD1", "AF.611|Tuyến 1|Nhóm móng|2|3000|TD1",
                "AK.211|Tuyến 1||30|400|TD1", "AK.511|||40|50|TD1" }, works);
            Assert.Equal(new[] { "Xi măng|Vật liệu|1000|TD1", "Cát vàng|Vật liệu|20|TD1" }, Query("SELECT VatTu, LoaiVatTu, KhoiLuongKeHoach, CodeToDoi FROM Tbl_TDKH_KHVT_VatTu ORDER BY SortId")
                .Rows.Cast<DataRow>().Select(x => $"{x[0]}|{x[1]}|{x[2]}|{x[3]}"));
            // Resource rows link to the imported work through its Code. The labour row comes out
            // as type Nhân công and the cement row as Vật liệu.
            Assert.Equal(new[] { "AF.111|Xi măng|Vật liệu|350", "AF.111|Nhân công 3/7|Nhân công|1.6" }, Query(@"SELECT CT.MaHieuCongTac, HP.VatTu, HP.LoaiVatTu, HP.DinhMucNguoiDung
                FROM Tbl_TDKH_HaoPhiVatTu HP JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan CT ON CT.Code = HP.CodeCongTac ORDER BY HP.SortId").Rows.Cast<DataRow>().Select(x => $"{x[0]}|{x[1]}|{x[2]}|{x[3]}"));

            // The quantity engine: each work's planned quantity over the project's 10 days, priced.
            var plan = MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, null, new DateTime(2024, 1, 10));
            Assert.Equal(5, plan.Count);
            // Up to the project's last day the whole value is planned: 1000 + 4000 + 6000 + 12000
            // + 2000 = 25000.
            Assert.Equal(10 * 100 + 20 * 200 + 2 * 3000 + 30 * 400 + 40 * 50, plan.Sum(x => x.LKTTKH).Value, 6);
            // By 4 January, 4 of the 10 days have passed, so 0.4 × 25000 = 10000 is expected, as
            // if each work ran evenly over the project's days.
            Assert.Equal(0.4 * 25000, MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, null, new DateTime(2024, 1, 4)).Sum(x => x.LKTTKH).Value, 6);
            // The "Khối lượng" report's rows: stage works of a team, with site and item.
            Assert.Equal(5, Query(@"SELECT CTTK.Code FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan CTTK LEFT JOIN Tbl_TDKH_DanhMucCongTac DMCT ON DMCT.Code=CTTK.CodeCongTac
                LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=DMCT.CodeHangMuc LEFT JOIN Tbl_ThongTinCongTrinh CTR ON CTR.Code=HM.CodeCongTrinh
                LEFT JOIN Tbl_ThongTinToDoiThiCong TD ON TD.Code=CTTK.CodeToDoi WHERE CTTK.CodeGiaiDoan='GD1' AND CTTK.CodeToDoi IS NOT NULL AND CTR.Ten IS NOT NULL AND TD.Ten IS NOT NULL").Rows.Count);

            // Again, into the existing site: a second item of the same site.
            form = OpenMapped();
            F<RadioGroup>(form, "rg_LayDuLieu").SelectedIndex = 1;
            // The site list must be usable once the second option is chosen. The site created by
            // the first import is then picked.
            Assert.True(F<LookUpEdit>(form, "lUE_ToChucCaNhan").Enabled);
            F<LookUpEdit>(form, "lUE_ToChucCaNhan").EditValue = site["Code"];
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();

            // Still one site, and the ten works now fall under two items of it.
            Assert.Equal(1, Query("SELECT * FROM Tbl_ThongTinCongTrinh").Rows.Count);
            Assert.Equal(new object[] { 2L, 10L }, Query(@"SELECT COUNT(DISTINCT HM.Code), COUNT(*) FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan CT
                JOIN Tbl_ThongTinHangMuc HM ON HM.Code = CT.CodeHangMuc").Rows[0].ItemArray);
        }

        [Fact]
        public void ImportRefusesAnEmptySttColumnAndABeginRowAfterTheEndRow()
        {
            var form = OpenMapped();
            // With no STT column the read is refused and the form stays open.
            F<TextEdit>(form, "txt_congtrinh_stt").EditValue = "";
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();
            Assert.False(form.IsDisposed);

            F<TextEdit>(form, "txt_congtrinh_stt").EditValue = "A";
            // 12 is past the end row of 11 that the form read from the sheet, so the range check
            // refuses it.
            F<SpinEdit>(form, "nud_congtrinh_begin").EditValue = 12m;
            F<SimpleButton>(form, "sb_ReadExcel").PerformClick();
            Assert.Equal("Dòng bắt đầu phải nhỏ hơn hoặc bằng dòng kết thúc!", XtraMessageBox.LastText);

            // Neither refused attempt writes a work.
            Assert.Equal(0, Query("SELECT * FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan").Rows.Count);
            form.Close();
        }
    }
}
