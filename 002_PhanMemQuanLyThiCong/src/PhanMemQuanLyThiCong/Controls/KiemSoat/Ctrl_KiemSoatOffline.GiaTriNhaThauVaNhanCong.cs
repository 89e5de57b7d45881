/*
 * Builds the per-unit value summary and the labour chart for the project control panel.
 * Fcn_LoadGiaTriNT reads contract, payment and acceptance values per executing unit with SQL, adds
 * planned and executed values for the date filter from CalcKLHNBrief, and fills the grid plus two
 * chart dictionaries, _dicBieuDo and _dicBieuDoTienDo, which it clears first. It also fills the
 * income, expense and unaccepted-work totals. LoadBieuDoNhanCong turns one unit's planned labour
 * quantities into chart points, either per day or in up to six date buckets.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Columns;
using PhanMemQuanLyThiCong.Model.DuAn;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Model;
using FireSharp.Interfaces;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatOffline : DevExpress.XtraEditors.XtraUserControl
    {
        private void Fcn_LoadGiaTriNT()
        {
            // Each detail row is matched to one unit through its subcontractor code, or else its
            // team code, or else its contractor code. HopDong and KeHoach are contract quantity
            // and total quantity times unit price, rounded to whole units. The four PLHD sums come
            // from contract periods, summed per work item.
            string query = @"SELECT DVTH.Code,SUM(PLHD.GiaTriNghiemThuTC) AS GiaTriNghiemThuTC,SUM(PLHD.GiaTriNghiemThuKH) AS GiaTriNghiemThuKH,SUM(PLHD.GiaTriThanhToanTC) AS GiaTriThanhToanTC,SUM(PLHD.GiaTriThanhToanKH) AS GiaTriThanhToanKH,ROUND(Sum(cttk.KhoiLuongHopDongChiTiet*cttk.DonGia),0) as HopDong,ROUND(Sum(cttk.KhoiLuongToanBo*cttk.DonGia),0) as KeHoach " +
                    $" FROM view_DonViThucHien DVTH LEFT JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk\r\nON COALESCE(cttk.CodeNhaThauPhu, cttk.CodeToDoi, cttk.CodeNhaThau) = DVTH.Code\r\nLEFT JOIN (SELECT CodeCongTac,SUM(DonGia*KyNayHopDongNghiemThu) AS GiaTriNghiemThuTC,SUM(DonGia*NghiemThuDuKien) AS GiaTriNghiemThuKH,SUM(DonGia*KhoiLuongThanhToan) AS GiaTriThanhToanTC,SUM(DonGia*ThanhToanDuKien) AS GiaTriThanhToanKH FROM view_CongTacTheoDotHopDong GROUP BY CodeCongTac) PLHD\r\nON PLHD.CodeCongTac = cttk.Code WHERE DVTH.CodeDuAn='{SharedControls.slke_ThongTinDuAn.EditValue}' GROUP BY DVTH.Code ";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
            var lstDVTH = SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource;
            var lstNT = new List<GiaTriNhaThau>();
            // The ColCodeFK value tells which foreign-key column a unit is stored under. It is
            // used to split subcontractors from teams for the two filtered calls below.
            var lstNTP = lstDVTH.Where(x => x.ColCodeFK == "CodeNhaThauPhu").Select(x => x.Code).ToArray();
            var lstDoi = lstDVTH.Where(x => x.ColCodeFK == "CodeToDoi").Select(x => x.Code).ToArray();
            // All three calls use the same date filter, de_NBD to de_NKT. Only the scope differs:
            // the IsGiaoThau contractor, the subcontractor codes, or the team codes.
            var lstKLHNCha = MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, de_NBD.DateTime.Date, de_NKT.DateTime.Date, "CodeNhaThau='" + lstDVTH.Where(x => x.IsGiaoThau).FirstOrDefault()?.Code + "'");
            var lstKLHNNTP = MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, de_NBD.DateTime.Date, de_NKT.DateTime.Date, "CodeNhaThauPhu IN (" + MyFunction.fcn_Array2listQueryCondition(lstNTP) + ")");
            var lstKLHNDoi = MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, null, de_NBD.DateTime.Date, de_NKT.DateTime.Date, "CodeToDoi IN (" + MyFunction.fcn_Array2listQueryCondition(lstDoi) + ")");

            _dicBieuDo.Clear();
            _dicBieuDoTienDo.Clear();
            _lstNT = new List<GiaTriNhaThau>();

            // Units are visited in descending LoaiGiaoNhanThau order. The IsGiaoThau branch sums
            // only the rows already in lstNT, so its totals depend on this order.
            foreach (var item in lstDVTH.OrderByDescending(x => x.LoaiGiaoNhanThau))
            {
                var row = dt.AsEnumerable().Where(x => x["Code"].ToString() == item.Code).FirstOrDefault();
                var giatriHN = new GiaTriNhaThau();
                if (item.IsGiaoThau)
                {
                    giatriHN.DVTH = item.Ten;
                    giatriHN.Group = item.Group;
                    giatriHN.Code = item.Code;
                    // The main contractor's plan comes from CalcKLHNBrief. Its executed, paid and
                    // accepted values are the sums of the units added before it.
                    giatriHN.KeHoach = Math.Round(lstKLHNCha.Sum(x => x.TTKHInRange).Value, 3);
                    giatriHN.HopDong = row["HopDong"] != DBNull.Value ? double.Parse(row["HopDong"].ToString()) : 0;
                    giatriHN.ThiCong = lstNT.Sum(x => x.ThiCong);
                    giatriHN.ThanhToan = lstNT.Sum(x => x.ThanhToan);
                    giatriHN.NghiemThu = lstNT.Sum(x => x.NghiemThu);
                    // Inserting at index 0 makes lstNT[0] the contractor row that the totals and
                    // the unit choice below read.
                    lstNT.Insert(0, giatriHN);
                }
                else
                {
                    // Subcontractors and teams take executed and planned values from their own
                    // brief list. Paid and accepted values come from the SQL row.
                    var lstBrief = new List<KLHNBriefViewModel>();
                    if (item.ColCodeFK == "CodeNhaThauPhu")
                    {
                        lstBrief = lstKLHNNTP.Where(x => x.CodeNhaThauPhu == item.Code).ToList();
                    }
                    else
                    {
                        lstBrief = lstKLHNDoi.Where(x => x.CodeToDoi == item.Code).ToList();
                    }
                    giatriHN.DVTH = item.Ten;
                    giatriHN.Code = item.Code;
                    giatriHN.Group = item.Group;
                    giatriHN.ThiCong = Math.Round(lstBrief.Sum(x => x.TTTCInRange).Value, 3);
                    giatriHN.KeHoach = Math.Round(lstBrief.Sum(x => x.TTKHInRange).Value, 3);
                    giatriHN.HopDong = row["HopDong"] != DBNull.Value ? double.Parse(row["HopDong"].ToString()) : 0;
                    giatriHN.ThanhToan = row["GiaTriThanhToanTC"] != DBNull.Value ? double.Parse(row["GiaTriThanhToanTC"].ToString()) : 0;
                    giatriHN.NghiemThu = row["GiaTriNghiemThuTC"] != DBNull.Value ? double.Parse(row["GiaTriNghiemThuTC"].ToString()) : 0;
                    lstNT.Add(giatriHN);
                }
                var giatrittoan = new GiaTriNhaThau();
                // The overview ratios are left at 0 when their denominator is not positive.
                // KeHoach and ThanhToan are measured against contract, ThiCong against plan, and
                // NghiemThu against executed. For example, HopDong 200, KeHoach 100 and ThiCong 50
                // give KeHoach 0.5 and ThiCong 0.5.
                if (giatriHN.HopDong > 0)
                {
                    giatrittoan.KeHoach = Math.Round(giatriHN.KeHoach / giatriHN.HopDong, 2);
                    giatrittoan.ThanhToan = Math.Round(giatriHN.ThanhToan / giatriHN.HopDong, 2);
                }
                if (giatriHN.KeHoach > 0)
                {
                    giatrittoan.ThiCong = Math.Round(giatriHN.ThiCong / giatriHN.KeHoach, 2);
                }
                if (giatriHN.ThiCong > 0)
                {
                    giatrittoan.NghiemThu = Math.Round(giatriHN.NghiemThu / giatriHN.ThiCong, 2);
                }
                giatrittoan.DVTH = item.Ten;
                // Dictionary.Add throws if two units share a Code.
                _dicBieuDo.Add(item.Code, giatrittoan);
                // The executed-to-contract ratio goes into one of three fields by band: below 0.95
                // into ThiCong, above 1 into ThanhToan, otherwise into NghiemThu. A ratio of 0.97
                // lands in NghiemThu. A unit with no executed value keeps only its name.
                var giatririeng = new GiaTriNhaThau();
                if (giatriHN.ThiCong > 0)
                {
                    giatririeng.DVTH = item.Ten;
                    if (giatriHN.ThiCong / giatriHN.HopDong < 0.95)
                    {
                        giatririeng.ThiCong = Math.Round(giatriHN.ThiCong / giatriHN.HopDong, 2);
                    }
                    else if (giatriHN.ThiCong / giatriHN.HopDong > 1)
                    {
                        giatririeng.ThanhToan = Math.Round(giatriHN.ThiCong / giatriHN.HopDong, 2);
                    }
                    else
                    {
                        giatririeng.NghiemThu = Math.Round(giatriHN.ThiCong / giatriHN.HopDong, 2);
                    }
                }
                else
                {
                    giatririeng.DVTH = item.Ten;
                }
                _dicBieuDoTienDo.Add(item.Code, giatririeng);
            }
            // Cloned before the unit scaling below, so _lstNT keeps raw amounts.
            _lstNT = new List<GiaTriNhaThau>(lstNT.Select(x => x.Clone()));
            // Work executed but not yet accepted, taken from the contractor row.
            var thicongchua = lstNT[0].ThiCong - lstNT[0].NghiemThu;
            te_DangDo.EditValue = thicongchua;
            // Both totals are reset first, so a project with no income or expense rows shows 0.
            te_TongThu.EditValue = te_TongChi.EditValue = 0;
            // Daily values are summed by ThuChi, taken from the row itself or else from its cost
            // type. Only rows of a unit in the selected project count.
            query = $"SELECT SUM(HN.GiaTri) AS GiaTri,COALESCE(HN.ThuChi, CP.ThuChi) as ThuChi FROM Tbl_PAKT_GiaTriHangNgay HN LEFT JOIN Tbl_PAKT_LoaiChiPhi CP ON CP.Code=HN.LoaiChiPhi  " +
                $" JOIN view_DonViThucHienNCC DVTH ON DVTH.Code=COALESCE(HN.CodeNhaThauPhu,HN.CodeToDoi,HN.CodeNhaThau,HN.CodeNcc) AND " +
                $"DVTH.CodeDuAn='{SharedControls.slke_ThongTinDuAn.EditValue}' " +
                $"GROUP BY COALESCE(HN.ThuChi, CP.ThuChi) ";
            var dt1 = DataProvider.InstanceTHDA.ExecuteQuery(query);
            foreach (DataRow item in dt1.Rows)
            {
                // Any group other than "Thu" is written as expense.
                if (item["ThuChi"].ToString() == "Thu")
                {
                    te_TongThu.EditValue = double.Parse(item["GiaTri"].ToString());
                }
                else
                {
                    te_TongChi.EditValue = double.Parse(item["GiaTri"].ToString());
                }
            }
            // The display unit follows the contractor row's executed value when positive,
            // otherwise its contract value. Above 1,000,000,000 it is Tỷ đồng, otherwise Triệu
            // đồng. The scaling changes the rows in place.
            if (lstNT[0].ThiCong > 0)
            {
                if (lstNT[0].ThiCong > 1000000000)
                {
                    lstNT.ForEach(x => x.Fcn_TyDong());
                    lc_TenDA.Text = $"GIÁ TRỊ KẾ HOẠCH VÀ THỰC HIỆN THEO NGÀY LỌC (Tỷ đồng)";
                }
                else
                {
                    lstNT.ForEach(x => x.Fcn_TrieuDong());
                    lc_TenDA.Text = $"GIÁ TRỊ KẾ HOẠCH VÀ THỰC HIỆN THEO NGÀY LỌC (Triệu đồng)";
                }

            }
            else
            {
                if (lstNT[0].HopDong > 1000000000)
                {
                    lstNT.ForEach(x => x.Fcn_TyDong());
                    lc_TenDA.Text = $"GIÁ TRỊ KẾ HOẠCH VÀ THỰC HIỆN THEO NGÀY LỌC (Tỷ đồng)";
                }
                else
                {
                    lstNT.ForEach(x => x.Fcn_TrieuDong());
                    lc_TenDA.Text = $"GIÁ TRỊ KẾ HOẠCH VÀ THỰC HIỆN THEO NGÀY LỌC (Triệu đồng)";
                }
            }
            gc_TongHop.DataSource = lstNT;
            gv_TongHop.ExpandAllGroups();
            Fcn_LoadData();
            gc_TongHop.Refresh();
            gc_TongHop.RefreshDataSource();
        }
        /// <summary>
        /// Takes the unit whose plan is charted. Its ColCodeFK names the column used to filter
        /// labour rows.
        /// </summary>
        private void LoadBieuDoNhanCong(DonViThucHien DVTH)
        {
            // A project without a main contractor has no labour plan to chart.
            if (DVTH == null)
            {
                chartControl_NhanCong.DataSource = null;
                return;
            }
            // Labour resources of this unit in the stage selected in cbb_DBKH_ChonDot.
            var query = "SELECT hp.Code FROM Tbl_TDKH_KHVT_VatTu hp WHERE hp." + DVTH.ColCodeFK + " = '" + DVTH.Code + "' "
                + $"AND hp.CodeGiaiDoan = '{SharedControls.cbb_DBKH_ChonDot.SelectedValue}' "
                + "AND LoaiVatTu = 'Nhân công'";
            var lstCodeKhoiLuong =
                DataProvider.InstanceTHDA.ExecuteQuery(query).AsEnumerable().Select(x => (string)x["Code"]).ToArray();
            List<KLHN> lstKLKHCu =
                MyFunction.Fcn_CalKLKHNewWithoutLuyKe(TypeKLHN.VatLieu, lstCodeKhoiLuong, null, null, null);
            // No planned quantities leaves the chart empty.
            if (lstKLKHCu == null)
            {
                chartControl_NhanCong.DataSource = null;
                return;
            }

            var lstGroupByDate = lstKLKHCu.GroupBy(x => x.Ngay);
            if (ce_NhanCongHienTheoNgay.Checked)
            {
                var dicData = new Dictionary<DateTime, int>();
                foreach (var variable in lstGroupByDate)
                {
                    // A day's figure is the sum of its planned quantities rounded up to a whole
                    // worker count, or 0 when none has a value. For example, 2.3 and 1.4 give 4.
                    var soLuongNhanCong = variable.Any(x => x.KhoiLuongKeHoach.HasValue) ? (int)Math.Ceiling(variable.Where(x => x.KhoiLuongKeHoach.HasValue).Sum(x => x.KhoiLuongKeHoach.Value)) : 0;
                    dicData.Add(variable.Key.Date, soLuongNhanCong);
                }
                chartControl_NhanCong.DataSource = dicData;
            }
            else
            {
                // With more than six dates, the span is cut into five equal buckets of quotient
                // days, and leftover days form a sixth bucket. Seven dates mean a span of at least
                // seven days, so quotient is at least 1.
                if (lstGroupByDate.Count() > 6)
                {
                    var dicData = new Dictionary<string, int>();
                    var NKT = lstKLKHCu.Max(x => x.Ngay).Date;
                    var NBD = lstKLKHCu.Min(x => x.Ngay).Date;
                    var khoangThoiGian = NKT - NBD;
                    double length = khoangThoiGian.TotalDays + 1;
                    // For 1 to 12 March, length is 12, so quotient is 2 and miniunit is 2. Last is
                    // then 10 March.
                    var quotient = (int)length / 5;
                    var miniunit = (int)length % 5;
                    (cc_HangNgay.Diagram as XYDiagram).AxisX.DateTimeScaleOptions.GridSpacing = 1;
                    var Last = NKT.AddDays(-miniunit);
                    // Steps from NBD in quotient-day strides up to Last. In the 12-day example
                    // this gives buckets 1–2, 3–4, 5–6, 7–8 and 9–10 March.
                    for (var i = NBD.Date; i <= Last.Date; i = i.AddDays(quotient))
                    {
                        var LastDate = i.AddDays(quotient - 1).Date;
                        var data = (int)Math.Ceiling(lstKLKHCu.Where(x => x.Ngay.Date <= LastDate && x.Ngay >= i).Sum(x => x.KhoiLuongKeHoach ?? 0));
                        dicData.Add(i.ToString("dd/MM/yyyy") + "-" + LastDate.ToString("dd/MM/yyyy"), data);
                    }
                    // A single leftover day gets a one-date label. More leftover days form one
                    // range from the day after Last through NKT, which is 11–12 March in the
                    // example.
                    if (miniunit == 1)
                    {
                        var data = (int)Math.Ceiling(lstKLKHCu.Where(x => x.Ngay.Date == NKT).Sum(x => x.KhoiLuongKeHoach ?? 0));
                        dicData.Add(NKT.ToString("dd/MM/yyyy") + "" + "", data);
                    }
                    else if (miniunit > 1)
                    {
                        var data = (int)Math.Ceiling(lstKLKHCu.Where(x => x.Ngay.Date <= NKT && x.Ngay >= Last.AddDays(1).Date).Sum(x => x.KhoiLuongKeHoach ?? 0));
                        dicData.Add(Last.AddDays(1).Date.ToString("dd/MM/yyyy") + "-" + NKT.ToString("dd/MM/yyyy"), data);
                    }
                    chartControl_NhanCong.DataSource = dicData;
                }
                else
                {
                    // Six or fewer dates are charted one point per date, as in the per-day mode.
                    var dicData = new Dictionary<DateTime, int>();
                    foreach (var variable in lstGroupByDate)
                    {
                        var soLuongNhanCong = variable.Any(x => x.KhoiLuongKeHoach.HasValue) ? (int)Math.Ceiling(variable.Where(x => x.KhoiLuongKeHoach.HasValue).Sum(x => x.KhoiLuongKeHoach.Value)) : 0;
                        dicData.Add(variable.Key.Date, soLuongNhanCong);
                    }
                    chartControl_NhanCong.DataSource = dicData;
                }

            }
        }

    }

}
