/*
 * Event handlers for a user control that shows per-project production figures in a grid and
 * several bar charts. Resize and splitter-drag handlers pin each split container's divider to half
 * its width, or a third of the height for scc_All. The checked list ce_CuaSo decides which chart
 * panels stay visible through Fcn_AnHien. Chart handlers recolour points, blank labels and cap bar
 * widths through UpdateSeriesWidth after resizing or rebinding. The detail link stores the focused
 * row's Code in _CodeDuAn, with the "ALL" row stored as null, and the update button reloads
 * through Fcn_LoadData.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGantt;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model.TDKH;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatSanLuongAllDuAn : DevExpress.XtraEditors.XtraUserControl
    {
        private void gv_KeHoach_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only the XemChiTiet column is custom-drawn; every other cell keeps default painting.
            if (e.Column.FieldName == "XemChiTiet")
            {
                // Rows with no value in this column are left to default drawing, so the Code
                // lookup below runs only for rows that have one.
                if (gv_KeHoach.GetRowCellValue(e.RowHandle, e.Column.FieldName) == null)
                {
                    return;
                }
                // For the summary row whose Code is "ALL", only the cell background is filled and
                // Handled stops the default painter, so the link text is not drawn on that row.
                string temp = gv_KeHoach.GetRowCellValue(e.RowHandle, "Code").ToString();
                if (temp == "ALL")
                {
                    e.Appearance.FillRectangle(e.Cache, e.Bounds);
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Forwards add and remove straight to HPL_XemChiTiet.Click, so outside subscribers are
        /// attached to the link control itself rather than to this user control.
        /// </summary>
        public event EventHandler sb_xemchitiet_Click
        {
            add
            {
                this.HPL_XemChiTiet.Click += value;
            }
            remove
            {
                this.HPL_XemChiTiet.Click -= value;
            }
        }
        /// <summary>
        /// Records which project the focused grid row refers to: the "ALL" row clears _CodeDuAn to
        /// null, and any other row stores its Code.
        /// </summary>
        private void HPL_XemChiTiet_Click(object sender, EventArgs e)
        {
            KiemSoatSanLuongNTTT model = gv_KeHoach.GetFocusedRow() as KiemSoatSanLuongNTTT;
            if (model.Code == "ALL")
            {
                _CodeDuAn = null;
                return;
            }
            _CodeDuAn = model.Code;
        }

        /// <summary>
        /// Keeps scc_SanXuatNT's divider centred on resize, e.g. a width of 800 puts the splitter
        /// at 400.
        /// </summary>
        private void splitContainerControl3_SizeChanged(object sender, EventArgs e)
        {
            scc_SanXuatNT.SplitterPosition = scc_SanXuatNT.Width / 2;
        }

        private void splitContainerControl2_SizeChanged(object sender, EventArgs e)
        {
            scc_Mid.SplitterPosition = scc_Mid.Width / 2;
        }

        private void splitContainerControl4_SizeChanged(object sender, EventArgs e)
        {
            scc_TTDD.SplitterPosition = scc_TTDD.Width / 2;
        }

        private void splitContainerControl1_SizeChanged(object sender, EventArgs e)
        {
            // The outer container is split by height rather than width, e.g. a height of 900 puts
            // the splitter at 300.
            scc_All.SplitterPosition = scc_All.Height / 3;
        }

        /// <summary>
        /// The four pie-chart layout items are always shown or hidden together.
        /// </summary>
        private void ce_HienBieuDoTron_CheckedChanged(object sender, EventArgs e)
        {
            if (ce_HienBieuDoTron.Checked)
            {
                lci_PieSX.Visibility = lci_PieTT.Visibility = lci_PieNT.Visibility = lci_PieDD.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                lci_PieSX.Visibility = lci_PieTT.Visibility = lci_PieNT.Visibility = lci_PieDD.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void Ctrl_KiemSoatSanLuongAllDuAn_Load(object sender, EventArgs e)
        {
            // Default filter range is the 30 days ending now.
            de_NKT.DateTime = DateTime.Now;
            de_NBD.DateTime = DateTime.Now.AddDays(-30);
        }

        private void ce_LocTheoNgay_CheckedChanged(object sender, EventArgs e)
        {
            // The two date editors are usable only while the date filter is checked.
            de_NBD.Enabled = de_NKT.Enabled = ce_LocTheoNgay.Checked;
        }

        private void sb_CapNhap_Click(object sender, EventArgs e)
        {
            Fcn_LoadData();
        }

        private void cc_KeHoach_BoundDataChanged(object sender, EventArgs e)
        {
            // After rebinding, the two plan series are capped at 120 and 60 pixel bar widths.
            UpdateSeriesWidth(cc_KeHoach, cc_KeHoach.Series[0], 120);
            UpdateSeriesWidth(cc_KeHoach, cc_KeHoach.Series[1], 60);
        }

        /// <summary>
        /// Items with value 1 and 2 map to the two panels of scc_SanXuatNT, 3 and 4 to those of
        /// scc_TTDD, and scc_Mid holds those two containers. Items are read in list order, and 2 or
        /// 4 show Both only if 1 or 3 was already seen. For example, checking only 3 gives scc_TTDD
        /// Panel1 and scc_Mid Panel2, because neither 1 nor 2 is shown.
        /// </summary>
        private void Fcn_AnHien()
        {
            // With nothing checked, only Panel1 of scc_All stays visible and the inner containers
            // keep whatever state they had.
            if (ce_CuaSo.Properties.Items.GetCheckedValues().Count == 0)
            {
                scc_All.PanelVisibility = SplitPanelVisibility.Panel1;
                return;
            }
            scc_All.PanelVisibility = SplitPanelVisibility.Both;

            bool isSXShowed = false;
            bool isNTShowed = false;

            bool isTTShowed = false;
            bool isDDShowed = false;

            // Reset to Both first so a collapse chosen on an earlier call does not carry over when
            // both groups are checked again.
            scc_Mid.PanelVisibility = SplitPanelVisibility.Both;

            foreach (CheckedListBoxItem item in ce_CuaSo.Properties.Items)
            {
                // The (short) cast unboxes, so each item's Value must be boxed exactly as a short
                // or an InvalidCastException is thrown.
                if ((short)item.Value == 1 && item.CheckState == CheckState.Checked)
                {
                    scc_SanXuatNT.PanelVisibility = SplitPanelVisibility.Panel1;
                    isSXShowed = true;
                }
                else if ((short)item.Value == 2 && item.CheckState == CheckState.Checked)
                {
                    if (isSXShowed)
                    {
                        scc_SanXuatNT.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        scc_SanXuatNT.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                    isNTShowed = true;
                }
                else if ((short)item.Value == 3 && item.CheckState == CheckState.Checked)
                {
                    scc_TTDD.PanelVisibility = SplitPanelVisibility.Panel1;
                    isTTShowed = true;
                }
                else if ((short)item.Value == 4 && item.CheckState == CheckState.Checked)
                {
                    if (isTTShowed)
                    {
                        scc_TTDD.PanelVisibility = SplitPanelVisibility.Both;
                    }
                    else
                    {
                        scc_TTDD.PanelVisibility = SplitPanelVisibility.Panel2;
                    }
                    isDDShowed = true;
                }
            }

            // With no panel of the first group shown, scc_Mid collapses to Panel2; the next check
            // does the same for the second group with Panel1.
            if (isSXShowed == false && isNTShowed == false)
            {
                scc_Mid.PanelVisibility = SplitPanelVisibility.Panel2;
                return;
            }

            if (isTTShowed == false && isDDShowed == false)
            {
                scc_Mid.PanelVisibility = SplitPanelVisibility.Panel1;
                return;
            }
        }

        private void ce_CuaSo_EditValueChanged(object sender, EventArgs e)
        {
            Fcn_AnHien();
        }

        private void scc_SanXuatNT_SplitterMoved(object sender, EventArgs e)
        {
            // Dragging a splitter snaps it back to the centre, so the user cannot keep an uneven
            // split.
            scc_SanXuatNT.SplitterPosition = scc_SanXuatNT.Width / 2;
        }

        private void scc_Mid_SplitterMoved(object sender, EventArgs e)
        {
            scc_Mid.SplitterPosition = scc_Mid.Width / 2;
        }

        private void scc_TTDD_SplitterMoved(object sender, EventArgs e)
        {
            scc_TTDD.SplitterPosition = scc_TTDD.Width / 2;
        }

        private void cc_KeHoach_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Only the first series is recoloured. It indexes points 1 to 3, so it expects at
            // least four points, and point 0 keeps the series colour.
            if (e.Series == cc_KeHoach.Series[0])
            {
                BarDrawOptions options = e.SeriesDrawOptions as BarDrawOptions;
                if (options == null)
                {
                    return;
                }
                if (e.SeriesPoint == e.Series.Points[1])
                {
                    options.Color = Color.FromArgb(0, 176, 80);
                }
                else if (e.SeriesPoint == e.Series.Points[2])
                {
                    options.Color = Color.FromArgb(112, 48, 160);
                }
                else if (e.SeriesPoint == e.Series.Points[3])
                {
                    options.Color = Color.Orange;
                }
            }
            // Values[1] is the point's second value; when it is 0 its label is blanked. The
            // primary label is cleared for every point.
            if (e.SeriesPoint.Values[1] == 0)
            {
                e.SecondLabelText = string.Empty;
            }
            e.LabelText = string.Empty;
        }

        private void cc_KeHoach_CustomDrawSeries(object sender, CustomDrawSeriesEventArgs e)
        {

        }

        private void ce_HienMinMax_CheckedChanged(object sender, EventArgs e)
        {
            // The min/max spinner and the project-count item are enabled together with the
            // checkbox.
            lci_MinMax.Enabled = lci_SoDuAn.Enabled = ce_HienMinMax.Checked;
        }

        private void se_MinMax_EditValueChanged(object sender, EventArgs e)
        {
            // Non-positive entries are rejected with a warning and reset to 5; that value passes
            // this check, so a re-raised change event stops here.
            if (se_MinMax.Value <= 0)
            {
                MessageShower.ShowWarning("Vui lòng nhập số lớn hơn 0.......", "Lưu ý");
                se_MinMax.Value = 5;
            }
        }

        /// <summary>
        /// Only ever narrows bars, scaling BarWidth so a bar is at most targetWidth pixels. With
        /// one point there is no spacing to measure, so BarWidth is set to targetWidth/1000, e.g.
        /// 120 gives 0.12. With several points it starts from the pixel span between the first and
        /// last point.
        /// </summary>
        void UpdateSeriesWidth(DevExpress.XtraCharts.ChartControl chart, DevExpress.XtraCharts.Series s, int targetWidth)
        {
            if (s.Points.Count() == 0) return;
            if (s.Points.Count() == 1)
            {
                ((BarSeriesView)s.View).BarWidth = targetWidth / 1000d;
                return;
            }
            XYDiagram diag = (XYDiagram)chart.Diagram;
            // DiagramToPoint converts an argument/value pair to screen coordinates; only the X
            // positions are used to measure the span.
            Point p0 = diag.DiagramToPoint(s.Points[0].Argument, s.Points[0].Values[0]).Point;
            Point p1 = diag.DiagramToPoint(s.Points[s.Points.Count() - 1].Argument,
                                           s.Points[s.Points.Count() - 1].Values[0]).Point;
            // For example, p0.X 100 and p1.X 700 give a span of 600, and a BarWidth of 0.6 gives
            // 360 px. A target of 180 then scales BarWidth by 0.5 to 0.3.
            double currentWidth = Math.Abs(p0.X - p1.X) * ((BarSeriesView)s.View).BarWidth;
            // Bars already at or below the target are left alone; narrower bars are never widened.
            if (currentWidth <= targetWidth) return;
            // Differences of a pixel or less are ignored so repeated resize events do not keep
            // rescaling.
            if (Math.Abs(currentWidth - targetWidth) > 1)
                ((BarSeriesView)s.View).BarWidth *= currentWidth > targetWidth ? targetWidth / currentWidth :
                    currentWidth / targetWidth;
        }

        private void cc_SanXuat_SizeChanged(object sender, EventArgs e)
        {
            // The four result charts share the same caps on resize and on rebinding: 180 px for
            // the first series and 120 px for the second.
            UpdateSeriesWidth(cc_SanXuat, cc_SanXuat.Series[0], 180);
            UpdateSeriesWidth(cc_SanXuat, cc_SanXuat.Series[1], 120);
        }

        private void cc_NghiemThu_SizeChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_NghiemThu, cc_NghiemThu.Series[0], 180);
            UpdateSeriesWidth(cc_NghiemThu, cc_NghiemThu.Series[1], 120);
        }

        private void cc_ThanhToan_SizeChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_ThanhToan, cc_ThanhToan.Series[0], 180);
            UpdateSeriesWidth(cc_ThanhToan, cc_ThanhToan.Series[1], 120);
        }

        private void cc_DangDo_SizeChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_DangDo, cc_DangDo.Series[0], 180);
            UpdateSeriesWidth(cc_DangDo, cc_DangDo.Series[1], 120);
        }

        private void cc_SanXuat_BoundDataChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_SanXuat, cc_SanXuat.Series[0], 180);
            UpdateSeriesWidth(cc_SanXuat, cc_SanXuat.Series[1], 120);
        }

        private void cc_NghiemThu_BoundDataChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_NghiemThu, cc_NghiemThu.Series[0], 180);
            UpdateSeriesWidth(cc_NghiemThu, cc_NghiemThu.Series[1], 120);
        }

        private void cc_ThanhToan_BoundDataChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_ThanhToan, cc_ThanhToan.Series[0], 180);
            UpdateSeriesWidth(cc_ThanhToan, cc_ThanhToan.Series[1], 120);
        }

        private void cc_DangDo_BoundDataChanged(object sender, EventArgs e)
        {
            UpdateSeriesWidth(cc_DangDo, cc_DangDo.Series[0], 180);
            UpdateSeriesWidth(cc_DangDo, cc_DangDo.Series[1], 120);
        }

        private void cc_NghiemThu_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Same label rule as the plan chart: the primary label is always hidden, and the
            // second label is hidden when its value is 0.
            if (e.SeriesPoint.Values[1] == 0)
            {
                e.SecondLabelText = string.Empty;
            }
            e.LabelText = string.Empty;
        }

        private void cc_ThanhToan_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.SeriesPoint.Values[1] == 0)
            {
                e.SecondLabelText = string.Empty;
            }
            e.LabelText = string.Empty;
        }

        private void cc_DangDo_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.SeriesPoint.Values[1] == 0)
            {
                e.SecondLabelText = string.Empty;
            }
            e.LabelText = string.Empty;
        }

        private void cc_SanXuat_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.SeriesPoint.Values[1] == 0)
            {
                e.SecondLabelText = string.Empty;
            }
            e.LabelText = string.Empty;
        }

        private void HPL_XemChiTiet_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer's components container when disposing explicitly, then defers to
        /// the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
