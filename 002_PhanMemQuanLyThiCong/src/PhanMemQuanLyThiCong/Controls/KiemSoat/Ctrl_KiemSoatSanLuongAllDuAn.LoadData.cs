/*
 * Builds the all-projects dashboard of planned and actual output, acceptance and payment values.
 * Fcn_LoadData reads the projects that the current key created or that are shared. For each
 * project it totals one SQL query's values per subcontractor or team and adds output figures from
 * MyFunction. It then puts a grand-total row first, picks a money unit from that total, and binds
 * the grid, the bar charts and four pie charts. The date range in ce_LocTheoNgay, de_NBD and
 * de_NKT and the ce_HienMinMax, rg_MinMax and se_MinMax options are read during the load, so they
 * must be set before it is called.
 */
#region Using Directives

using DevExpress.Utils;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model.TDKH;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

#endregion Using Directives

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
	public partial class Ctrl_KiemSoatSanLuongAllDuAn : DevExpress.XtraEditors.XtraUserControl
	{
		public void Fcn_LoadData()
		{
			// The wait form opened here is re-captioned for each project inside the loop and
			// closed only at the very end of the method.
			WaitFormHelper.ShowWaitForm($"Đang tải Dữ liệu Dự án!!!!", $"Vui lòng chờ");
			BaseFrom.IsLoadKiemSoatSanLuongAll = false;
			// Projects are newest first, so the STT numbers 1.1, 1.2 and so on follow creation
			// order from newest to oldest. Single quotes in the serial number are doubled so they
			// cannot end the SQL string literal.
			string query = $"SELECT * FROM Tbl_ThongTinDuAn DA WHERE DA.{nameof(ThongTinDuAn.CreatedBySerialno)} = '{BaseFrom.BanQuyenKeyInfo.SerialNo?.Replace("'", "''")}' OR DA.IsShareToOtherKey = 1 ORDER BY DA.CreatedOn DESC";
			DataTable dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
			List<KiemSoatSanLuongNTTT> ls = new List<KiemSoatSanLuongNTTT>();
			int i = 1;
			var dicKH = new Dictionary<string, double>();
			var dicNT = new Dictionary<string, double>();
			var dicTT = new Dictionary<string, double>();
			var dicDD = new Dictionary<string, double>();
			foreach (DataRow item in dt.Rows)
			{
				// These totals start at 0 rather than null, and += with a non-null double keeps
				// them non-null, so the (double) casts further down always succeed.
				double? GiaTriSanXuatKH = 0, GiaTriSanXuatTC = 0, GiaTriNghiemThuTC = 0, GiaTriNghiemThuKH = 0, GiaTriThanhToanTC = 0, GiaTriThanhToanKH = 0;

				// The periods are summed per work before the join, so a work with several
				// periods counts its planned output once. The date limits sit in that sum, so
				// works with no period in range still appear, with null sums. Rows group by
				// subcontractor code, or by team code when there is none, and works with a
				// CodeNhaThau are left out.
				query = $"SELECT COALESCE(cttk.CodeNhaThauPhu, cttk.CodeToDoi) as CodeNT,cttk.CodeNhaThauPhu, cttk.CodeToDoi, " +
					$"SUM(cttk.DonGia*cttk.KhoiLuongToanBo) AS GiaTriSanXuatKH," +
					$"SUM(PLHD.GiaTriNghiemThuTC) AS GiaTriNghiemThuTC," +
					$"SUM(PLHD.GiaTriNghiemThuKH) AS GiaTriNghiemThuKH," +
					$"SUM(PLHD.GiaTriThanhToanTC) AS GiaTriThanhToanTC," +
					$"SUM(PLHD.GiaTriThanhToanKH) AS GiaTriThanhToanKH " +
					$"FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk\r\nLEFT JOIN (SELECT CodeCongTac,SUM(DonGia*KyNayHopDongNghiemThu) AS GiaTriNghiemThuTC,SUM(DonGia*NghiemThuDuKien) AS GiaTriNghiemThuKH,SUM(DonGia*KhoiLuongThanhToan) AS GiaTriThanhToanTC,SUM(DonGia*ThanhToanDuKien) AS GiaTriThanhToanKH FROM view_CongTacTheoDotHopDong PLHD " +
					$"{(ce_LocTheoNgay.Checked ? $"WHERE PLHD.NgayBatDau >='" + de_NBD.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff") + $"' AND  PLHD.NgayKetThuc <='" + de_NKT.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' " : "")}" +
					$"GROUP BY CodeCongTac) PLHD\r\nON PLHD.CodeCongTac = cttk.{nameof(CongTacTheoGiaiDoan.Code)} " +
					$"LEFT JOIN Tbl_TDKH_GiaiDoanThucHien GD" +
					$"\r\nON cttk.{nameof(CongTacTheoGiaiDoan.CodeGiaiDoan)} = GD.{nameof(GiaiDoanThucHien.Code)} " +
					$"LEFT JOIN Tbl_ThongTinDuAn DA" +
					$"\r\nON GD.{nameof(GiaiDoanThucHien.CodeDuAn)} = DA.{nameof(ThongTinDuAn.Code)} " +
					$" WHERE DA.Code='{item["Code"].ToString().Replace("'", "''")}' AND cttk.CodeNhaThau IS NULL GROUP BY COALESCE(cttk.CodeNhaThauPhu, cttk.CodeToDoi) ";

				DataTable dtResult = DataProvider.InstanceTHDA.ExecuteQuery(query);
				// These are the distinct subcontractor codes and team codes that appear in this
				// project's result rows. They become the IN lists that limit the output
				// calculations below to this project's performers.
				var ctyPhu = dtResult.AsEnumerable()
					.Where(x => x["CodeNhaThauPhu"] != DBNull.Value)
					.Select(x => x["CodeNhaThauPhu"].ToString()).Distinct().ToArray();
				var ctyIn = dtResult.AsEnumerable()
					.Where(x => x["CodeToDoi"] != DBNull.Value)
					.Select(x => x["CodeToDoi"].ToString()).Distinct().ToArray();

				KiemSoatSanLuongNTTT kl = new KiemSoatSanLuongNTTT();
				// i counts only projects, so the first project is "1.1". The plain "1" is left for
				// the total row.
				kl.STT = $"1.{i++}";
				kl.TenNhaThau = item[nameof(ThongTinDuAn.TenDuAn)].ToString();
				// When MaDuAn is empty, the STT is used instead, giving for example "DA1.1". This
				// value is later the pie-chart key.
				kl.MaDuAn = !string.IsNullOrEmpty(item[nameof(ThongTinDuAn.MaDuAn)].ToString()) ? item[nameof(ThongTinDuAn.MaDuAn)].ToString() : "DA" + kl.STT;
				kl.Code = item[nameof(ThongTinDuAn.Code)].ToString();
				WaitFormHelper.ShowWaitForm(kl.STT + "." + kl.TenNhaThau, "Vui lòng chờ");
				foreach (DataRow dr in dtResult.Rows)
				{
					GiaTriThanhToanKH += dr["GiaTriThanhToanKH"] != DBNull.Value ? double.Parse(dr["GiaTriThanhToanKH"].ToString()) : 0;
					GiaTriThanhToanTC += dr["GiaTriThanhToanTC"] != DBNull.Value ? double.Parse(dr["GiaTriThanhToanTC"].ToString()) : 0;
					GiaTriNghiemThuKH += dr["GiaTriNghiemThuKH"] != DBNull.Value ? double.Parse(dr["GiaTriNghiemThuKH"].ToString()) : 0;
					GiaTriNghiemThuTC += dr["GiaTriNghiemThuTC"] != DBNull.Value ? double.Parse(dr["GiaTriNghiemThuTC"].ToString()) : 0;
					// The SQL planned-output sum covers whole works and ignores the date range. So
					// under the date filter the planned value is taken only from the range
					// calculation below.
					if (!ce_LocTheoNgay.Checked)
						GiaTriSanXuatKH += dr["GiaTriSanXuatKH"] != DBNull.Value ? double.Parse(dr["GiaTriSanXuatKH"].ToString()) : 0;
				}

				// With the filter on, both planned and actual output are the in-range totals,
				// computed once for the subcontractor codes and once for the team codes and then
				// added together.
				if (ce_LocTheoNgay.Checked)
				{
					var KLHNinRange = MyFunction.CalcKLHNBrief(Common.Enums.TypeKLHN.BySubToDoi, null, de_NBD.DateTime.Date, de_NKT.DateTime.Date, $"CodeNhaThauPhu IN ({MyFunction.fcn_Array2listQueryCondition(ctyPhu)})");
					GiaTriSanXuatKH += KLHNinRange.Sum(x => x.TTKHInRange);
					GiaTriSanXuatTC += KLHNinRange.Sum(x => x.TTTCInRange);
					KLHNinRange = MyFunction.CalcKLHNBrief(Common.Enums.TypeKLHN.BySubToDoi, null, de_NBD.DateTime.Date, de_NKT.DateTime.Date, $"CodeToDoi IN ({MyFunction.fcn_Array2listQueryCondition(ctyIn)})");
					GiaTriSanXuatKH += KLHNinRange.Sum(x => x.TTKHInRange);
					GiaTriSanXuatTC += KLHNinRange.Sum(x => x.TTTCInRange);
				}
				else
				{
					// Without the filter, only actual output comes from here, as ThanhTienThiCong
					// summed over the subcontractor list and then over the team list. Planned
					// output has already been taken from the SQL rows.
					var lstThauPhu = MyFunction.Fcn_CalKLKHNewWithoutKeHoachLuyKe(Common.Enums.TypeKLHN.BySubToDoi, null, default, default, $"CodeNhaThauPhu IN ({MyFunction.fcn_Array2listQueryCondition(ctyPhu)})");
					GiaTriSanXuatTC += lstThauPhu.Sum(x => x.ThanhTienThiCong);
					var lstToDoi = MyFunction.Fcn_CalKLKHNewWithoutKeHoachLuyKe(Common.Enums.TypeKLHN.BySubToDoi, null, default, default, $"CodeToDoi IN ({MyFunction.fcn_Array2listQueryCondition(ctyIn)})");
					GiaTriSanXuatTC += lstToDoi.Sum(x => x.ThanhTienThiCong);
				}

				// The values are rounded to 3 decimals per project, so the total row is the sum of
				// rounded values.
				kl.GiaTriSanXuatKH = Math.Round((double)GiaTriSanXuatKH, 3);
				kl.GiaTriSanXuatTC = Math.Round((double)GiaTriSanXuatTC, 3);
				kl.GiaTriThanhToanKH = Math.Round((double)GiaTriThanhToanKH, 3);
				kl.GiaTriThanhToanTC = Math.Round((double)GiaTriThanhToanTC, 3);
				kl.GiaTriNghiemThuKH = Math.Round((double)GiaTriNghiemThuKH, 3);
				kl.GiaTriNghiemThuTC = Math.Round((double)GiaTriNghiemThuTC, 3);
				ls.Add(kl);
			}

			// The total row is built from the project rows before any unit scaling. It goes at
			// index 0 with Code "ALL".
			ls.Insert(0, new KiemSoatSanLuongNTTT() { STT = $"1", TenNhaThau = "TỔNG CÁC DỰ ÁN", Code = "ALL", GiaTriSanXuatKH = ls.Sum(x => x.GiaTriSanXuatKH), GiaTriSanXuatTC = ls.Sum(x => x.GiaTriSanXuatTC), GiaTriThanhToanKH = ls.Sum(x => x.GiaTriThanhToanKH), GiaTriThanhToanTC = ls.Sum(x => x.GiaTriThanhToanTC), GiaTriNghiemThuKH = ls.Sum(x => x.GiaTriNghiemThuKH), GiaTriNghiemThuTC = ls.Sum(x => x.GiaTriNghiemThuTC) });
			// sum is the same object as ls[0]. Any change Fcn_TyDong or Fcn_TrieuDong makes to ls
			// also reaches it, and every later use of sum reads the changed values.
			var sum = ls[0];
			// The unit depends only on the total planned output. For example, 2.5e9 chooses "Tỷ
			// đồng", 4e6 chooses "Triệu đồng", and 900000 leaves plain "Đồng" with no scaling
			// call.
			if (sum.GiaTriSanXuatKH >= 1000000000)
			{
				ls.ForEach(x => x.Fcn_TyDong());
				gr_KH.Text = "BẢNG GIÁ TRỊ KẾ HOẠCH SẢN XUẤT, NGHIỆM THU VÀ THANH TOÁN (Tỷ đồng)";
				((DevExpress.XtraCharts.XYDiagram)cc_KeHoach.Diagram).AxisY.Title.Text = "Tỷ đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_SanXuat.Diagram).AxisY.Title.Text = "Tỷ đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_NghiemThu.Diagram).AxisY.Title.Text = "Tỷ đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_ThanhToan.Diagram).AxisY.Title.Text = "Tỷ đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_DangDo.Diagram).AxisY.Title.Text = "Tỷ đồng";
			}
			else if (sum.GiaTriSanXuatKH >= 1000000)
			{
				gr_KH.Text = "BẢNG GIÁ TRỊ KẾ HOẠCH SẢN XUẤT, NGHIỆM THU VÀ THANH TOÁN (Triệu đồng)";
				((DevExpress.XtraCharts.XYDiagram)cc_KeHoach.Diagram).AxisY.Title.Text = "Triệu đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_SanXuat.Diagram).AxisY.Title.Text = "Triệu đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_NghiemThu.Diagram).AxisY.Title.Text = "Triệu đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_ThanhToan.Diagram).AxisY.Title.Text = "Triệu đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_DangDo.Diagram).AxisY.Title.Text = "Triệu đồng";
				ls.ForEach(x => x.Fcn_TrieuDong());
			}
			else
			{
				gr_KH.Text = "BẢNG GIÁ TRỊ KẾ HOẠCH SẢN XUẤT, NGHIỆM THU VÀ THANH TOÁN (Đồng)";
				((DevExpress.XtraCharts.XYDiagram)cc_KeHoach.Diagram).AxisY.Title.Text = "Đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_SanXuat.Diagram).AxisY.Title.Text = "Đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_NghiemThu.Diagram).AxisY.Title.Text = "Đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_ThanhToan.Diagram).AxisY.Title.Text = "Đồng";
				((DevExpress.XtraCharts.XYDiagram)cc_DangDo.Diagram).AxisY.Title.Text = "Đồng";
			}
			#region Data Grid
			gc_KeHoach.DataSource = ls;
			gc_KeHoach.RefreshDataSource();
			#endregion
			// The overview chart has four rows, one per category: output, acceptance, payment and
			// work in progress. Each row carries a planned and an actual value in the columns
			// named GiaTriSanXuatKH and GiaTriSanXuatTC. Min is always 0.
			DataTable dtChart = new DataTable();
			dtChart.Columns.Add("Min", typeof(double));
			dtChart.Columns.Add("GiaTriSanXuatKH", typeof(double));
			dtChart.Columns.Add("GiaTriSanXuatTC", typeof(double));
			dtChart.Columns.Add("TenNhaThau", typeof(string));
			DataRow row = dtChart.NewRow();
			dtChart.Rows.Add(row);
			row["TenNhaThau"] = $"Kế hoạch sản xuất và thực hiện";
			row["Min"] = 0;
			row["GiaTriSanXuatKH"] = sum.GiaTriSanXuatKH;
			row["GiaTriSanXuatTC"] = sum.GiaTriSanXuatTC;
			DataRow row1 = dtChart.NewRow();
			dtChart.Rows.Add(row1);
			row1["TenNhaThau"] = $"Kế hoạch nghiệm thu và thực hiện";
			row1["Min"] = 0;
			row1["GiaTriSanXuatKH"] = sum.GiaTriNghiemThuKH;
			row1["GiaTriSanXuatTC"] = sum.GiaTriNghiemThuTC;
			DataRow row2 = dtChart.NewRow();
			dtChart.Rows.Add(row2);
			row2["TenNhaThau"] = $"Kế hoạch thanh toán và thực hiện";
			row2["Min"] = 0;
			row2["GiaTriSanXuatKH"] = sum.GiaTriThanhToanKH;
			row2["GiaTriSanXuatTC"] = sum.GiaTriThanhToanTC;
			DataRow row3 = dtChart.NewRow();
			dtChart.Rows.Add(row3);
			row3["TenNhaThau"] = $"Kế hoạch dở dang và thực hiện";
			row3["Min"] = 0;
			// DoDangKH and DoDangTC are read from the total row, but this method does not assign
			// them.
			row3["GiaTriSanXuatKH"] = sum.DoDangKH;
			row3["GiaTriSanXuatTC"] = sum.DoDangTC;
			cc_KeHoach.DataSource = dtChart;

			// This is a copy of the list with the total row removed, so the per-project charts and
			// pies show only real projects, while the grid keeps the total.
			var custs = new List<KiemSoatSanLuongNTTT>(ls);
			List<KiemSoatSanLuongNTTT> custsNT, custsTT, custsDD;
			custsNT = custsTT = custsDD = null;
			custs.RemoveAt(0);
			if (ce_HienMinMax.Checked)
			{
				if ((short)rg_MinMax.EditValue == (short)(ToOrBack.Top))
				{
					// This sorts descending and keeps the first N, so the N largest planned values
					// remain. Zero-output projects are dropped in both modes.
					custs = custs.Where(x => x.GiaTriSanXuatKH > 0).OrderByDescending(x => x.GiaTriSanXuatKH).ToList();
					// For example, 5 projects with N = 3 gives Leng = 2, and indexes 3 and 4, the
					// two smallest, are removed.
					if (custs.Count > (int)se_MinMax.Value)
					{
						int Leng = custs.Count() - (int)se_MinMax.Value;
						custs.RemoveRange((int)se_MinMax.Value, Leng);
					}
					// In Top mode each of these chart lists is ordered ascending by its own
					// measure.
					custsNT = new List<KiemSoatSanLuongNTTT>(custs).OrderBy(x => x.GiaTriNghiemThuKH).ToList();
					custsTT = new List<KiemSoatSanLuongNTTT>(custs).OrderBy(x => x.GiaTriThanhToanKH).ToList();
					custsDD = new List<KiemSoatSanLuongNTTT>(custs).OrderBy(x => x.SubDangDo).ToList();
				}
				else
				{
					// The list is still sorted descending here, so removing from index 0 drops the
					// largest values. With 5 projects and N = 3, the first 2 go and the 3 smallest
					// planned values remain.
					custs = custs.Where(x => x.GiaTriSanXuatKH > 0).OrderByDescending(x => x.GiaTriSanXuatKH).ToList();
					if (custs.Count > (int)se_MinMax.Value)
					{
						int Leng = custs.Count() - (int)se_MinMax.Value;
						custs.RemoveRange(0, Leng);
					}
					// In the other mode the chart lists are ordered descending instead.
					custsNT = new List<KiemSoatSanLuongNTTT>(custs).OrderByDescending(x => x.GiaTriNghiemThuKH).ToList();
					custsTT = new List<KiemSoatSanLuongNTTT>(custs).OrderByDescending(x => x.GiaTriThanhToanKH).ToList();
					custsDD = new List<KiemSoatSanLuongNTTT>(custs).OrderByDescending(x => x.SubDangDo).ToList();
				}
				cc_NghiemThu.DataSource = custsNT;
				cc_ThanhToan.DataSource = custsTT;
				cc_DangDo.DataSource = custsDD;
			}
			else
			{
				// Without min/max, all four charts share one unsorted list in project order, and
				// projects with zero output stay in.
				cc_NghiemThu.DataSource = custs;
				cc_ThanhToan.DataSource = custs;
				cc_DangDo.DataSource = custs;
			}
			// Each pie gets a project's share of the all-project total. For example, 3e8 against a
			// total of 1.2e9 gives 0.25. When min/max has trimmed custs, the shares need not add
			// up to 1. A zero total gives 0 instead of dividing by zero. Dictionary.Add needs each
			// MaDuAn in custs to be distinct.
			foreach (KiemSoatSanLuongNTTT sp in custs)
			{
				if (sum.GiaTriSanXuatKH > 0)
				{
					dicKH.Add(sp.MaDuAn, sp.GiaTriSanXuatKH / sum.GiaTriSanXuatKH);
				}
				else
				{
					dicKH.Add(sp.MaDuAn, 0);
				}
				if (sum.GiaTriNghiemThuKH > 0)
				{
					dicNT.Add(sp.MaDuAn, sp.GiaTriNghiemThuKH / sum.GiaTriNghiemThuKH);
				}
				else
				{
					dicNT.Add(sp.MaDuAn, 0);
				}
				if (sum.GiaTriThanhToanKH > 0)
				{
					dicTT.Add(sp.MaDuAn, sp.GiaTriThanhToanKH / sum.GiaTriThanhToanKH);
				}
				else
				{
					dicTT.Add(sp.MaDuAn, 0);
				}
				if (sum.DoDangKH > 0)
				{
					dicDD.Add(sp.MaDuAn, sp.DoDangKH / sum.DoDangKH);
				}
				else
				{
					dicDD.Add(sp.MaDuAn, 0);
				}
			}
			// The output bar chart always gets custs. That is the trimmed list, sorted descending
			// by planned output, when min/max is on.
			cc_SanXuat.DataSource = custs;
			// The charts are refreshed only after every DataSource has been assigned.
			cc_KeHoach.RefreshData();
			cc_SanXuat.RefreshData();
			cc_NghiemThu.RefreshData();
			cc_ThanhToan.RefreshData();
			cc_DangDo.RefreshData();
			ccPie_SanXuat.DataSource = dicKH;
			ccPie_NT.DataSource = dicNT;
			ccPie_TT.DataSource = dicTT;
			ccPie_DD.DataSource = dicDD;
			ccPie_SanXuat.RefreshData();
			ccPie_NT.RefreshData();
			ccPie_TT.RefreshData();
			ccPie_DD.RefreshData();
			// This is the only place the wait form is closed.
			WaitFormHelper.CloseWaitForm();
		}
	}
}
