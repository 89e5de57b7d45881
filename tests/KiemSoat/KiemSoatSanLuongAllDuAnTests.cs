/*
 * Builds the all-projects output control page on a throwaway SQLite file, calls Fcn_LoadData, and
 * reads back what the page bound to its grid and charts. Grid rows are flattened to text, so one
 * assertion covers row numbering, project code and the planned/actual pairs. Editor values are
 * always set before the next Fcn_LoadData call, and results are only read after that call.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Controls.KiemSoat;
using PhanMemQuanLyThiCong.Model.TDKH;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.TestKit;

namespace Tests.KiemSoat
{
    public class KiemSoatSanLuongAllDuAnTests
    {
        /// <summary>
        /// Two shared projects and one of another licence; each shared project has a stage, a
        /// subcontractor work, a team work, daily planned/actual quantities and contract periods
        /// (DA1's subcontractor work in both). DA1 also has a main-contractor work, which the page leaves out.
        /// </summary>
        private static void OpenProjectFile()
        {
            // Each call opens a new file with a GUID name, so no two tests share data. DA3 is not
            // shared (IsShareToOtherKey 0) and must never show up. K6 has a NULL actual quantity,
            // which the expected totals count as zero.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, MaDuAn, TenDuAn, CreatedBySerialno, IsShareToOtherKey, CreatedOn) VALUES
 ('DA1', 'CA', 'Cầu A', 'KEY-X', 1, '2024-01-02'), ('DA2', 'DB', 'Đường B', 'KEY-Y', 1, '2024-01-01'), ('DA3', 'KX', 'Khác', 'KEY-Z', 0, '2024-01-03');
INSERT INTO Tbl_ThongTinNhaThau(Code, CodeDuAn, Ten) VALUES ('NT1', 'DA1', 'Thầu chính');
INSERT INTO Tbl_ThongTinNhaThauPhu(Code, CodeDuAn, Ten) VALUES ('NTP1', 'DA1', 'Thầu phụ 1'), ('NTP2', 'DA2', 'Thầu phụ 2');
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội 1'), ('TD2', 'DA2', 'Tổ đội 2');
INSERT INTO Tbl_TDKH_GiaiDoanThucHien(Code, CodeDuAn, Ten) VALUES ('GD1', 'DA1', 'Đợt 1'), ('GD2', 'DA2', 'Đợt 1'), ('GD3', 'DA3', 'Đợt 1');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeGiaiDoan, CodeNhaThau, CodeNhaThauPhu, CodeToDoi, DonGia, DonGiaThiCong, KhoiLuongToanBo) VALUES
 ('CT1', 'GD1', NULL, 'NTP1', NULL, 1000, 900, 100), ('CT2', 'GD1', NULL, NULL, 'TD1', 500, 500, 40), ('CT5', 'GD1', 'NT1', NULL, NULL, 1000000, 1000000, 1),
 ('CT3', 'GD2', NULL, 'NTP2', NULL, 2000, 2000, 100), ('CT4', 'GD2', NULL, NULL, 'TD2', 100, 100, 10), ('CT6', 'GD3', NULL, 'NTP2', NULL, 5000, 5000, 100);
INSERT INTO Tbl_TDKH_KhoiLuongCongViecTungNgay(Code, CodeCongTacTheoGiaiDoan, Ngay, KhoiLuongKeHoach, KhoiLuongThiCong) VALUES
 ('K1', 'CT1', '2024-03-01', 10, 8), ('K2', 'CT1', '2024-04-10', 20, 15), ('K3', 'CT2', '2024-03-01', 4, 5), ('K4', 'CT5', '2024-03-01', 1, 1),
 ('K5', 'CT3', '2024-03-01', 5, 5), ('K6', 'CT3', '2024-04-10', 5, NULL);
INSERT INTO Tbl_HopDong_DotHopDong(Code, Ten, NgayBatDau, NgayKetThuc) VALUES
 ('DOT1', 'Tháng 3', '2024-03-01 00:00:00.000', '2024-03-31 00:00:00.000'), ('DOT2', 'Tháng 4', '2024-04-01 00:00:00.000', '2024-04-30 00:00:00.000');
INSERT INTO Tbl_HopDong_PhuLucHD(Code, CodeDot, CodeCongTac, DonGia, KyNayHopDongNghiemThu, NghiemThuDuKien, KhoiLuongThanhToan, ThanhToanDuKien) VALUES
 ('PL1', 'DOT1', 'CT1', 1000, 6, 10, 5, 8), ('PL2', 'DOT2', 'CT3', 2000, 10, 20, 5, 15), ('PL3', 'DOT2', 'CT1', 1000, 4, 5, 2, 3);");
        }

        /// <summary>
        /// Output is shown as 'STT code planned/actual', then NT (acceptance) and TT (payment). The
        /// summary row has no MaDuAn, so it shows its Code, for example 'ALL'. The cast throws if
        /// the grid is bound to anything other than a List&lt;KiemSoatSanLuongNTTT&gt;.
        /// </summary>
        private static List<string> Rows(Ctrl_KiemSoatSanLuongAllDuAn page) =>
            ((List<KiemSoatSanLuongNTTT>)Find<GridControl>(page, "gc_KeHoach").DataSource)
                .Select(x => $"{x.STT} {x.MaDuAn ?? x.Code} {x.GiaTriSanXuatKH}/{x.GiaTriSanXuatTC} NT {x.GiaTriNghiemThuKH}/{x.GiaTriNghiemThuTC} TT {x.GiaTriThanhToanKH}/{x.GiaTriThanhToanTC}").ToList();

        [Fact]
        public void PageShowsSharedProjectsPlannedAgainstActualWithAndWithoutDateFilter()
        {
            OpenProjectFile();
            using (var page = new Ctrl_KiemSoatSanLuongAllDuAn())
            {
                // With no date filter, planned output is the whole quantity times DonGia, and
                // actual output is the daily actuals times DonGiaThiCong. For CA that is 100×1000
                // + 40×500 = 120000 planned and (8+15)×900 + 5×500 = 23200 actual. Acceptance
                // comes from the annexes: (10+5)×1000 = 15000 planned and (6+4)×1000 = 10000
                // actual.
                page.Fcn_LoadData();
                // CT1 counts its planned output once, though it has two contract periods.
                Assert.Equal(new[]
                {
                    "1 ALL 321000/33200 NT 55000/30000 TT 41000/17000",
                    "1.1 CA 120000/23200 NT 15000/10000 TT 11000/7000",
                    "1.2 DB 201000/10000 NT 40000/20000 TT 30000/10000",
                }, Rows(page));

                // Filtering to March keeps only that month's daily rows and the contract periods
                // inside it, and planned output now comes from daily planned quantities. CA gets
                // 10×1000 + 4×500 = 12000 against 8×900 + 5×500 = 9700. DB has no acceptance,
                // because its only annex is in April.
                Find<CheckEdit>(page, "ce_LocTheoNgay").Checked = true;
                Find<DateEdit>(page, "de_NBD").DateTime = new DateTime(2024, 3, 1);
                Find<DateEdit>(page, "de_NKT").DateTime = new DateTime(2024, 3, 31);
                page.Fcn_LoadData();
                Assert.Equal(new[]
                {
                    "1 ALL 22000/19700 NT 10000/6000 TT 8000/5000",
                    "1.1 CA 12000/9700 NT 10000/6000 TT 8000/5000",
                    "1.2 DB 10000/10000 NT 0/0 TT 0/0",
                }, Rows(page));
            }
        }

        [Fact]
        public void TopNKeepsTheLargestOrTheSmallestProjects()
        {
            OpenProjectFile();
            using (var page = new Ctrl_KiemSoatSanLuongAllDuAn())
            {
                // Keeping one project in the default order leaves DB, whose 201000 planned beats
                // CA's 120000, in both the bar chart and the pie data.
                Find<SpinEdit>(page, "se_MinMax").Value = 1;
                page.Fcn_LoadData();
                var chart = Find<ChartControl>(page, "cc_SanXuat");
                Assert.Equal("DB", Assert.Single(chart.Series[0].Points).Argument);
                Assert.Equal(new[] { "DB" }, ((Dictionary<string, double>)Find<ChartControl>(page, "ccPie_SanXuat").DataSource).Keys);

                // Back keeps the smallest project, CA, once the page reloads.
                Find<RadioGroup>(page, "rg_MinMax").EditValue = (short)ToOrBack.Back;
                page.Fcn_LoadData();
                Assert.Equal("CA", Assert.Single(chart.Series[0].Points).Argument);
            }
        }
    }
}
