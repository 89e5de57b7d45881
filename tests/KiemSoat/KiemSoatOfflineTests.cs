/*
 * Drives the project control dashboard (Ctrl_KiemSoatOffline) through the main window against a
 * new SQLite file seeded by OpenProjectFile, and checks the figures it shows. Each test opens the
 * data first, then builds a BaseFrom, picks a project through SharedControls.slke_ThongTinDuAn and
 * reads grids, charts and editors by control name through Find. Refresh sets the free date range
 * and calls Fcn_TongHopHangMuc. Tests call that same recompute directly after they insert rows
 * through DataProvider.InstanceTHDA. Rows flattens a grid's data source into strings, so a whole
 * grid compares in one assertion. Dashboard grids hold millions and the detail dialog holds đồng.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using PhanMemQuanLyThiCong.Controls.KiemSoat;
using PhanMemQuanLyThiCong.Model.DuAn;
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
    public class KiemSoatOfflineTests
    {
        /// <summary>
        /// DA1: main contractor NT1 (works CT1-CT3, contract 2.1 bn), subcontractor NTP1 (CTP1, accepted/paid in two
        /// contract periods), team TD1 (CTD1) and team TD2 without works; daily plan/actual in Nov and Dec 2026; the
        /// main contractor's materials of each category, two of them handed over with actual quantities, its labour
        /// planned on 1-8 Nov; income 1 bn, expenses 0.4 bn. DA2 (listed first) has only a main contractor.
        /// </summary>
        private static void OpenProjectFile()
        {
            // Each call opens a new uniquely named temporary file, so no test sees another's rows.
            // Every asserted figure below is traced from these seeded values, e.g. CT1 1000 ×
            // 1,000,000 = 1,000 M of contract value.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_ThongTinDuAn(Code, MaDuAn, TenDuAn, IsShareToOtherKey, SortId) VALUES ('DA1', 'CHB', 'Cầu Hòa Bình', 1, 1), ('DA2', 'DB', 'Đường B', 1, 0);
INSERT INTO Tbl_ThongTinCongTrinh(Code, CodeDuAn) VALUES ('CTR1', 'DA1');
INSERT INTO Tbl_ThongTinHangMuc(Code, CodeCongTrinh, Ten) VALUES ('HM1', 'CTR1', 'Mố cầu'), ('HM2', 'CTR1', 'Trụ cầu');
INSERT INTO Tbl_ThongTinNhaThau(Code, CodeDuAn, Ten) VALUES ('NT1', 'DA1', 'Thầu chính A'), ('NT2', 'DA2', 'Thầu chính B');
INSERT INTO Tbl_ThongTinNhaThauPhu(Code, CodeDuAn, Ten) VALUES ('NTP1', 'DA1', 'Thầu phụ B');
INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD1', 'DA1', 'Tổ đội C'), ('TD2', 'DA1', 'Tổ đội D');
INSERT INTO Tbl_TDKH_GiaiDoanThucHien(Code, CodeDuAn, Ten) VALUES ('GD1', 'DA1', 'Giai đoạn 1');
INSERT INTO Tbl_TDKH_DanhMucCongTac(Code, CodeHangMuc) VALUES ('DM1', 'HM1'), ('DM2', 'HM1'), ('DM3', 'HM2');
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeGiaiDoan, CodeCongTac, CodeNhaThau, CodeNhaThauPhu, CodeToDoi, DonGia, DonGiaThiCong, KhoiLuongToanBo, KhoiLuongHopDongChiTiet) VALUES
 ('CT1', 'GD1', 'DM1', 'NT1', NULL, NULL, 1000000, 1000000, 1000, 1000), ('CT2', 'GD1', 'DM3', 'NT1', NULL, NULL, 2000000, 2000000, 500, 500),
 ('CT3', 'GD1', 'DM2', 'NT1', NULL, NULL, 500000, 450000, 200, 200),
 ('CTP1', 'GD1', 'DM1', NULL, 'NTP1', NULL, 800000, 800000, 600, 600), ('CTD1', 'GD1', 'DM3', NULL, NULL, 'TD1', 1500000, 1500000, 300, 300);
INSERT INTO Tbl_TDKH_KhoiLuongCongViecTungNgay(Code, CodeCongTacTheoGiaiDoan, Ngay, KhoiLuongKeHoach, KhoiLuongThiCong) VALUES
 ('K1', 'CT1', '2026-11-10', 100, NULL), ('K2', 'CT1', '2026-12-10', 200, NULL), ('K3', 'CT2', '2026-11-20', 50, NULL), ('K4', 'CT2', '2026-12-12', 100, NULL),
 ('K5', 'CT3', '2026-11-15', 100, 90), ('K6', 'CT3', '2026-12-05', 100, 100), ('K7', 'CTP1', '2026-11-10', 100, 80), ('K8', 'CTP1', '2026-12-10', 150, 120),
 ('K9', 'CTD1', '2026-11-20', 40, 40), ('K10', 'CTD1', '2026-12-12', 60, 50);
INSERT INTO Tbl_HopDong_DotHopDong(Code, NgayBatDau, NgayKetThuc) VALUES ('DOT1', '2026-11-01 00:00:00.000', '2026-11-30 00:00:00.000'), ('DOT2', '2026-12-01 00:00:00.000', '2026-12-31 00:00:00.000');
INSERT INTO Tbl_HopDong_PhuLucHD(Code, CodeDot, CodeCongTac, DonGia, KyNayHopDongNghiemThu, NghiemThuDuKien, KhoiLuongThanhToan, ThanhToanDuKien) VALUES
 ('PL1', 'DOT1', 'CTP1', 800000, 60, 80, 50, 70), ('PL2', 'DOT2', 'CTP1', 800000, 100, 120, 80, 100), ('PL3', 'DOT2', 'CTD1', 1500000, 30, 40, 20, 30);
INSERT INTO Tbl_TDKH_KHVT_VatTu(Code, CodeGiaiDoan, CodeNhaThau, CodeNhaThauPhu, CodeToDoi, CodeGiaoThau, LoaiVatTu, DonGia, KhoiLuongHopDong) VALUES
 ('VT1', 'GD1', 'NT1', NULL, NULL, NULL, 'Vật liệu', 100000, 3000), ('VT2', 'GD1', 'NT1', NULL, NULL, NULL, 'Nhân công', 500000, 400),
 ('VT3', 'GD1', 'NT1', NULL, NULL, NULL, 'Máy thi công', 2000000, 50),
 ('VTP1', 'GD1', NULL, 'NTP1', NULL, 'VT1', 'Vật liệu', 100000, NULL), ('VTD2', 'GD1', NULL, NULL, 'TD1', 'VT2', 'Nhân công', 500000, NULL);
INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongKeHoach, KhoiLuongThiCong) VALUES
 ('V1', 'VTP1', '2026-11-10', NULL, 500), ('V2', 'VTP1', '2026-12-10', NULL, 700), ('V3', 'VTD2', '2026-12-12', NULL, 100),
 ('L1', 'VT2', '2026-11-01', 5, NULL), ('L2', 'VT2', '2026-11-02', 6, NULL), ('L3', 'VT2', '2026-11-03', 8, NULL), ('L4', 'VT2', '2026-11-04', 8, NULL),
 ('L5', 'VT2', '2026-11-05', 10, NULL), ('L6', 'VT2', '2026-11-06', 12, NULL), ('L7', 'VT2', '2026-11-07', 12, NULL), ('L8', 'VT2', '2026-11-08', 9.5, NULL);
INSERT INTO Tbl_PAKT_LoaiChiPhi(Code, Ten, ThuChi) VALUES ('CP1', 'Tạm ứng', 'Thu'), ('CP2', 'Vật tư', 'Chi');
INSERT INTO Tbl_PAKT_GiaTriHangNgay(Code, CodeNhaThau, CodeNhaThauPhu, CodeToDoi, GiaTri, LoaiChiPhi, ThuChi) VALUES
 ('G1', 'NT1', NULL, NULL, 1000000000, 'CP1', NULL), ('G2', NULL, 'NTP1', NULL, 300000000, 'CP2', NULL), ('G3', NULL, NULL, 'TD1', 100000000, NULL, 'Chi'),
 ('G4', 'NT2', NULL, NULL, 500000000, 'CP1', NULL);");
        }

        /// <summary>
        /// Found by AccessibleName; Single throws if the main window holds no such tab or more than
        /// one.
        /// </summary>
        private static XtraTabPage DashboardPage => SharedControls.tabMain.TabPages.Single(x => x.AccessibleName == "KiemSoatDuAn");

        /// <summary>
        /// The tab holds exactly one dashboard control; tests read it after a project is chosen.
        /// </summary>
        private static Ctrl_KiemSoatOffline Dashboard => DashboardPage.Controls.OfType<Ctrl_KiemSoatOffline>().Single();

        /// <summary>
        /// Project rows print as "LoaiChiPhi GiaTriHD/GiaTriThucHien" and unit rows as DVTH,
        /// HopDong, then KeHoach, ThiCong, NghiemThu and ThanhToan behind the labels KH, TC, NT and
        /// TT; any other row falls back to ToString. The data source must be enumerable or the cast
        /// throws.
        /// </summary>
        private static List<string> Rows(Control page, string grid) =>
            ((IEnumerable<object>)Find<GridControl>(page, grid).DataSource).Select(x => x is GiaTriDuAn d
                ? $"{d.LoaiChiPhi} {d.GiaTriHD}/{d.GiaTriThucHien}"
                : x is GiaTriNhaThau n ? $"{n.DVTH} {n.HopDong} KH {n.KeHoach} TC {n.ThiCong} NT {n.NghiemThu} TT {n.ThanhToan}" : x.ToString()).ToList();

        /// <summary>Sets the free range and refreshes the page (what "Cập nhật" does).</summary>
        private static void Refresh(Ctrl_KiemSoatOffline page, DateTime from, DateTime to)
        {
            // Both pickers are set before the recompute so that it sees the new range.
            Find<DateEdit>(page, "de_NBD").DateTime = from;
            Find<DateEdit>(page, "de_NKT").DateTime = to;
            page.Fcn_TongHopHangMuc();
        }

        [Fact]
        public void ChiTietOnAllProjectsPageShowsTheDashboardOfThatProjectWithItsFigures()
        {
            OpenProjectFile();
            using (var main = new BaseFrom())
            {
                main.Show();
                // DA2 has SortId 0, so it is the project selected when the window opens; the steps
                // below move the selection to DA1.
                Assert.Equal("DA2", SharedControls.slke_ThongTinDuAn.EditValue);
                var all = SharedControls.tabMain.TabPages.Single(x => x.AccessibleName == "KiemSoatSanLuongAllDuAn");
                SharedControls.tabMain.SelectedTabPage = all;
                var view = (GridView)Find<GridControl>(all, "gc_KeHoach").MainView;
                // Focuses DA1's row in the all-projects grid, so the link click below acts on that
                // project.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((KiemSoatSanLuongNTTT)view.GetRow(i)).Code == "DA1");
                // The grid has exactly one hyperlink column; raising its click switches the shared
                // project to DA1 and selects the dashboard tab.
                view.Columns.Select(x => x.ColumnEdit).OfType<RepositoryItemHyperLinkEdit>().Single().RaiseClick(view);

                Assert.Equal("DA1", SharedControls.slke_ThongTinDuAn.EditValue);
                Assert.Same(DashboardPage, SharedControls.tabMain.SelectedTabPage);
                var page = Dashboard;
                // The default range (six days to yesterday) stays at load, though the pickers are set before the choice.
                Assert.Equal(DateTime.Today.AddDays(-6), Find<DateEdit>(page, "de_NBD").DateTime.Date);
                // Contract values count main-contractor works only: CT1 1000 + CT2 1000 + CT3 100
                // = 2100 M. Executed values take actual quantity × DonGiaThiCong over all units:
                // CT3 190 × 0.45 = 85.5, CTP1 200 × 0.8 = 160 and CTD1 90 × 1.5 = 135, for 380.5.
                // HM1 holds CT1, CT3 and CTP1, giving 1100/245.5. HM2 holds CT2 and CTD1, giving
                // 1000/135.
                Assert.Equal(new[] { "Giá trị tổng dự án 2100/380.5", "Mố cầu 1100/245.5", "Trụ cầu 1000/135" }, Rows(page, "gc_TongHopHangMuc"));
                Assert.Equal(new[] { 50, 9.06, 40.94 }, Find<ChartControl>(page, "cc_HangMuc").Series[0].Points.Select(x => Math.Round(x.Values[0], 2)));
                // Category values come from the main contractor's materials: VT3 2 M × 50 = 100,
                // VT2 0.5 M × 400 = 200 and VT1 0.1 M × 3000 = 300. Executed values come from
                // handed-over quantities: VTD2 100 × 0.5 = 50 and VTP1 1200 × 0.1 = 120. Khác
                // takes the rest of the totals: 2100 − 600 and 380.5 − 170.
                Assert.Equal(new[] { "Tổng giá trị 2100/380.5", "Máy thi công 100/0", "Nhân công 200/50", "Vật liệu 300/120", "Khác 1500/210.5" }, Rows(page, "gc_VL"));

                // The whole of November and December covers every seeded daily row.
                Refresh(page, new DateTime(2026, 11, 1), new DateTime(2026, 12, 31));
                // Thầu phụ B: contract 600 × 0.8 = 480, plan 250 × 0.8 = 200, executed 160,
                // accepted 160 × 0.8 = 128 and paid 130 × 0.8 = 104. Tổ đội C: 300 × 1.5 = 450,
                // plan 100 × 1.5 = 150, executed 135, accepted 30 × 1.5 = 45 and paid 20 × 1.5 =
                // 30. The main contractor's TC, NT and TT equal the sums of these two rows: 295,
                // 173 and 134. Tổ đội D has no works and shows zeros.
                Assert.Equal(new[]
                {
                    "Thầu chính A 2100 KH 700 TC 295 NT 173 TT 134",
                    "Tổ đội C 450 KH 150 TC 135 NT 45 TT 30",
                    "Tổ đội D 0 KH 0 TC 0 NT 0 TT 0",
                    "Thầu phụ B 480 KH 200 TC 160 NT 128 TT 104",
                }, Rows(page, "gc_TongHop"));
                Assert.Equal("GIÁ TRỊ KẾ HOẠCH VÀ THỰC HIỆN THEO NGÀY LỌC (Triệu đồng)", Find<LabelControl>(page, "lc_TenDA").Text);
                var gv = (GridView)Find<GridControl>(page, "gc_TongHop").MainView;
                var sub = Enumerable.Range(0, gv.RowCount).Single(i => ((GiaTriNhaThau)gv.GetRow(i)).Code == "NTP1");
                var ratios = (GiaTriNhaThau)gv.GetRowCellValue(sub, "col_SoSanh");
                // For NTP1, rounded to two places: KeHoach 200/480 ≈ 0.42, ThanhToan 104/480 ≈
                // 0.22, ThiCong 160/200 = 0.8 and NghiemThu 128/160 = 0.8.
                Assert.Equal((0.42, 0.22, 0.8, 0.8), (ratios.KeHoach, ratios.ThanhToan, ratios.ThiCong, ratios.NghiemThu));
                // Progress puts executed over contract: 160/480 ≈ 0.33.
                Assert.Equal(0.33, ((GiaTriNhaThau)gv.GetRowCellValue(sub, "col_TienDo")).ThiCong);
                // Income is G1 alone, since G4 belongs to DA2's contractor. Expenses are G2's 300
                // M through cost type CP2 plus G3's 100 M, which is marked Chi directly. The 122 M
                // equals the main contractor's executed 295 M minus its accepted 173 M.
                Assert.Equal(new object[] { 1e9, 4e8, 122e6 }, new[] { "te_TongThu", "te_TongChi", "te_DangDo" }.Select(x => Find<TextEdit>(page, x).EditValue));

                // A second stage row of DM2 (NT1, 100 at 0.1 M, 90 done at 140 k): the work's executed value counts once.
                DataProvider.InstanceTHDA.ExecuteNonQuery(@"INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan(Code, CodeGiaiDoan, CodeCongTac, CodeNhaThau, DonGia, DonGiaThiCong, KhoiLuongToanBo) VALUES ('CT4', 'GD1', 'DM2', 'NT1', 100000, 140000, 100);
INSERT INTO Tbl_TDKH_KhoiLuongCongViecTungNgay(Code, CodeCongTacTheoGiaiDoan, Ngay, KhoiLuongThiCong) VALUES ('K11', 'CT4', '2026-12-06', 90);");
                // Rows inserted after loading show only once the recompute is called again.
                page.Fcn_TongHopHangMuc();
                // CT4 adds 100 × 100,000 = 10 M of contract value and 90 × 140,000 = 12.6 M
                // executed, both to HM1 and to the total: 2110/393.1 and 1110/258.1.
                Assert.Equal(new[] { "Giá trị tổng dự án 2110/393.1", "Mố cầu 1110/258.1", "Trụ cầu 1000/135" }, Rows(page, "gc_TongHopHangMuc"));

                // A project with a team but no main contractor loads with empty category rows and no labour chart.
                DataProvider.InstanceTHDA.ExecuteNonQuery("INSERT INTO Tbl_ThongTinDuAn(Code, TenDuAn) VALUES ('DA3', 'Đường C'); INSERT INTO Tbl_ThongTinToDoiThiCong(Code, CodeDuAn, Ten) VALUES ('TD3', 'DA3', 'Tổ đội E');");
                // Reloads the project list so that DA3 can be chosen in the shared lookup.
                main.Fcn_LoadDuAn();
                SharedControls.slke_ThongTinDuAn.EditValue = "DA3";
                page.Fcn_TongHopHangMuc();
                // With no main-contractor materials, the category rows come as Vật liệu, Nhân
                // công, Máy thi công, not in the sorted order of DA1's rows above.
                Assert.Equal(new[] { "Tổng giá trị 0/0", "Vật liệu 0/0", "Nhân công 0/0", "Máy thi công 0/0", "Khác 0/0" }, Rows(page, "gc_VL"));
                Assert.Null(Find<ChartControl>(page, "chartControl_NhanCong").DataSource);
            }
        }

        [Fact]
        public void PeriodModesSetTheRangeAndThePointsOfThePlanActualChart()
        {
            OpenProjectFile();
            using (new BaseFrom())
            {
                // The dashboard loads for DA1 without the main window being shown.
                SharedControls.slke_ThongTinDuAn.EditValue = "DA1";
                var page = Dashboard;
                var chart = Find<ChartControl>(page, "cc_HangNgay");
                // Each point prints its date, the period's TTKH/TTTC and the running totals
                // LKTTKH/LKTTTC.
                List<string> Points() => ((List<KLHNBriefViewModel>)chart.DataSource).Select(x => $"{x.ParseNgay} {x.TTKH}/{x.TTTC} LK {x.LKTTKH}/{x.LKTTTC}").ToList();

                Refresh(page, new DateTime(2026, 11, 20), new DateTime(2026, 12, 12));
                // Points fall every four days from the start, and the end day is added last even
                // though it lies six days after the previous point.
                Assert.Equal(new[] { "20/11/2026", "24/11/2026", "28/11/2026", "02/12/2026", "06/12/2026", "12/12/2026" }, Points().Select(x => x.Split(' ')[0]));
                // On 20 Nov the plan is CT2 50 × 2 M = 100. The running plan is CT1 100 + CT3 50 +
                // CT2 100 = 250, and the running actual is CT3 90 × 0.45 = 40.5. Only the main
                // contractor's works count here.
                Assert.Equal("20/11/2026 100/0 LK 250/40.5", Points()[0]);
                // By 12 Dec the running plan holds all of NT1's planned value (700), and the
                // running actual adds CT3's 100 × 0.45 = 45.
                Assert.Equal("12/12/2026 200/0 LK 700/85.5", Points()[5]);

                Find<DateEdit>(page, "de_Thang").DateTime = new DateTime(2026, 11, 17);
                // Index 1 is the month choice: the range becomes de_Thang's whole month, ending at
                // 23:59:59.
                Find<RadioGroup>(page, "rg_LuaChon").SelectedIndex = 1;
                Assert.Equal((new DateTime(2026, 11, 1), new DateTime(2026, 11, 30, 23, 59, 59)), (Find<DateEdit>(page, "de_NBD").DateTime, Find<DateEdit>(page, "de_NKT").DateTime));
                // Another month (year) picked while its choice is active moves the range.
                Find<DateEdit>(page, "de_Thang").DateTime = new DateTime(2026, 12, 3);
                Assert.Equal((new DateTime(2026, 12, 1), new DateTime(2026, 12, 31, 23, 59, 59)), (Find<DateEdit>(page, "de_NBD").DateTime, Find<DateEdit>(page, "de_NKT").DateTime));
                // de_KTDA follows the end of the chosen range.
                Assert.Equal(new DateTime(2026, 12, 31, 23, 59, 59), Find<DateEdit>(page, "de_KTDA").DateTime);

                // The year is set to 2025 before choice index 2 is active, then moved to 2026
                // while it is active, so the range follows the later value.
                Find<DateEdit>(page, "de_Nam").DateTime = new DateTime(2025, 5, 1);
                Find<RadioGroup>(page, "rg_LuaChon").SelectedIndex = 2;
                Find<DateEdit>(page, "de_Nam").DateTime = new DateTime(2026, 5, 1);
                page.Fcn_TongHopHangMuc();
                // Year mode gives one point per month, so twelve points for 2026.
                Assert.Equal(12, Points().Count);
                // November's plan is 100 + 100 + 50 = 250 and December's is 200 + 200 + 50 = 450.
                // The actuals are 90 × 0.45 and 100 × 0.45, and the running totals reach 700/85.5.
                Assert.Equal(new[] { "01/11/2026 250/40.5 LK 250/40.5", "01/12/2026 450/45 LK 700/85.5" }, Points().Skip(10));
                // Even in year mode, the series takes its argument from Ngay.
                Assert.Equal("Ngay", chart.Series[0].ArgumentDataMember);
            }
        }

        [Fact]
        public void LabourChartPutsEveryDayInOneOfFiveBucketsAndTheTail()
        {
            OpenProjectFile();
            using (new BaseFrom())
            {
                SharedControls.slke_ThongTinDuAn.EditValue = "DA1";
                var page = Dashboard;
                var chart = Find<ChartControl>(page, "chartControl_NhanCong");
                // VT2 is planned on 1–8 Nov as 5, 6, 8, 8, 10, 12, 12 and 9.5. Eight days over
                // five buckets makes each bucket one day wide, so days 6–8 form a tail entry: 12 +
                // 12 + 9.5 = 33.5, shown as 34.
                Refresh(page, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
                Assert.Equal(new[] { "01/11/2026-01/11/2026 5", "02/11/2026-02/11/2026 6", "03/11/2026-03/11/2026 8", "04/11/2026-04/11/2026 8",
                    "05/11/2026-05/11/2026 10", "06/11/2026-08/11/2026 34" }, ((Dictionary<string, int>)chart.DataSource).Select(x => $"{x.Key} {x.Value}"));

                DataProvider.InstanceTHDA.ExecuteNonQuery("INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongKeHoach) VALUES ('L9', 'VT2', '2026-11-09', 1), ('L10', 'VT2', '2026-11-10', 2)");
                // Checking the box switches the data source to one entry per day, keyed by
                // DateTime; unchecking it rebuilds the buckets, now including the two new days.
                Find<CheckEdit>(page, "ce_NhanCongHienTheoNgay").Checked = true;
                Assert.Equal(10, ((Dictionary<DateTime, int>)chart.DataSource)[new DateTime(2026, 11, 5)]);
                Find<CheckEdit>(page, "ce_NhanCongHienTheoNgay").Checked = false;
                // Ten days make buckets two days wide: 5 + 6, 8 + 8, 10 + 12, 12 + 9.5 rounded to
                // 22, and 1 + 2. Nothing is left over, so there is no tail, and the last bucket
                // covers 9–10 Nov.
                Assert.Equal(new[] { 11, 16, 22, 22, 3 }, ((Dictionary<string, int>)chart.DataSource).Values);
                Assert.Equal("09/11/2026-10/11/2026", ((Dictionary<string, int>)chart.DataSource).Keys.Last());

                // A day with no planned quantity counts as 0.
                DataProvider.InstanceTHDA.ExecuteNonQuery("INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay(Code, CodeVatTu, Ngay, KhoiLuongThiCong) VALUES ('L11', 'VT2', '2026-11-11', 1)");
                // The check is toggled only to rebuild the data source. Eleven days keep the
                // buckets two days wide, so 11 Nov forms a one-day tail keyed by its single date.
                // It has no planned quantity, so it is worth 0.
                Find<CheckEdit>(page, "ce_NhanCongHienTheoNgay").Checked = true;
                Find<CheckEdit>(page, "ce_NhanCongHienTheoNgay").Checked = false;
                Assert.Equal(new[] { "11/11/2026 0" }, ((Dictionary<string, int>)chart.DataSource).Skip(5).Select(x => $"{x.Key} {x.Value}"));
            }
        }

        [Fact]
        public void DetailListsTheUnitsWithoutContractValueOnlyWhenNotHidden()
        {
            OpenProjectFile();
            // The finally block resets the static AutoAnswer even when an assertion fails, so
            // later tests do not inherit the reply.
            try
            {
                using (var main = new BaseFrom())
                {
                    SharedControls.slke_ThongTinDuAn.EditValue = "DA1";
                    main.Show();
                    SharedControls.tabMain.SelectedTabPage = DashboardPage;
                    var page = Dashboard;
                    Refresh(page, new DateTime(2026, 11, 1), new DateTime(2026, 12, 31));
                    // The answer goes to the message box raised by the button: Yes leaves out
                    // units without contract value, No keeps them. The method returns the unit
                    // rows, the period label joined with te_TongChi, and the category rows.
                    List<string> Detail(DialogResult answer)
                    {
                        XtraMessageBox.AutoAnswer = answer;
                        List<string> shown = null;
                        // Queued before the click, this delegate runs once the modal dialog's
                        // message loop starts. It reads the dialog and closes it, which lets
                        // PerformClick return.
                        main.BeginInvoke((Action)(() =>
                        {
                            var dialog = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Chi tiết chi phí");
                            shown = Rows(dialog, "gc_NhaThau");
                            shown.Add(Find<LabelControl>(dialog, "lc_ThoiGian").Text + " " + Find<TextEdit>(dialog, "te_TongChi").EditValue);
                            shown.AddRange(Rows(dialog, "gc_VL"));
                            dialog.Close();
                        }));
                        Find<SimpleButton>(page, "sb_XemChiTiet").PerformClick();
                        return shown;
                    }

                    var hidden = Detail(DialogResult.Yes);
                    // Values here are in đồng. The dialog's category grid lists neither a total
                    // nor a Khác row, and Tổ đội D is left out.
                    Assert.Equal(new[]
                    {
                        "Thầu chính A 2100000000 KH 700000000 TC 295000000 NT 173000000 TT 134000000",
                        "Tổ đội C 450000000 KH 150000000 TC 135000000 NT 45000000 TT 30000000",
                        "Thầu phụ B 480000000 KH 200000000 TC 160000000 NT 128000000 TT 104000000",
                        "Từ ngày 01/11/2026 đến ngày 31/12/2026 400000000",
                        "Máy thi công 100000000/0", "Nhân công 200000000/50000000", "Vật liệu 300000000/120000000",
                    }, hidden);
                    // Answering No keeps the unit with zero contract value.
                    Assert.Contains("Tổ đội D 0 KH 0 TC 0 NT 0 TT 0", Detail(DialogResult.No));
                }
            }
            finally { XtraMessageBox.AutoAnswer = null; }
        }
    }
}
