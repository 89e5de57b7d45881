/*
 * Builds the project dashboard shown by this control. It first sums contract and executed value
 * per work category for the project picked in slke_ThongTinDuAn, adds a total row, and turns that
 * total into percentage points on cc_HangMuc. It then does the same by material, labour and
 * machine type for the contractor flagged IsGiaoThau, adds a "Khác" remainder row, and stores a
 * copy of the rows in _lstVL. Next it derives a list of dates from de_NBD, de_NKT and rg_LuaChon,
 * has MyFunction.Fcn_CalKLKHNew compute plan and actual amounts for those dates, and groups them
 * per month or per date for cc_HangNgay. Each block is rescaled to billion or million dong before
 * binding.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Common.ViewModel;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Model.DuAn;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.Spreadsheet;
using Point = System.Drawing.Point;
using Color = System.Drawing.Color;
using Unity.Injection;
using w = System.ValueTuple<int, int>;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatOffline : DevExpress.XtraEditors.XtraUserControl
    {
        public void Fcn_TongHopHangMuc()
        {
            BaseFrom.IsLoadKsDuAn = false;
            WaitFormHelper.ShowWaitForm("Đang tải Dữ liệu Dự án!!!!", "Vui lòng chờ");
            // Takes the first contractor marked IsGiaoThau, which may be null; later string uses
            // go through ?. so building the filters does not throw.
            DonViThucHien selectedNhaThau =  SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource.Where(x => x.IsGiaoThau).FirstOrDefault();
            // The TempTC CTE gives executed value per task as the rounded sum of KhoiLuongThiCong
            // times DonGiaThiCong. The main query sums contract value only over stage rows with a
            // CodeNhaThau, then groups per category. The LEFT JOINs keep categories that have no
            // tasks, and doubling single quotes keeps the project code inside its SQL literal.
            var query = "WITH TempTC AS\r\n(SELECT ct.CodeCongTac, \r\nROUND(SUM(klhn.KhoiLuongThiCong*ct.DonGiaThiCong),0) AS GiaTriThucHien\r\nFROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan ct\r\nJOIN Tbl_TDKH_KhoiLuongCongViecTungNgay klhn\r\nON ct.Code = klhn.CodeCongTacTheoGiaiDoan AND klhn.KhoiLuongThiCong IS NOT NULL\r\nGROUP BY ct.CodeCongTac)\r\nSELECT HM.Ten as LoaiChiPhi,ROUND(Sum(cttk.GiaTriHD),0) as GiaTriHD,SUM(TC.GiaTriThucHien) AS GiaTriThucHien FROM Tbl_ThongTinHangMuc HM JOIN Tbl_ThongTinCongTrinh CTR ON CTR.Code= HM.CodeCongTrinh " +
                " LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct ON dmct.CodeHangMuc=HM.Code " +
                " LEFT JOIN (SELECT CodeCongTac, SUM(KhoiLuongToanBo*DonGia) AS GiaTriHD FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan WHERE CodeNhaThau NOT NULL GROUP BY CodeCongTac) cttk ON dmct.Code=cttk.CodeCongTac " +
                " LEFT JOIN TempTC TC ON dmct.Code=TC.CodeCongTac " +
                $"WHERE CTR.CodeDuAn='{SharedControls.slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}' GROUP BY HM.Code";
            var lstGiaTriHangMuc = DataProvider.InstanceTHDA.ExecuteQueryModel<GiaTriDuAn>(query);
            var gtda = new GiaTriDuAn();
            gtda.LoaiChiPhi = "Giá trị tổng dự án";
            gtda.GiaTriHD = lstGiaTriHangMuc.Sum(x => x.GiaTriHD);
            gtda.GiaTriThucHien = lstGiaTriHangMuc.Sum(x => x.GiaTriThucHien);
            // The project total goes in at index 0 so the grid shows it above the categories.
            lstGiaTriHangMuc.Insert(0,gtda);

            var seriesHM = cc_HangMuc.Series[0];
            // Each point is one share of HD + ThucHien + ConLai in percent; for example 600, 300
            // and 100 give 60, 30 and 10. This runs before the unit conversion below, so the raw
            // dong values are used.
            seriesHM.Points[0].Values = new double[] { gtda.GiaTriHD * 100 / (gtda.GiaTriHD + gtda.GiaTriThucHien + gtda.ConLai) };
            seriesHM.Points[1].Values = new double[] { gtda.GiaTriThucHien * 100 / (gtda.GiaTriHD + gtda.GiaTriThucHien + gtda.ConLai) };
            seriesHM.Points[2].Values = new double[] { gtda.ConLai * 100 / (gtda.GiaTriHD + gtda.GiaTriThucHien + gtda.ConLai) };
            cc_HangMuc.RefreshData();

            // The CTE values executed material as daily KhoiLuongThiCong times the contracted unit
            // price, linking each daily row to its contracted item through the view's
            // CodeGiaoThau. The outer query then sums contract and executed values per LoaiVatTu
            // for the selected contractor only.
            query = "WITH TempTC AS\r\n(SELECT ct.Code,\r\n ROUND(SUM(klhn.KhoiLuongThiCong*ct.DonGia),0) AS GiaTriThucHien\r\nFROM Tbl_TDKH_KHVT_VatTu ct\r\nJOIN view_VatTuKeHoachThiCong cttc\r\nON ct.CodeNhaThau IS NOT NULL AND ct.Code = cttc.CodeGiaoThau\r\nJOIN Tbl_TDKH_KHVT_KhoiLuongHangNgay klhn\r\nON cttc.Code = klhn.CodeVatTu AND KhoiLuongThiCong IS NOT NULL\r\nGROUP BY ct.Code\r\n)\r\nSELECT hp.LoaiVatTu as LoaiChiPhi,ROUND(Sum(hp.KhoiLuongHopDong*hp.DonGia),0) as GiaTriHD,SUM(klhn.GiaTriThucHien) AS GiaTriThucHien " +
                " FROM view_VatTuKeHoachThiCong hp LEFT JOIN TempTC klhn ON klhn.Code = hp.Code\r\nWHERE hp.CodeNhaThau IS NOT NULL AND hp.CodeNhaThau='"+ selectedNhaThau?.Code?.Replace("'", "''") + "'" +
                " GROUP BY hp.LoaiVatTu";
            var GiaTriVLNCMay = DataProvider.InstanceTHDA.ExecuteQueryModel<GiaTriDuAn>(query);
            // These sums are taken before padding and before "Khác" is added, so they cover only
            // the types the query returned.
            var tongHopHMCP = GiaTriVLNCMay.Sum(x => x.GiaTriHD);
            var tongHopHMTH = GiaTriVLNCMay.Sum(x => x.GiaTriThucHien);

            List<string> lstSampleData = new List<string> {
                "Vật liệu","Nhân công","Máy thi công"
            };
            // Any of the three fixed types missing from the result is added with only its name
            // set, so the grid always lists them.
            var missingSample = lstSampleData.Except(GiaTriVLNCMay.Select(x => x.LoaiChiPhi).ToList()).ToList();
            missingSample.ForEach(x => {
                GiaTriVLNCMay.Add(new GiaTriDuAn
                {
                    LoaiChiPhi = x
                });
            });
            // _lstVL receives Clone copies of the type rows before "Khác" and the total row are
            // added and before the list is rescaled below.
            _lstVL = new List<GiaTriDuAn>(GiaTriVLNCMay.Select(x => x.Clone()));
            // "Khác" is the part of the project total not covered by the listed types; with a
            // project contract value of 1000 and types summing to 700, it gets 300.
            GiaTriVLNCMay.Add(new GiaTriDuAn
            {
                LoaiChiPhi = "Khác",
                GiaTriHD = gtda.GiaTriHD - tongHopHMCP,
                GiaTriThucHien = gtda.GiaTriThucHien - tongHopHMTH
            });
            var tongGtVLNCMay = new GiaTriDuAn();
            tongGtVLNCMay.LoaiChiPhi = "Tổng giá trị";
            // The total row sums every row, including "Khác", and is inserted first.
            tongGtVLNCMay.GiaTriHD = GiaTriVLNCMay.Sum(x => x.GiaTriHD);
            tongGtVLNCMay.GiaTriThucHien = GiaTriVLNCMay.Sum(x => x.GiaTriThucHien);
            GiaTriVLNCMay.Insert(0, tongGtVLNCMay);

            var seriesVLNCMay = cc_VLNCMay.Series[0];
            seriesVLNCMay.Points[0].Values = new double[] { tongGtVLNCMay.GiaTriHD * 100 / (tongGtVLNCMay.GiaTriHD + tongGtVLNCMay.GiaTriThucHien + tongGtVLNCMay.ConLai) };
            seriesVLNCMay.Points[1].Values = new double[] { tongGtVLNCMay.GiaTriThucHien * 100 / (tongGtVLNCMay.GiaTriHD + tongGtVLNCMay.GiaTriThucHien + tongGtVLNCMay.ConLai) };
            seriesVLNCMay.Points[2].Values = new double[] { tongGtVLNCMay.ConLai * 100 / (tongGtVLNCMay.GiaTriHD + tongGtVLNCMay.GiaTriThucHien + tongGtVLNCMay.ConLai) };
            cc_VLNCMay.RefreshData();

            // Executed value picks the unit when it is positive; otherwise contract value does.
            // Above 1,000,000,000 the rows switch to billions. For example, ThucHien 0 and HD
            // 2,500,000,000 give "Tỷ đồng", and ThucHien 400,000,000 gives "Triệu đồng" whatever
            // HD is. The total row is in the list, so it is converted too.
            if (gtda.GiaTriThucHien > 0)
            {
                if (gtda.GiaTriThucHien > 1000000000)
                {
                    lstGiaTriHangMuc.ForEach(x => x.Fcn_TyDongKH());
                    lc_GiaTriDA.Text = "GIÁ TRỊ DỰ ÁN (Tỷ đồng)";
                }
                else
                {
                    lstGiaTriHangMuc.ForEach(x => x.Fcn_TrieuDongKH());
                    lc_GiaTriDA.Text = "GIÁ TRỊ DỰ ÁN (Triệu đồng)";
                }
            }
            else if (gtda.GiaTriHD > 1000000000)
            {
                lstGiaTriHangMuc.ForEach(x => x.Fcn_TyDongKH());
                lc_GiaTriDA.Text = "GIÁ TRỊ DỰ ÁN (Tỷ đồng)";
            }
            else
            {
                lstGiaTriHangMuc.ForEach(x => x.Fcn_TrieuDongKH());
                lc_GiaTriDA.Text = "GIÁ TRỊ DỰ ÁN (Triệu đồng)";
            }
            
            gc_TongHopHangMuc.DataSource = lstGiaTriHangMuc;

            // Same unit rule as above, decided by the material, labour and machine total row.
            if (tongGtVLNCMay.GiaTriThucHien > 0)
            {
                if (tongGtVLNCMay.GiaTriThucHien > 1000000000)
                {
                    GiaTriVLNCMay.ForEach(x => x.Fcn_TyDongKH());
                    lc_VLNCMTC.Text = "GIÁ TRỊ VL-NC-MTC (Tỷ đồng)";
                }
                else
                {
                    GiaTriVLNCMay.ForEach(x => x.Fcn_TrieuDongKH());
                    lc_VLNCMTC.Text = "GIÁ TRỊ VL-NC-MTC (Triệu đồng)";
                }
            }
            else if (tongGtVLNCMay.GiaTriHD > 1000000000)
            {
                GiaTriVLNCMay.ForEach(x => x.Fcn_TyDongKH());
                lc_VLNCMTC.Text = "GIÁ TRỊ VL-NC-MTC (Tỷ đồng)";
            }
            else
            {
                GiaTriVLNCMay.ForEach(x => x.Fcn_TrieuDongKH());
                lc_VLNCMTC.Text = "GIÁ TRỊ VL-NC-MTC (Triệu đồng)";
            }
            gc_VL.DataSource = GiaTriVLNCMay;
            LoadBieuDoNhanCong(selectedNhaThau);
            var xyDiagram = cc_HangNgay.Diagram as XYDiagram;

            var lstPeriod = new List<DateTime>();
            var NgayBatDau = de_NBD.DateTime;
            var NgayKetThuc = de_NKT.DateTime;
            // Index 2 is the monthly mode. It steps one month at a time from the start date and
            // adds the first and last day of each month. With 15 Jan to 20 Mar, the list holds
            // 1/31 Jan, 1/28 or 29 Feb and 1/31 Mar.
            if (rg_LuaChon.SelectedIndex==2)
            {
                var series0 = cc_HangNgay.Series[0];
                var series1 = cc_HangNgay.Series[1];
                var series2 = cc_HangNgay.Series[2];
                var series3 = cc_HangNgay.Series[3];
                // The monthly mode uses a DateTime argument scale on the "Ngay" member. The other
                // mode uses a qualitative scale on "ParseNgay", so each sampled date gets an equal
                // slot.
                series0.ArgumentDataMember = series1.ArgumentDataMember = series2.ArgumentDataMember = series3.ArgumentDataMember = "Ngay";
                series0.ArgumentScaleType = series1.ArgumentScaleType = series2.ArgumentScaleType = series3.ArgumentScaleType = ScaleType.DateTime;
                xyDiagram.AxisX.Label.TextPattern = "{V:MMMM}";
                for (DateTime month = NgayBatDau; month <= NgayKetThuc; month = month.AddMonths(1))
                {
                    DateTime firstDayOfMonth = new DateTime(month.Year, month.Month, 1);
                    DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                    lstPeriod.Add(firstDayOfMonth);
                    lstPeriod.Add(lastDayOfMonth);
                }
            }    
            else
            {
                var series0 = cc_HangNgay.Series[0];
                var series1 = cc_HangNgay.Series[1];
                var series2 = cc_HangNgay.Series[2];
                var series3 = cc_HangNgay.Series[3];
                series0.ArgumentScaleType = series1.ArgumentScaleType = series2.ArgumentScaleType = series3.ArgumentScaleType = ScaleType.Qualitative;
                series0.ArgumentDataMember = series1.ArgumentDataMember = series2.ArgumentDataMember = series3.ArgumentDataMember = "ParseNgay";
                xyDiagram.AxisX.Label.TextPattern = "{V:MMMM}";

                var chenhlechThoiGian = NgayKetThuc.Date - NgayBatDau.Date;
                // The day count includes both ends, so 1 Jan to 1 Jan counts 1.
                var totalDays = chenhlechThoiGian.TotalDays+1;

                // Kiểm tra nếu tổng số ngày nhỏ hơn hoặc bằng 6
                if (totalDays <= 6)
                {
                    // Nếu tổng số ngày nhỏ hơn hoặc bằng 6, vẫn tính toán ngày bắt đầu và kết thúc
                    for (DateTime day = NgayBatDau.Date; day <= NgayKetThuc.Date; day = day.AddDays(1))
                    {
                        lstPeriod.Add(day.Date);
                    }
                }
                else
                {
                    // Tạo danh sách các ngày trong toàn bộ khoảng thời gian
                    var buocNgay = (int)totalDays / 5;
                    var soNgayDu = (int)totalDays % 5;
                    xyDiagram.AxisX.DateTimeScaleOptions.GridSpacing = 1;
                    var tempKetThuc = NgayKetThuc.AddDays(-soNgayDu);
                    for (DateTime day = NgayBatDau.Date; day <= tempKetThuc.Date; day = day.AddDays(buocNgay))
                    {
                        lstPeriod.Add(day.Date);
                    }
                    if (!lstPeriod.Contains(NgayKetThuc))
                        lstPeriod.Add(NgayKetThuc);
                }
            }
            // Restricts the calculation to the selected contractor, with quotes doubled as in the
            // queries above.
            var phamViSelectTheoNhaThau = "CodeNhaThau='"+selectedNhaThau?.Code?.Replace("'", "''")+"'";
            var lstKHTC = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongTac, null, lstPeriod,phamViSelectTheoNhaThau);

            var lstdataBieuDo = new List<KLHNBriefViewModel>();
            double? TTKH = 0;
            double? TTTC = 0;
            double? LKTTKH = 0;
            double? LKTTTC = 0;
            if (rg_LuaChon.SelectedIndex==2)
            {
                // A month's amount is the cumulative value on its last day minus the
                // previous-period cumulative value on its first day. For example, 500 on 31 Jan
                // less 200 carried into 1 Jan gives 300. Both boundary dates come from lstPeriod
                // in the monthly mode.
                foreach (var group in lstKHTC.GroupBy(x => new { x.Ngay.Month, x.Ngay.Year }).OrderBy(x=>x.Key.Month))
                {
                    DateTime firstDayOfMonth = new DateTime(group.Key.Year, group.Key.Month, 1);
                    DateTime lastDayOfMonth = firstDayOfMonth.AddMonths(1).AddDays(-1);
                    var firstValue = group.Where(x=>x.Ngay.Date == firstDayOfMonth).ToList();
                    var lastValue = group.Where(x => x.Ngay.Date == lastDayOfMonth).ToList();
                    LKTTKH = lastValue.Sum(x => x.LuyKeThanhTienKeHoach);
                    LKTTTC = lastValue.Sum(x => x.LuyKeThanhTienThiCong);
                    TTKH = LKTTKH - firstValue.Sum(x => x.LuyKeThanhTienKeHoachKyTruoc);
                    TTTC = LKTTTC - firstValue.Sum(x => x.LuyKeThanhTienThiCongKyTruoc);

                    lstdataBieuDo.Add(new KLHNBriefViewModel
                    {
                        Ngay = new DateTime(group.Key.Year, group.Key.Month, 1),
                        TTKH = TTKH,
                        TTTC = TTTC,
                        LKTTKH = LKTTKH,
                        LKTTTC = LKTTTC
                    });
                }

            }else
            {
                // In the date mode each sampled date becomes one point, with period and cumulative
                // amounts summed over all rows for that date.
                foreach (var group in lstKHTC.GroupBy(x => x.Ngay).OrderBy(x => x.Key))
                {
                    TTKH = group.Sum(x => x.ThanhTienKeHoach);
                    TTTC = group.Sum(x => x.ThanhTienThiCong);
                    LKTTKH = group.Sum(x => x.LuyKeThanhTienKeHoach);
                    LKTTTC = group.Sum(x => x.LuyKeThanhTienThiCong);

                    lstdataBieuDo.Add(new KLHNBriefViewModel
                    {
                        Ngay = group.Key,
                        TTKH = TTKH,
                        TTTC = TTTC,
                        LKTTKH = LKTTKH,
                        LKTTTC = LKTTTC
                    });
                }
            }    
            
            // Without a diagram the axis titles below cannot be set, so nothing is bound.
            if (cc_HangNgay.Diagram == null) return;
            // Period and cumulative series are scaled separately, because one reads against the
            // primary Y axis and the other against the first secondary Y axis. A plan peak of
            // 800,000,000 with a cumulative peak of 3,000,000,000 shows "Triệu đồng" on the
            // primary axis and "Tỷ đồng" on the secondary axis.
            if (lstdataBieuDo.Max(x=>x.TTKH)>1000000000)
            {
                lstdataBieuDo.ForEach(x=>x.Fcn_TyDongKH());
                (cc_HangNgay.Diagram as XYDiagram).AxisY.Title.Text = "Tỷ đồng";
            }
            else
            {
                lstdataBieuDo.ForEach(x => x.Fcn_TrieuDongKH());
                (cc_HangNgay.Diagram as XYDiagram).AxisY.Title.Text = "Triệu đồng";
            }
            if(lstdataBieuDo.Max(x=>x.LKTTKH)>1000000000)
            {
                lstdataBieuDo.ForEach(x => x.Fcn_TyDongLK());
                (cc_HangNgay.Diagram as XYDiagram).SecondaryAxesY[0].Title.Text = "Tỷ đồng";
            }
            else
            {
                lstdataBieuDo.ForEach(x => x.Fcn_TrieuDongLK());
                (cc_HangNgay.Diagram as XYDiagram).SecondaryAxesY[0].Title.Text = "Triệu đồng";
            }    
            // Binding happens only after both conversions, so the chart reads the scaled values.
            cc_HangNgay.DataSource = lstdataBieuDo;
            Fcn_LoadGiaTriNT();
            // Closes the wait form opened at the start of the method.
            WaitFormHelper.CloseWaitForm();
        }
    }
}
