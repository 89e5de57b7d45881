/*
 * Seeds work items, a work group and materials with unit prices, plus their daily planned and
 * actual quantities. The tests then check the day-by-day and summary figures of the MyFunction
 * quantity functions. For works, the plan amount uses DonGia and the actual amount uses
 * DonGiaThiCong. Cumulative figures add every earlier day, and a row with a time of day counts on
 * its date.
 */
using PhanMemQuanLyThiCong;
using PhanMemQuanLyThiCong.Common.Enums;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.Engine
{
    public class QuantityEngineTests
    {
        private static readonly DateTime D1 = new DateTime(2024, 1, 1), D2 = D1.AddDays(1), D3 = D1.AddDays(2), D4 = D1.AddDays(3);

        // Works W1 (main contractor, plan 10 / actual 12 a unit), W2 (subcontractor, 100), W3 (team, 1000);
        // group G1 (5); materials M1 (3), M2 (7). Days 1-4 of January 2024, some with a time of day.
        public QuantityEngineTests()
        {
            // Some rows lack a planned or an actual quantity. k4 falls on W1's third day, as k3
            // does, but carries a time. W3's only row is on day 5, after D4.
            DataProvider.Open(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sqlite")).ExecuteNonQuery(@"
INSERT INTO Tbl_TDKH_ChiTietCongTacTheoGiaiDoan (Code, CodeNhaThau, CodeNhaThauPhu, CodeToDoi, DonGia, DonGiaThiCong) VALUES
 ('W1','NT',NULL,NULL,10,12), ('W2',NULL,'TP',NULL,100,100), ('W3',NULL,NULL,'TD',1000,1000);
INSERT INTO Tbl_TDKH_NhomCongTac (Code, DonGia) VALUES ('G1',5);
INSERT INTO Tbl_TDKH_KhoiLuongCongViecTungNgay (Code, CodeCongTacTheoGiaiDoan, CodeNhom, Ngay, KhoiLuongKeHoach, KhoiLuongThiCong) VALUES
 ('k1','W1',NULL,'2024-01-01',1,1), ('k2','W1',NULL,'2024-01-02 00:00:00.000',2,NULL), ('k3','W1',NULL,'2024-01-03',3,3),
 ('k4','W1',NULL,'2024-01-03 08:30:00.000',1,NULL), ('k5','W2',NULL,'2024-01-02',1,2), ('k6','W3',NULL,'2024-01-05',1,1),
 ('k7',NULL,'G1','2024-01-02',2,NULL);
INSERT INTO Tbl_TDKH_KHVT_VatTu (Code, DonGia, LoaiVatTu) VALUES ('M1',3,'Vật liệu'), ('M2',7,'Nhân công');
INSERT INTO Tbl_TDKH_KHVT_KhoiLuongHangNgay (Code, CodeVatTu, Ngay, KhoiLuongKeHoach, KhoiLuongThiCong) VALUES
 ('v1','M1','2024-01-01',10,5), ('v2','M1','2024-01-04',20,NULL), ('v3','M2','2024-01-02',1,NULL);");
        }

        [Fact]
        public void WorksPerDayInRangeCarryCumulativeValuesFromTheFirstDay()
        {
            var rows = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongTac, new[] { "W1" }, D2, D3);

            Assert.Equal(new[] { D2, D3 }, rows.Select(x => x.Ngay));
            var d3 = rows[1];
            // On D3 the plan is 3 + 1 = 4, because k3 and k4 merge, worth 4 × 10 = 40. The actual
            // is 3 × 12 = 36.
            Assert.Equal((4, 40, 36), (d3.KhoiLuongKeHoach, d3.ThanhTienKeHoach, d3.ThanhTienThiCong));
            // The cumulative plan to D3 is (1 + 2 + 4) × 10 = 70, of which 30 lies before D3. The
            // cumulative actual is (1 + 3) × 12 = 48, of which 12 lies before.
            Assert.Equal((70, 30), (d3.LuyKeThanhTienKeHoach, d3.LuyKeThanhTienKeHoachKyTruoc));
            Assert.Equal((48, 12), (d3.LuyKeThanhTienThiCong, d3.LuyKeThanhTienThiCongKyTruoc));
            // k2 has no actual quantity, so D2's actual amount is null rather than zero.
            Assert.Null(rows[0].ThanhTienThiCong);
        }

        [Fact]
        public void BriefOfWorksFollowsTheConditionAndTheType()
        {
            // The condition string filters works by column. In D2..D3, W1's plan is (2 + 4) × 10 =
            // 60 and its actual 36, with cumulative totals of 70 and 48.
            var w1 = Assert.Single(MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, D2, D3, "CodeNhaThau='NT'"));
            Assert.Equal(("W1", 60, 36, 70, 48), (w1.ParentCode, w1.TTKHInRange, w1.TTTCInRange, w1.LKTTKH, w1.LKTTTC));

            // W2 in D1..D3: plan 1 × 100 = 100, actual 2 × 100 = 200.
            var sub = Assert.Single(MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, D1, D3, "CodeNhaThauPhu IN ('TP')"));
            Assert.Equal(("W2", "TP", 100, 200), (sub.ParentCode, sub.CodeNhaThauPhu, sub.TTKHInRange, sub.TTTCInRange));

            // BySubToDoi returns the works with a subcontractor or a team, W2 then W3. W3's day-5
            // row lies inside the ten days from D1.
            var bySub = MyFunction.CalcKLHNBrief(TypeKLHN.BySubToDoi, null, D1, D1.AddDays(9));
            Assert.Equal(new[] { "W2", "W3" }, bySub.Select(x => x.ParentCode));
            Assert.Equal("TD", bySub[1].CodeToDoi);
        }

        [Fact]
        public void BriefOfMaterialsAndGroupsInRangeAndCumulative()
        {
            // With no start date, the range begins at the first day. M1 has 10 planned up to D3,
            // since its D4 row is outside, and M2 has 1.
            var fromStart = MyFunction.CalcKLHNBrief(TypeKLHN.VatLieu, new List<string> { "M1", "M2" }, null, D3);
            Assert.Equal(new double?[] { 10, 1 }, fromStart.Select(x => x.KLKHInRange));

            var m1 = Assert.Single(MyFunction.CalcKLHNBrief(TypeKLHN.VatLieu, new[] { "M1" }, D2, D4));
            // In D2..D4, M1 plans 20, worth 20 × 3 = 60, with 30 cumulative at D4. Its only actual
            // quantity, on D1, is outside the range, so the actual amount is 0.
            Assert.Equal((20, 30, 60, 0), (m1.KLKHInRange, m1.LuyKeKLKHLastDate, m1.TTKHInRange, m1.TTTCInRange));

            // The empty code matches nothing, which leaves one row for G1: 2 × 5 = 10.
            Assert.Equal(10, Assert.Single(MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, new[] { "G1", "" }, D1, D3)).TTKHInRange);
            Assert.Empty(MyFunction.CalcKLHNBrief(TypeKLHN.VatLieu, new string[0], null, D4));
        }

        [Fact]
        public void PeriodsGiveOneRowPerWorkAndDateWithValuesBeforeAndUpToIt()
        {
            // With a list of dates, each row covers the days up to its date. The plan amount
            // before D1 is 0, before D3 10 + 20 = 30, and before D4 70. D4 has no W1 row, so its
            // own plan amount is null.
            var rows = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongTac, null, new List<DateTime> { D1, D3, D4 }, "CodeNhaThau='NT'");

            Assert.All(rows, x => Assert.Equal("W1", x.ParentCode));
            Assert.Equal(new double?[] { 0, 30, 70 }, rows.Select(x => x.LuyKeThanhTienKeHoachKyTruoc));
            Assert.Equal(new double?[] { 10, 70, 70 }, rows.Select(x => x.LuyKeThanhTienKeHoach));
            Assert.Equal(new double?[] { 12, 48, 48 }, rows.Select(x => x.LuyKeThanhTienThiCong));
            Assert.Null(rows[2].ThanhTienKeHoach);
        }

        [Fact]
        public void DailyRowsWithoutCumulativeValues()
        {
            // With no dates, every day of both materials is returned in order, without cumulative
            // values.
            var labour = MyFunction.Fcn_CalKLKHNewWithoutLuyKe(TypeKLHN.VatLieu, new[] { "M1", "M2" }, null, null, null);
            Assert.Equal(new double?[] { 10, 20, 1 }, labour.Select(x => x.KhoiLuongKeHoach));
            Assert.All(labour, x => Assert.Null(x.LuyKeThanhTienKeHoach));

            // The team's work W3 has an actual amount of 1 × 1000 and no planned amount.
            var team = MyFunction.Fcn_CalKLKHNewWithoutKeHoachLuyKe(TypeKLHN.BySubToDoi, null, default, default, "CodeToDoi IN ('TD')").ToList();
            Assert.Equal(1000, Assert.Single(team).ThanhTienThiCong);
            Assert.Null(team[0].ThanhTienKeHoach);
        }
    }
}
