/*
 * Event handlers for a control that sets a reporting date range and shows each contractor's
 * comparison and progress charts inside grid cells. On load, default dates are set and the first
 * range option is chosen. The radio group then either enables the manual start and end pickers or
 * fills them from the month or year picker. Start and end changes are copied into the project
 * start and end pickers. The chart columns only show charts after Fcn_LoadData assigns the chart
 * editors; the unbound-data handler then supplies each row's chart from dictionaries keyed by
 * contractor code.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Constant;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.CustomEditor;
using PhanMemQuanLyThiCong.Model.DuAn;
using Unity;
using Newtonsoft.Json;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Controls.KiemSoat.KPPT;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatOffline : DevExpress.XtraEditors.XtraUserControl
    {
        private void Ctrl_KiemSoatOffline_Load(object sender, EventArgs e)
        {
            // End, month and year default to yesterday, and start to six days ago, giving a
            // seven-day window.
            de_NKT.DateTime = de_KTDA.DateTime = de_Nam.DateTime = de_Thang.DateTime = DateTime.Now.AddDays(-1);
            de_BDDuAn.DateTime = de_NBD.DateTime= DateTime.Now.AddDays(-6);
            rg_LuaChon.SelectedIndex = 0;

        }

        public void Fcn_LoadData()
        {
            // The editor hosts the chart control so each cell of the column draws it with that
            // row's value. Turning AutoHeight off stops the chart from setting the row height.
            RepositoryItemAnyControl riBieuDo = new RepositoryItemAnyControl();
            riBieuDo.Control = cc_BieuDo;
            riBieuDo.AllowFocused = false;
            col_SoSanh.ColumnEdit = riBieuDo;
            riBieuDo.AutoHeight = false;

            RepositoryItemAnyControl riTienDo = new RepositoryItemAnyControl();
            riTienDo.Control = cc_TienDo;
            riTienDo.AllowFocused = false;
            col_TienDo.ColumnEdit = riTienDo;
            riTienDo.AutoHeight = false;
        }

        private void gv_TongHopHangMuc_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            

        }

        // Also raised by the month and year pickers. Load sets them before the choice: with none chosen nothing changes.
        private void rg_LuaChon_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(rg_LuaChon.SelectedIndex == 0)
            {
                lci_NBD.Enabled = lci_NKT.Enabled = true;
                lci_Thang.Enabled = lci_Nam.Enabled = false;
            }    
            else if (rg_LuaChon.SelectedIndex == 1)
            {
                lci_Thang.Enabled = true;
                lci_NBD.Enabled=lci_NKT.Enabled =  lci_Nam.Enabled = false;
                // Any day of a month gives a start at midnight on the 1st. The end is one second
                // before the next month's 1st, so 28- to 31-day months all end at 23:59:59 on
                // their last day.
                de_NBD.DateTime = new DateTime(de_Thang.DateTime.Year, de_Thang.DateTime.Month, 1);
                de_NKT.DateTime = de_NBD.DateTime.AddMonths(1).AddSeconds(-1);
            }    
            else if (rg_LuaChon.SelectedIndex == 2)
            {
                lci_Nam.Enabled = true;
                lci_Thang.Enabled = lci_NBD.Enabled = lci_NKT.Enabled = false;
                // In year mode the end is midnight on December 31, with no time part.
                de_NBD.DateTime = new DateTime(de_Nam.DateTime.Year, 1, 1);
                de_NKT.DateTime = new DateTime(de_Nam.DateTime.Year, 12, 31);

            }    
        }

        private void gv_TongHop_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            

        }



        private void gv_TongHop_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            

        }

        private void gv_TongHop_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            // Group rows get a fixed background colour.
            e.Appearance.BackColor = Color.BlanchedAlmond;
        }

        private void gv_TongHop_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
        }
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            // Rebuilds the summary on demand.
            Fcn_TongHopHangMuc();
        }

        private void gv_TongHop_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Only reads are handled. A contractor code with no dictionary entry leaves the cell
            // value unset, so the cell stays empty.
            if (e.IsGetData && e.Column == col_SoSanh)
            {
                var code = (e.Row as GiaTriNhaThau).Code;
                if (_dicBieuDo.ContainsKey(code))
                    e.Value = _dicBieuDo[code];
            }

            if (e.IsGetData && e.Column == col_TienDo)
            {
                var code = (e.Row as GiaTriNhaThau).Code;
                if (_dicBieuDoTienDo.ContainsKey(code))
                    e.Value = _dicBieuDoTienDo[code];
            }

        }

        private void cc_TienDo_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {

        }
        private void chartControl_NhanCong_CustomDrawAxisLabel(object sender, DevExpress.XtraCharts.CustomDrawAxisLabelEventArgs e)
        {
            if (e.Item.Axis is AxisX)
            {
                // X-axis labels with a dash are stacked on three lines. For example, "A-B-C"
                // becomes "A", "-", "B", and any part after the second is dropped. Labels without
                // a dash are left as they are.
                string[] labels = e.Item.Text.Split('-');
                if (labels.Count() > 1)
                {
                    e.Item.Text = labels[0] + "\n-\n" + labels[1];
                }

            }

        }
        private void ce_NhanCongHienTheoNgay_CheckedChanged(object sender, EventArgs e)
        {
            // Uses the first unit in the shared list flagged IsGiaoThau, or null if there is none,
            // when redrawing the labour chart.
            var thauDangKy = SharedControls.ctrl_DonViThucHienDuAnTDKH.DataSource.Where(x => x.IsGiaoThau).FirstOrDefault();
            LoadBieuDoNhanCong(thauDangKy);
        }

        private void de_NBD_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the project start picker equal to the chosen range start.
            de_BDDuAn.DateTime = de_NBD.DateTime;
        }

        private void de_NKT_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the project end picker equal to the chosen range end.
            de_KTDA.DateTime = de_NKT.DateTime;
        }
        private void sb_XemChiTiet_Click(object sender, EventArgs e)
        {

            // isHide is true when the user answers Yes (hide the units without a contract value).
            var isHide = MessageShower.ShowYesNoQuestion("Bạn có muốn ẩn nhà thầu chưa có giá trị hợp đồng không????", "Lựa chọn") == DialogResult.Yes;
            Uc_ChiTietThuChiOffline uC_ChiTiet = new Uc_ChiTietThuChiOffline() { Dock = DockStyle.Fill };
            // The totals are parsed from their text boxes, so non-numeric text throws. Dates are
            // passed without their time part, so a month-mode end of 23:59:59 becomes midnight of
            // that day.
            uC_ChiTiet.Fcn_LoadData(double.Parse(te_TongThu.Text), double.Parse(te_TongChi.Text), _lstVL, de_NBD.DateTime.Date,de_NKT.DateTime.Date, _lstNT,isHide);
            var f = CustomControlHelper.CreateFormToShowControl(uC_ChiTiet, "Chi tiết chi phí", true,
                FormStartPosition.CenterParent,
                FormWindowState.Maximized, true, false, true);
            // The maximized detail form is modal, so this handler waits until it closes.
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
