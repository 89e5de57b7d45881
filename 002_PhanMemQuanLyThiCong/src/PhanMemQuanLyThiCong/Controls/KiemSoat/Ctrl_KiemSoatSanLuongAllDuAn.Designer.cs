using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatSanLuongAllDuAn : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Range bars span the bound Min field to each value field; pie charts start hidden and
        /// date pickers start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel1 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView1 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel2 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView2 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel3 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView3 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel4 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView4 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel5 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView5 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel6 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView6 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel7 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView7 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.Series series8 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel8 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView8 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.Series series9 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Series series10 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Series series11 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel3 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView3 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle3 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.Series series12 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel4 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle4 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram5 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series13 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel9 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView9 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            DevExpress.XtraCharts.Series series14 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RangeBarSeriesLabel rangeBarSeriesLabel10 = new DevExpress.XtraCharts.RangeBarSeriesLabel();
            DevExpress.XtraCharts.OverlappedRangeBarSeriesView overlappedRangeBarSeriesView10 = new DevExpress.XtraCharts.OverlappedRangeBarSeriesView();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Ctrl_KiemSoatSanLuongAllDuAn));
            cc_DangDo = new DevExpress.XtraCharts.ChartControl();
            cc_ThanhToan = new DevExpress.XtraCharts.ChartControl();
            cc_NghiemThu = new DevExpress.XtraCharts.ChartControl();
            cc_SanXuat = new DevExpress.XtraCharts.ChartControl();
            gr_KH = new DevExpress.XtraEditors.GroupControl();
            gc_KeHoach = new DevExpress.XtraGrid.GridControl();
            gv_KeHoach = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            HPL_XemChiTiet = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            ccPie_DD = new DevExpress.XtraCharts.ChartControl();
            ccPie_TT = new DevExpress.XtraCharts.ChartControl();
            ccPie_NT = new DevExpress.XtraCharts.ChartControl();
            ccPie_SanXuat = new DevExpress.XtraCharts.ChartControl();
            cc_KeHoach = new DevExpress.XtraCharts.ChartControl();
            scc_All = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            scc_Mid = new DevExpress.XtraEditors.SplitContainerControl();
            scc_SanXuatNT = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PieSX = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PieNT = new DevExpress.XtraLayout.LayoutControlItem();
            scc_TTDD = new DevExpress.XtraEditors.SplitContainerControl();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PieTT = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_PieDD = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ce_CuaSo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            sb_CapNhap = new DevExpress.XtraEditors.SimpleButton();
            de_NKT = new DevExpress.XtraEditors.DateEdit();
            se_MinMax = new DevExpress.XtraEditors.SpinEdit();
            de_NBD = new DevExpress.XtraEditors.DateEdit();
            rg_MinMax = new DevExpress.XtraEditors.RadioGroup();
            ce_LocTheoNgay = new DevExpress.XtraEditors.CheckEdit();
            ce_HienMinMax = new DevExpress.XtraEditors.CheckEdit();
            ce_HienBieuDoTron = new DevExpress.XtraEditors.CheckEdit();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_MinMax = new DevExpress.XtraLayout.LayoutControlItem();
            lci_SoDuAn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            ((System.ComponentModel.ISupportInitialize)(cc_DangDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cc_ThanhToan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cc_NghiemThu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cc_SanXuat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gr_KH)).BeginInit();
            gr_KH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gc_KeHoach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gv_KeHoach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(HPL_XemChiTiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_DD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_TT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_NT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_SanXuat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cc_KeHoach)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_All.Panel1)).BeginInit();
            scc_All.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scc_All.Panel2)).BeginInit();
            scc_All.Panel2.SuspendLayout();
            scc_All.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_Mid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_Mid.Panel1)).BeginInit();
            scc_Mid.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scc_Mid.Panel2)).BeginInit();
            scc_Mid.Panel2.SuspendLayout();
            scc_Mid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scc_SanXuatNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_SanXuatNT.Panel1)).BeginInit();
            scc_SanXuatNT.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scc_SanXuatNT.Panel2)).BeginInit();
            scc_SanXuatNT.Panel2.SuspendLayout();
            scc_SanXuatNT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_TTDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(scc_TTDD.Panel1)).BeginInit();
            scc_TTDD.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(scc_TTDD.Panel2)).BeginInit();
            scc_TTDD.Panel2.SuspendLayout();
            scc_TTDD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieTT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl6)).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ce_CuaSo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl7)).BeginInit();
            layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(de_NKT.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(de_NKT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(se_MinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(de_NBD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(de_NBD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rg_MinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ce_LocTheoNgay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ce_HienMinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ce_HienBieuDoTron.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_MinMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SoDuAn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(navigationPane1)).BeginInit();
            navigationPane1.SuspendLayout();
            navigationPage1.SuspendLayout();
            SuspendLayout();
            // 
            // cc_DangDo
            // 
            cc_DangDo.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            cc_DangDo.AppearanceNameSerializable = "Light";
            cc_DangDo.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            cc_DangDo.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            cc_DangDo.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            cc_DangDo.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            xyDiagram1.AxisX.GridLines.MinorVisible = true;
            xyDiagram1.AxisX.GridLines.Visible = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.GridLines.MinorVisible = true;
            xyDiagram1.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram1.AxisY.Label.TextPattern = "{V:N3}";
            xyDiagram1.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram1.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F);
            xyDiagram1.AxisY.Title.Text = "Triệu đồng";
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram1.DefaultPane.Title.Text = "GIÁ TRỊ DỞ DANG";
            cc_DangDo.Diagram = xyDiagram1;
            cc_DangDo.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            cc_DangDo.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            cc_DangDo.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            cc_DangDo.Legend.Font = new System.Drawing.Font("Tahoma", 6F);
            cc_DangDo.Location = new System.Drawing.Point(12, 12);
            cc_DangDo.Name = "cc_DangDo";
            cc_DangDo.PaletteName = "In A Fog";
            series1.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel1.TextPattern = "{V:N3}";
            series1.Label = rangeBarSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "Giá trị dở dang kế hoạch";
            series1.ValueDataMembersSerializable = "Min;DoDangKH";
            overlappedRangeBarSeriesView1.Color = System.Drawing.Color.Orange;
            series1.View = overlappedRangeBarSeriesView1;
            series1.Visible = false;
            series2.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel2.TextPattern = "{V:N3}";
            series2.Label = rangeBarSeriesLabel2;
            series2.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series2.Name = "Giá trị dở dang thực hiện";
            series2.ValueDataMembersSerializable = "Min;DoDangTC";
            overlappedRangeBarSeriesView2.BarWidth = 0.4D;
            overlappedRangeBarSeriesView2.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            series2.View = overlappedRangeBarSeriesView2;
            cc_DangDo.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series1,
                series2};
            cc_DangDo.Size = new System.Drawing.Size(411, 234);
            cc_DangDo.TabIndex = 7;
            cc_DangDo.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(cc_DangDo_CustomDrawSeriesPoint);
            cc_DangDo.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(cc_DangDo_BoundDataChanged);
            cc_DangDo.SizeChanged += new System.EventHandler(cc_DangDo_SizeChanged);
            // 
            // cc_ThanhToan
            // 
            cc_ThanhToan.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            cc_ThanhToan.AppearanceNameSerializable = "Light";
            cc_ThanhToan.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            cc_ThanhToan.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            cc_ThanhToan.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            cc_ThanhToan.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            xyDiagram2.AxisX.GridLines.MinorVisible = true;
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.GridLines.MinorVisible = true;
            xyDiagram2.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram2.AxisY.Label.TextPattern = "{V:N3}";
            xyDiagram2.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram2.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F);
            xyDiagram2.AxisY.Title.Text = "Triệu đồng";
            xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram2.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram2.DefaultPane.Title.Text = "GIÁ TRỊ THANH TOÁN ";
            cc_ThanhToan.Diagram = xyDiagram2;
            cc_ThanhToan.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            cc_ThanhToan.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            cc_ThanhToan.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            cc_ThanhToan.Legend.Font = new System.Drawing.Font("Tahoma", 6F);
            cc_ThanhToan.Location = new System.Drawing.Point(12, 12);
            cc_ThanhToan.Name = "cc_ThanhToan";
            cc_ThanhToan.PaletteName = "In A Fog";
            series3.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel3.TextPattern = "{V:N3}";
            series3.Label = rangeBarSeriesLabel3;
            series3.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series3.Name = "Giá trị thanh toán kế hoạch";
            series3.ValueDataMembersSerializable = "Min;GiaTriThanhToanKH";
            overlappedRangeBarSeriesView3.Color = System.Drawing.Color.FromArgb(112, 48, 160);
            series3.View = overlappedRangeBarSeriesView3;
            series4.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel4.TextPattern = "{V:N3}";
            series4.Label = rangeBarSeriesLabel4;
            series4.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series4.Name = "Giá trị thanh toán thực hiện";
            series4.ValueDataMembersSerializable = "Min;GiaTriThanhToanTC";
            overlappedRangeBarSeriesView4.BarWidth = 0.4D;
            overlappedRangeBarSeriesView4.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            series4.View = overlappedRangeBarSeriesView4;
            cc_ThanhToan.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series3,
                series4};
            cc_ThanhToan.Size = new System.Drawing.Size(263, 234);
            cc_ThanhToan.TabIndex = 6;
            cc_ThanhToan.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(cc_ThanhToan_CustomDrawSeriesPoint);
            cc_ThanhToan.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(cc_ThanhToan_BoundDataChanged);
            cc_ThanhToan.SizeChanged += new System.EventHandler(cc_ThanhToan_SizeChanged);
            // 
            // cc_NghiemThu
            // 
            cc_NghiemThu.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            cc_NghiemThu.AppearanceNameSerializable = "Light";
            cc_NghiemThu.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            cc_NghiemThu.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            cc_NghiemThu.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            cc_NghiemThu.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            xyDiagram3.AxisX.GridLines.MinorVisible = true;
            xyDiagram3.AxisX.GridLines.Visible = true;
            xyDiagram3.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram3.AxisY.GridLines.MinorVisible = true;
            xyDiagram3.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram3.AxisY.Label.TextPattern = "{V:N3}";
            xyDiagram3.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram3.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F);
            xyDiagram3.AxisY.Title.Text = "Triệu đồng";
            xyDiagram3.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram3.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram3.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram3.DefaultPane.Title.Text = "GIÁ TRỊ NGHIỆM THU";
            cc_NghiemThu.Diagram = xyDiagram3;
            cc_NghiemThu.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            cc_NghiemThu.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            cc_NghiemThu.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            cc_NghiemThu.Legend.Font = new System.Drawing.Font("Tahoma", 6F);
            cc_NghiemThu.Location = new System.Drawing.Point(12, 12);
            cc_NghiemThu.Name = "cc_NghiemThu";
            cc_NghiemThu.PaletteName = "In A Fog";
            series5.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel5.TextPattern = "{V:N3}";
            series5.Label = rangeBarSeriesLabel5;
            series5.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series5.Name = "Giá trị nghiệm thu kế hoạch";
            series5.ValueDataMembersSerializable = "Min;GiaTriNghiemThuKH";
            overlappedRangeBarSeriesView5.Color = System.Drawing.Color.FromArgb(0, 176, 80);
            series5.View = overlappedRangeBarSeriesView5;
            series6.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel6.TextPattern = "{V:N3}";
            series6.Label = rangeBarSeriesLabel6;
            series6.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series6.Name = "Giá trị nghiệm thu thực hiện";
            series6.ValueDataMembersSerializable = "Min;GiaTriNghiemThuTC";
            overlappedRangeBarSeriesView6.BarWidth = 0.4D;
            overlappedRangeBarSeriesView6.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            series6.View = overlappedRangeBarSeriesView6;
            cc_NghiemThu.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series5,
                series6};
            cc_NghiemThu.Size = new System.Drawing.Size(212, 234);
            cc_NghiemThu.TabIndex = 6;
            cc_NghiemThu.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(cc_NghiemThu_CustomDrawSeriesPoint);
            cc_NghiemThu.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(cc_NghiemThu_BoundDataChanged);
            cc_NghiemThu.SizeChanged += new System.EventHandler(cc_NghiemThu_SizeChanged);
            // 
            // cc_SanXuat
            // 
            cc_SanXuat.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            cc_SanXuat.AppearanceNameSerializable = "Light";
            cc_SanXuat.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            cc_SanXuat.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            cc_SanXuat.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            cc_SanXuat.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            xyDiagram4.AxisX.GridLines.MinorVisible = true;
            xyDiagram4.AxisX.GridLines.Visible = true;
            xyDiagram4.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram4.AxisY.GridLines.MinorVisible = true;
            xyDiagram4.AxisY.Label.Font = new System.Drawing.Font("Tahoma", 6F);
            xyDiagram4.AxisY.Label.TextPattern = "{V:N3}";
            xyDiagram4.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram4.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F);
            xyDiagram4.AxisY.Title.Text = "Triệu đồng";
            xyDiagram4.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram4.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram4.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram4.DefaultPane.Title.Text = "GIÁ TRỊ SẢN XUẤT";
            cc_SanXuat.Diagram = xyDiagram4;
            cc_SanXuat.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
            cc_SanXuat.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.TopOutside;
            cc_SanXuat.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
            cc_SanXuat.Legend.Font = new System.Drawing.Font("Tahoma", 6F);
            cc_SanXuat.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            cc_SanXuat.Location = new System.Drawing.Point(12, 12);
            cc_SanXuat.Name = "cc_SanXuat";
            cc_SanXuat.PaletteName = "In A Fog";
            series7.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel7.TextPattern = "{V:N3}";
            series7.Label = rangeBarSeriesLabel7;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series7.Name = "Giá trị sản xuất kế hoạch";
            series7.ValueDataMembersSerializable = "Min;GiaTriSanXuatKH";
            series7.View = overlappedRangeBarSeriesView7;
            series8.ArgumentDataMember = "MaDuAn";
            rangeBarSeriesLabel8.TextPattern = "{V:N3}";
            series8.Label = rangeBarSeriesLabel8;
            series8.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series8.Name = "Giá trị sản xuất thi công";
            series8.ValueDataMembersSerializable = "Min;GiaTriSanXuatTC";
            overlappedRangeBarSeriesView8.BarWidth = 0.4D;
            overlappedRangeBarSeriesView8.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            series8.View = overlappedRangeBarSeriesView8;
            cc_SanXuat.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series7,
                series8};
            cc_SanXuat.Size = new System.Drawing.Size(194, 234);
            cc_SanXuat.TabIndex = 6;
            cc_SanXuat.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(cc_SanXuat_CustomDrawSeriesPoint);
            cc_SanXuat.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(cc_SanXuat_BoundDataChanged);
            cc_SanXuat.SizeChanged += new System.EventHandler(cc_SanXuat_SizeChanged);
            // 
            // gr_KH
            // 
            gr_KH.AppearanceCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            gr_KH.AppearanceCaption.Options.UseFont = true;
            gr_KH.Controls.Add(gc_KeHoach);
            gr_KH.Location = new System.Drawing.Point(12, 12);
            gr_KH.Name = "gr_KH";
            gr_KH.Size = new System.Drawing.Size(738, 156);
            gr_KH.TabIndex = 5;
            gr_KH.Text = "BẢNG GIÁ TRỊ KẾ HOẠCH SẢN XUẤT, NGHIỆM THU VÀ THANH TOÁN (Triệu đồng)";
            // 
            // gc_KeHoach
            // 
            gc_KeHoach.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_KeHoach.Location = new System.Drawing.Point(2, 23);
            gc_KeHoach.MainView = gv_KeHoach;
            gc_KeHoach.Name = "gc_KeHoach";
            gc_KeHoach.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemMemoEdit1,
                HPL_XemChiTiet});
            gc_KeHoach.Size = new System.Drawing.Size(734, 131);
            gc_KeHoach.TabIndex = 0;
            gc_KeHoach.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gv_KeHoach});
            // 
            // gv_KeHoach
            // 
            gv_KeHoach.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn4,
                gridColumn5,
                gridColumn6,
                gridColumn7,
                gridColumn8,
                gridColumn9});
            gv_KeHoach.GridControl = gc_KeHoach;
            gv_KeHoach.Name = "gv_KeHoach";
            gv_KeHoach.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            gv_KeHoach.OptionsView.ShowGroupPanel = false;
            gv_KeHoach.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gv_KeHoach_CustomDrawCell);
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.Caption = "STT";
            gridColumn1.FieldName = "STT";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 32;
            // 
            // gridColumn2
            // 
            gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            gridColumn2.AppearanceCell.Options.UseFont = true;
            gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            gridColumn2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn2.AppearanceHeader.Options.UseFont = true;
            gridColumn2.Caption = "ĐVTC";
            gridColumn2.ColumnEdit = repositoryItemMemoEdit1;
            gridColumn2.FieldName = "TenNhaThau";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 103;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.Caption = "GIÁ TRỊ SẢN XUẤT";
            gridColumn3.DisplayFormat.FormatString = "N3";
            gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn3.FieldName = "GiaTriSanXuatKH";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 3;
            gridColumn3.Width = 53;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.Caption = "GIÁ TRỊ NGHIỆM THU";
            gridColumn4.DisplayFormat.FormatString = "N3";
            gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn4.FieldName = "GiaTriNghiemThuKH";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 52;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.Caption = "GIÁ TRỊ THANH TOÁN";
            gridColumn5.DisplayFormat.FormatString = "N3";
            gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn5.FieldName = "GiaTriThanhToanKH";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 5;
            gridColumn5.Width = 62;
            // 
            // gridColumn6
            // 
            gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn6.AppearanceHeader.Options.UseFont = true;
            gridColumn6.Caption = "GIÁ TRỊ DỞ DANG";
            gridColumn6.DisplayFormat.FormatString = "N3";
            gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumn6.FieldName = "DoDangKH";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 6;
            gridColumn6.Width = 58;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "Code";
            gridColumn7.FieldName = "Code";
            gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn8.AppearanceHeader.Options.UseFont = true;
            gridColumn8.Caption = "Chi tiết";
            gridColumn8.ColumnEdit = HPL_XemChiTiet;
            gridColumn8.FieldName = "XemChiTiet";
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 7;
            gridColumn8.Width = 45;
            // 
            // HPL_XemChiTiet
            // 
            HPL_XemChiTiet.AutoHeight = false;
            HPL_XemChiTiet.Image = global::PhanMemQuanLyThiCong.Properties.Resources.doublenext_16x161;
            HPL_XemChiTiet.Name = "HPL_XemChiTiet";
            HPL_XemChiTiet.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(HPL_XemChiTiet_ButtonPressed);
            HPL_XemChiTiet.Click += new System.EventHandler(HPL_XemChiTiet_Click);
            // 
            // gridColumn9
            // 
            gridColumn9.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn9.AppearanceHeader.Options.UseFont = true;
            gridColumn9.Caption = "MÃ DỰ ÁN";
            gridColumn9.ColumnEdit = repositoryItemMemoEdit1;
            gridColumn9.FieldName = "MaDuAn";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 1;
            gridColumn9.Width = 70;
            // 
            // ccPie_DD
            // 
            ccPie_DD.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            ccPie_DD.AppearanceNameSerializable = "Pastel Kit";
            ccPie_DD.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ccPie_DD.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_DD.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            ccPie_DD.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            ccPie_DD.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            ccPie_DD.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            ccPie_DD.Legend.Font = new System.Drawing.Font("Tahoma", 7F);
            ccPie_DD.Legend.MarkerSize = new System.Drawing.Size(10, 10);
            ccPie_DD.Legend.MaxHorizontalPercentage = 20D;
            ccPie_DD.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            ccPie_DD.Location = new System.Drawing.Point(12, 250);
            ccPie_DD.Name = "ccPie_DD";
            ccPie_DD.PaletteName = "Pastel Kit";
            series9.ArgumentDataMember = "Key";
            pieSeriesLabel1.Font = new System.Drawing.Font("Tahoma", 7F);
            pieSeriesLabel1.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Radial;
            pieSeriesLabel1.TextPattern = "{V:0.0%}";
            series9.Label = pieSeriesLabel1;
            series9.LegendTextPattern = "{A}";
            series9.Name = "Series 1";
            series9.ValueDataMembersSerializable = "Value";
            pieSeriesView1.Rotation = 90;
            series9.View = pieSeriesView1;
            ccPie_DD.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series9};
            ccPie_DD.Size = new System.Drawing.Size(411, 173);
            ccPie_DD.TabIndex = 9;
            chartTitle1.Font = new System.Drawing.Font("Tahoma", 11F);
            chartTitle1.Text = "GIÁ TRỊ DỞ DANG";
            chartTitle1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_DD.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
                chartTitle1});
            // 
            // ccPie_TT
            // 
            ccPie_TT.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            ccPie_TT.AppearanceNameSerializable = "Pastel Kit";
            ccPie_TT.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ccPie_TT.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_TT.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            ccPie_TT.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            ccPie_TT.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            ccPie_TT.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            ccPie_TT.Legend.Font = new System.Drawing.Font("Tahoma", 7F);
            ccPie_TT.Legend.MarkerSize = new System.Drawing.Size(10, 10);
            ccPie_TT.Legend.MaxHorizontalPercentage = 20D;
            ccPie_TT.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            ccPie_TT.Location = new System.Drawing.Point(12, 250);
            ccPie_TT.Name = "ccPie_TT";
            ccPie_TT.PaletteName = "Pastel Kit";
            series10.ArgumentDataMember = "Key";
            pieSeriesLabel2.Font = new System.Drawing.Font("Tahoma", 7F);
            pieSeriesLabel2.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Radial;
            pieSeriesLabel2.TextPattern = "{V:0.0%}";
            series10.Label = pieSeriesLabel2;
            series10.LegendTextPattern = "{A}";
            series10.Name = "Series 1";
            series10.ValueDataMembersSerializable = "Value";
            pieSeriesView2.Rotation = 90;
            series10.View = pieSeriesView2;
            ccPie_TT.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series10};
            ccPie_TT.Size = new System.Drawing.Size(263, 173);
            ccPie_TT.TabIndex = 8;
            chartTitle2.Font = new System.Drawing.Font("Tahoma", 11F);
            chartTitle2.Text = "GIÁ TRỊ THANH TOÁN ";
            chartTitle2.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_TT.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
                chartTitle2});
            // 
            // ccPie_NT
            // 
            ccPie_NT.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            ccPie_NT.AppearanceNameSerializable = "Pastel Kit";
            ccPie_NT.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ccPie_NT.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_NT.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            ccPie_NT.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            ccPie_NT.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            ccPie_NT.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            ccPie_NT.Legend.Font = new System.Drawing.Font("Tahoma", 7F);
            ccPie_NT.Legend.MarkerSize = new System.Drawing.Size(10, 10);
            ccPie_NT.Legend.MaxHorizontalPercentage = 20D;
            ccPie_NT.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            ccPie_NT.Location = new System.Drawing.Point(12, 250);
            ccPie_NT.Name = "ccPie_NT";
            ccPie_NT.PaletteName = "Pastel Kit";
            series11.ArgumentDataMember = "Key";
            pieSeriesLabel3.Font = new System.Drawing.Font("Tahoma", 7F);
            pieSeriesLabel3.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Radial;
            pieSeriesLabel3.TextPattern = "{V:0.0%}";
            series11.Label = pieSeriesLabel3;
            series11.LegendTextPattern = "{A}";
            series11.Name = "Series 1";
            series11.ValueDataMembersSerializable = "Value";
            pieSeriesView3.Rotation = 90;
            series11.View = pieSeriesView3;
            ccPie_NT.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series11};
            ccPie_NT.Size = new System.Drawing.Size(212, 173);
            ccPie_NT.TabIndex = 7;
            chartTitle3.Font = new System.Drawing.Font("Tahoma", 11F);
            chartTitle3.Text = "GIÁ TRỊ NGHIỆM THU";
            chartTitle3.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_NT.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
                chartTitle3});
            // 
            // ccPie_SanXuat
            // 
            ccPie_SanXuat.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            ccPie_SanXuat.AppearanceNameSerializable = "Pastel Kit";
            ccPie_SanXuat.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            ccPie_SanXuat.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_SanXuat.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            ccPie_SanXuat.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            ccPie_SanXuat.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.Center;
            ccPie_SanXuat.Legend.Font = new System.Drawing.Font("Tahoma", 7F);
            ccPie_SanXuat.Legend.MarkerSize = new System.Drawing.Size(10, 10);
            ccPie_SanXuat.Legend.MaxHorizontalPercentage = 20D;
            ccPie_SanXuat.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            ccPie_SanXuat.Location = new System.Drawing.Point(12, 250);
            ccPie_SanXuat.Name = "ccPie_SanXuat";
            ccPie_SanXuat.PaletteName = "Pastel Kit";
            series12.ArgumentDataMember = "Key";
            pieSeriesLabel4.Font = new System.Drawing.Font("Tahoma", 7F);
            pieSeriesLabel4.LineLength = 30;
            pieSeriesLabel4.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.Radial;
            pieSeriesLabel4.TextPattern = "{V:0.0%}";
            series12.Label = pieSeriesLabel4;
            series12.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series12.LegendTextPattern = "{A}";
            series12.Name = "Series 1";
            series12.ValueDataMembersSerializable = "Value";
            pieSeriesView4.Rotation = 90;
            pieSeriesView4.RuntimeExploding = true;
            series12.View = pieSeriesView4;
            ccPie_SanXuat.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series12};
            ccPie_SanXuat.Size = new System.Drawing.Size(194, 173);
            ccPie_SanXuat.TabIndex = 6;
            chartTitle4.Font = new System.Drawing.Font("Tahoma", 11F);
            chartTitle4.Text = "GIÁ TRỊ SẢN XUẤT";
            chartTitle4.Visibility = DevExpress.Utils.DefaultBoolean.False;
            ccPie_SanXuat.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
                chartTitle4});
            // 
            // cc_KeHoach
            // 
            cc_KeHoach.AnimationStartMode = DevExpress.XtraCharts.ChartAnimationMode.OnDataChanged;
            cc_KeHoach.AppearanceNameSerializable = "Light";
            cc_KeHoach.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            cc_KeHoach.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            cc_KeHoach.CrosshairOptions.CrosshairLabelMode = DevExpress.XtraCharts.CrosshairLabelMode.ShowForNearestSeries;
            cc_KeHoach.CrosshairOptions.LinesMode = DevExpress.XtraCharts.CrosshairLinesMode.Free;
            xyDiagram5.AxisX.GridLines.MinorVisible = true;
            xyDiagram5.AxisX.GridLines.Visible = true;
            xyDiagram5.AxisX.Title.Font = new System.Drawing.Font("Times New Roman", 6F);
            xyDiagram5.AxisX.Title.Text = "TỔNG TẤT CẢ DỰ ÁN";
            xyDiagram5.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram5.AxisY.GridLines.MinorVisible = true;
            xyDiagram5.AxisY.Label.TextPattern = "{V:N3}";
            xyDiagram5.AxisY.Title.Alignment = System.Drawing.StringAlignment.Far;
            xyDiagram5.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8F);
            xyDiagram5.AxisY.Title.Text = "Triệu đồng";
            xyDiagram5.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram5.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram5.DefaultPane.Title.Alignment = System.Drawing.StringAlignment.Center;
            xyDiagram5.DefaultPane.Title.Text = "BIỂU ĐỒ SO SÁNH GIÁ TRỊ SẢN XUẤT, NGHIỆM THU VÀ THANH TOÁN";
            xyDiagram5.DefaultPane.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            cc_KeHoach.Diagram = xyDiagram5;
            cc_KeHoach.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            cc_KeHoach.Location = new System.Drawing.Point(754, 12);
            cc_KeHoach.Name = "cc_KeHoach";
            cc_KeHoach.PaletteName = "In A Fog";
            series13.ArgumentDataMember = "TenNhaThau";
            series13.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            rangeBarSeriesLabel9.TextPattern = "{V:N3}";
            series13.Label = rangeBarSeriesLabel9;
            series13.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series13.Name = "Kế hoạch";
            series13.ValueDataMembersSerializable = "Min;GiaTriSanXuatKH";
            series13.View = overlappedRangeBarSeriesView9;
            series14.ArgumentDataMember = "TenNhaThau";
            series14.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            rangeBarSeriesLabel10.TextPattern = "{V:N3}";
            series14.Label = rangeBarSeriesLabel10;
            series14.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series14.Name = "Thực hiện";
            series14.ValueDataMembersSerializable = "Min;GiaTriSanXuatTC";
            overlappedRangeBarSeriesView10.BarWidth = 0.4D;
            overlappedRangeBarSeriesView10.Color = System.Drawing.Color.FromArgb(192, 0, 0);
            series14.View = overlappedRangeBarSeriesView10;
            cc_KeHoach.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
                series13,
                series14};
            cc_KeHoach.Size = new System.Drawing.Size(456, 156);
            cc_KeHoach.TabIndex = 5;
            cc_KeHoach.CustomDrawSeries += new DevExpress.XtraCharts.CustomDrawSeriesEventHandler(cc_KeHoach_CustomDrawSeries);
            cc_KeHoach.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(cc_KeHoach_CustomDrawSeriesPoint);
            cc_KeHoach.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(cc_KeHoach_BoundDataChanged);
            // 
            // scc_All
            // 
            scc_All.Horizontal = false;
            scc_All.Location = new System.Drawing.Point(12, 12);
            scc_All.Name = "scc_All";
            scc_All.Panel1.Controls.Add(layoutControl1);
            scc_All.Panel1.Text = "Panel1";
            scc_All.Panel2.Controls.Add(scc_Mid);
            scc_All.Panel2.Text = "Panel2";
            scc_All.Size = new System.Drawing.Size(1222, 650);
            scc_All.SplitterPosition = 180;
            scc_All.TabIndex = 1;
            scc_All.SizeChanged += new System.EventHandler(splitContainerControl1_SizeChanged);
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(gr_KH);
            layoutControl1.Controls.Add(cc_KeHoach);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(1222, 180);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem1,
                layoutControlItem2});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1222, 180);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gr_KH;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(742, 160);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = cc_KeHoach;
            layoutControlItem2.Location = new System.Drawing.Point(742, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(460, 160);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // scc_Mid
            // 
            scc_Mid.Dock = System.Windows.Forms.DockStyle.Fill;
            scc_Mid.Location = new System.Drawing.Point(0, 0);
            scc_Mid.Name = "scc_Mid";
            scc_Mid.Panel1.Controls.Add(scc_SanXuatNT);
            scc_Mid.Panel1.Text = "Panel1";
            scc_Mid.Panel2.Controls.Add(scc_TTDD);
            scc_Mid.Panel2.Text = "Panel2";
            scc_Mid.Size = new System.Drawing.Size(1222, 460);
            scc_Mid.SplitterPosition = 472;
            scc_Mid.TabIndex = 0;
            scc_Mid.SplitterMoved += new System.EventHandler(scc_Mid_SplitterMoved);
            scc_Mid.SizeChanged += new System.EventHandler(splitContainerControl2_SizeChanged);
            // 
            // scc_SanXuatNT
            // 
            scc_SanXuatNT.Dock = System.Windows.Forms.DockStyle.Fill;
            scc_SanXuatNT.Location = new System.Drawing.Point(0, 0);
            scc_SanXuatNT.Name = "scc_SanXuatNT";
            scc_SanXuatNT.Panel1.Controls.Add(groupControl2);
            scc_SanXuatNT.Panel1.Text = "Panel1";
            scc_SanXuatNT.Panel2.Controls.Add(groupControl3);
            scc_SanXuatNT.Panel2.Text = "Panel2";
            scc_SanXuatNT.Size = new System.Drawing.Size(472, 460);
            scc_SanXuatNT.SplitterPosition = 222;
            scc_SanXuatNT.TabIndex = 0;
            scc_SanXuatNT.SplitterMoved += new System.EventHandler(scc_SanXuatNT_SplitterMoved);
            scc_SanXuatNT.SizeChanged += new System.EventHandler(splitContainerControl3_SizeChanged);
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.BorderColor = System.Drawing.Color.Aqua;
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl2.AppearanceCaption.Options.UseBorderColor = true;
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(layoutControl2);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(222, 460);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "GIÁ TRỊ SẢN XUẤT";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(cc_SanXuat);
            layoutControl2.Controls.Add(ccPie_SanXuat);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 23);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new System.Drawing.Size(218, 435);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem3,
                lci_PieSX});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(218, 435);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = cc_SanXuat;
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(198, 238);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // lci_PieSX
            // 
            lci_PieSX.Control = ccPie_SanXuat;
            lci_PieSX.Location = new System.Drawing.Point(0, 238);
            lci_PieSX.Name = "lci_PieSX";
            lci_PieSX.Size = new System.Drawing.Size(198, 177);
            lci_PieSX.TextSize = new System.Drawing.Size(0, 0);
            lci_PieSX.TextVisible = false;
            lci_PieSX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupControl3
            // 
            groupControl3.Appearance.BorderColor = System.Drawing.Color.FromArgb(255, 192, 192);
            groupControl3.Appearance.Options.UseBorderColor = true;
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(layoutControl4);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(0, 0);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(240, 460);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "GIÁ TRỊ NGHIỆM THU";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(cc_NghiemThu);
            layoutControl4.Controls.Add(ccPie_NT);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 23);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl4.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            layoutControl4.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl4.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl4.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl4.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl4.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(236, 435);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem5,
                lci_PieNT});
            layoutControlGroup3.Name = "layoutControlGroup1";
            layoutControlGroup3.Size = new System.Drawing.Size(236, 435);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = cc_NghiemThu;
            layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(216, 238);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // lci_PieNT
            // 
            lci_PieNT.Control = ccPie_NT;
            lci_PieNT.Location = new System.Drawing.Point(0, 238);
            lci_PieNT.Name = "lci_PieNT";
            lci_PieNT.Size = new System.Drawing.Size(216, 177);
            lci_PieNT.TextSize = new System.Drawing.Size(0, 0);
            lci_PieNT.TextVisible = false;
            lci_PieNT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // scc_TTDD
            // 
            scc_TTDD.Dock = System.Windows.Forms.DockStyle.Fill;
            scc_TTDD.Location = new System.Drawing.Point(0, 0);
            scc_TTDD.Name = "scc_TTDD";
            scc_TTDD.Panel1.Controls.Add(groupControl4);
            scc_TTDD.Panel1.Text = "Panel1";
            scc_TTDD.Panel2.Controls.Add(groupControl5);
            scc_TTDD.Panel2.Text = "Panel2";
            scc_TTDD.Size = new System.Drawing.Size(740, 460);
            scc_TTDD.SplitterPosition = 291;
            scc_TTDD.TabIndex = 1;
            scc_TTDD.SplitterMoved += new System.EventHandler(scc_TTDD_SplitterMoved);
            scc_TTDD.SizeChanged += new System.EventHandler(splitContainerControl4_SizeChanged);
            // 
            // groupControl4
            // 
            groupControl4.Appearance.BorderColor = System.Drawing.Color.Lime;
            groupControl4.Appearance.Options.UseBorderColor = true;
            groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl4.AppearanceCaption.Options.UseFont = true;
            groupControl4.Controls.Add(layoutControl5);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(291, 460);
            groupControl4.TabIndex = 1;
            groupControl4.Text = "GIÁ TRỊ THANH TOÁN";
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(cc_ThanhToan);
            layoutControl5.Controls.Add(ccPie_TT);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(2, 23);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl5.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            layoutControl5.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl5.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl5.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl5.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl5.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new System.Drawing.Size(287, 435);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem7,
                lci_PieTT});
            layoutControlGroup4.Name = "layoutControlGroup1";
            layoutControlGroup4.Size = new System.Drawing.Size(287, 435);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = cc_ThanhToan;
            layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(267, 238);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // lci_PieTT
            // 
            lci_PieTT.Control = ccPie_TT;
            lci_PieTT.Location = new System.Drawing.Point(0, 238);
            lci_PieTT.Name = "lci_PieTT";
            lci_PieTT.Size = new System.Drawing.Size(267, 177);
            lci_PieTT.TextSize = new System.Drawing.Size(0, 0);
            lci_PieTT.TextVisible = false;
            lci_PieTT.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupControl5
            // 
            groupControl5.AppearanceCaption.BorderColor = System.Drawing.Color.Yellow;
            groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Bold);
            groupControl5.AppearanceCaption.Options.UseBorderColor = true;
            groupControl5.AppearanceCaption.Options.UseFont = true;
            groupControl5.Controls.Add(layoutControl6);
            groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl5.Location = new System.Drawing.Point(0, 0);
            groupControl5.Name = "groupControl5";
            groupControl5.Size = new System.Drawing.Size(439, 460);
            groupControl5.TabIndex = 1;
            groupControl5.Text = "GIÁ TRỊ DỞ DANG";
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(ccPie_DD);
            layoutControl6.Controls.Add(cc_DangDo);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(2, 23);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            layoutControl6.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            layoutControl6.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            layoutControl6.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            layoutControl6.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            layoutControl6.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControl6.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new System.Drawing.Size(435, 435);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem9,
                lci_PieDD});
            layoutControlGroup5.Name = "layoutControlGroup1";
            layoutControlGroup5.Size = new System.Drawing.Size(435, 435);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = cc_DangDo;
            layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(415, 238);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // lci_PieDD
            // 
            lci_PieDD.Control = ccPie_DD;
            lci_PieDD.Location = new System.Drawing.Point(0, 238);
            lci_PieDD.Name = "lci_PieDD";
            lci_PieDD.Size = new System.Drawing.Size(415, 177);
            lci_PieDD.TextSize = new System.Drawing.Size(0, 0);
            lci_PieDD.TextVisible = false;
            lci_PieDD.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(scc_All);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseBorderColor = true;
            layoutControl3.OptionsPrint.AppearanceItem.Options.UseBorderColor = true;
            layoutControl3.OptionsPrint.AppearanceItemControl.BorderColor = System.Drawing.Color.Black;
            layoutControl3.OptionsPrint.AppearanceItemControl.Options.UseBorderColor = true;
            layoutControl3.OptionsPrint.AppearanceItemText.BorderColor = System.Drawing.Color.Black;
            layoutControl3.OptionsPrint.AppearanceItemText.Options.UseBorderColor = true;
            layoutControl3.OptionsView.ShareLookAndFeelWithChildren = false;
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(1246, 674);
            layoutControl3.TabIndex = 2;
            layoutControl3.Text = "layoutControl3";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem11});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Size = new System.Drawing.Size(1246, 674);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = scc_All;
            layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(1226, 654);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // ce_CuaSo
            // 
            ce_CuaSo.EditValue = "1, 2, 3, 4";
            ce_CuaSo.Location = new System.Drawing.Point(91, 12);
            ce_CuaSo.Name = "ce_CuaSo";
            ce_CuaSo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ce_CuaSo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Giá trị sản xuất", System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(2)), "Giá trị nghiệm thu", System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(3)), "Giá trị thanh toán", System.Windows.Forms.CheckState.Checked),
                new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(4)), "Giá trị dở dang", System.Windows.Forms.CheckState.Checked)});
            ce_CuaSo.Size = new System.Drawing.Size(179, 20);
            ce_CuaSo.StyleController = layoutControl7;
            ce_CuaSo.TabIndex = 9;
            ce_CuaSo.EditValueChanged += new System.EventHandler(ce_CuaSo_EditValueChanged);
            // 
            // layoutControl7
            // 
            layoutControl7.Controls.Add(sb_CapNhap);
            layoutControl7.Controls.Add(ce_CuaSo);
            layoutControl7.Controls.Add(de_NKT);
            layoutControl7.Controls.Add(se_MinMax);
            layoutControl7.Controls.Add(de_NBD);
            layoutControl7.Controls.Add(rg_MinMax);
            layoutControl7.Controls.Add(ce_LocTheoNgay);
            layoutControl7.Controls.Add(ce_HienMinMax);
            layoutControl7.Controls.Add(ce_HienBieuDoTron);
            layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl7.Location = new System.Drawing.Point(0, 0);
            layoutControl7.Name = "layoutControl7";
            layoutControl7.Root = layoutControlGroup6;
            layoutControl7.Size = new System.Drawing.Size(0, 0);
            layoutControl7.TabIndex = 0;
            layoutControl7.Text = "layoutControl7";
            // 
            // sb_CapNhap
            // 
            sb_CapNhap.Appearance.BackColor = System.Drawing.Color.Yellow;
            sb_CapNhap.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            sb_CapNhap.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            sb_CapNhap.Appearance.Options.UseBackColor = true;
            sb_CapNhap.Appearance.Options.UseBorderColor = true;
            sb_CapNhap.Appearance.Options.UseFont = true;
            sb_CapNhap.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_CapNhap.ImageOptions.Image")));
            sb_CapNhap.Location = new System.Drawing.Point(12, 308);
            sb_CapNhap.Name = "sb_CapNhap";
            sb_CapNhap.Size = new System.Drawing.Size(258, 22);
            sb_CapNhap.StyleController = layoutControl7;
            sb_CapNhap.TabIndex = 8;
            sb_CapNhap.Text = "Cập nhập";
            sb_CapNhap.Click += new System.EventHandler(sb_CapNhap_Click);
            // 
            // de_NKT
            // 
            de_NKT.EditValue = null;
            de_NKT.Enabled = false;
            de_NKT.Location = new System.Drawing.Point(103, 117);
            de_NKT.Name = "de_NKT";
            de_NKT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            de_NKT.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            de_NKT.Size = new System.Drawing.Size(155, 20);
            de_NKT.StyleController = layoutControl7;
            de_NKT.TabIndex = 7;
            // 
            // se_MinMax
            // 
            se_MinMax.EditValue = new decimal(new int[] {
                5,
                0,
                0,
                0});
            se_MinMax.Location = new System.Drawing.Point(103, 248);
            se_MinMax.Name = "se_MinMax";
            se_MinMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            se_MinMax.Properties.IsFloatValue = false;
            se_MinMax.Properties.MaskSettings.Set("mask", "N00");
            se_MinMax.Size = new System.Drawing.Size(155, 20);
            se_MinMax.StyleController = layoutControl7;
            se_MinMax.TabIndex = 12;
            se_MinMax.EditValueChanged += new System.EventHandler(se_MinMax_EditValueChanged);
            // 
            // de_NBD
            // 
            de_NBD.EditValue = null;
            de_NBD.Enabled = false;
            de_NBD.Location = new System.Drawing.Point(103, 93);
            de_NBD.Name = "de_NBD";
            de_NBD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            de_NBD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            de_NBD.Size = new System.Drawing.Size(155, 20);
            de_NBD.StyleController = layoutControl7;
            de_NBD.TabIndex = 6;
            // 
            // rg_MinMax
            // 
            rg_MinMax.EditValue = ((short)(1));
            rg_MinMax.Location = new System.Drawing.Point(24, 210);
            rg_MinMax.Name = "rg_MinMax";
            rg_MinMax.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "Lớn nhất"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(2)), "Nhỏ nhất")});
            rg_MinMax.Size = new System.Drawing.Size(234, 34);
            rg_MinMax.StyleController = layoutControl7;
            rg_MinMax.TabIndex = 13;
            // 
            // ce_LocTheoNgay
            // 
            ce_LocTheoNgay.Location = new System.Drawing.Point(24, 69);
            ce_LocTheoNgay.Name = "ce_LocTheoNgay";
            ce_LocTheoNgay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ce_LocTheoNgay.Properties.Caption = "Lọc theo ngày";
            ce_LocTheoNgay.Size = new System.Drawing.Size(234, 20);
            ce_LocTheoNgay.StyleController = layoutControl7;
            ce_LocTheoNgay.TabIndex = 5;
            ce_LocTheoNgay.CheckedChanged += new System.EventHandler(ce_LocTheoNgay_CheckedChanged);
            // 
            // ce_HienMinMax
            // 
            ce_HienMinMax.EditValue = true;
            ce_HienMinMax.Location = new System.Drawing.Point(24, 186);
            ce_HienMinMax.Name = "ce_HienMinMax";
            ce_HienMinMax.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ce_HienMinMax.Properties.Caption = "Hiện Dự án có giá trị lớn nhất hoặc nhỏ nhất";
            ce_HienMinMax.Size = new System.Drawing.Size(234, 20);
            ce_HienMinMax.StyleController = layoutControl7;
            ce_HienMinMax.TabIndex = 10;
            ce_HienMinMax.CheckedChanged += new System.EventHandler(ce_HienMinMax_CheckedChanged);
            // 
            // ce_HienBieuDoTron
            // 
            ce_HienBieuDoTron.Location = new System.Drawing.Point(24, 272);
            ce_HienBieuDoTron.Name = "ce_HienBieuDoTron";
            ce_HienBieuDoTron.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            ce_HienBieuDoTron.Properties.Caption = "Hiện biểu đồ tròn";
            ce_HienBieuDoTron.Size = new System.Drawing.Size(234, 20);
            ce_HienBieuDoTron.StyleController = layoutControl7;
            ce_HienBieuDoTron.TabIndex = 4;
            ce_HienBieuDoTron.CheckedChanged += new System.EventHandler(ce_HienBieuDoTron_CheckedChanged);
            // 
            // layoutControlGroup6
            // 
            layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup6.GroupBordersVisible = false;
            layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                emptySpaceItem1,
                layoutControlItem13,
                layoutControlItem10,
                layoutControlGroup7,
                layoutControlGroup8});
            layoutControlGroup6.Name = "Root";
            layoutControlGroup6.Size = new System.Drawing.Size(282, 352);
            layoutControlGroup6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 322);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(262, 10);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            layoutControlItem13.AppearanceItemCaption.Options.UseFont = true;
            layoutControlItem13.Control = ce_CuaSo;
            layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(262, 24);
            layoutControlItem13.Text = "Cửa sổ";
            layoutControlItem13.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = sb_CapNhap;
            layoutControlItem10.Location = new System.Drawing.Point(0, 296);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(262, 26);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem4,
                layoutControlItem6,
                layoutControlItem8});
            layoutControlGroup7.Location = new System.Drawing.Point(0, 24);
            layoutControlGroup7.Name = "layoutControlGroup7";
            layoutControlGroup7.Size = new System.Drawing.Size(262, 117);
            layoutControlGroup7.Text = "Lọc dữ liệu";
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = ce_LocTheoNgay;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(238, 24);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = de_NBD;
            layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(238, 24);
            layoutControlItem6.Text = "Ngày bắt đầu";
            layoutControlItem6.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = de_NKT;
            layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(238, 24);
            layoutControlItem8.Text = "Ngày kết thúc";
            layoutControlItem8.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlGroup8
            // 
            layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                layoutControlItem14,
                lci_MinMax,
                lci_SoDuAn,
                layoutControlItem12});
            layoutControlGroup8.Location = new System.Drawing.Point(0, 141);
            layoutControlGroup8.Name = "layoutControlGroup8";
            layoutControlGroup8.Size = new System.Drawing.Size(262, 155);
            layoutControlGroup8.Text = "Lọc hiển thị";
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = ce_HienMinMax;
            layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(238, 24);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // lci_MinMax
            // 
            lci_MinMax.Control = rg_MinMax;
            lci_MinMax.Location = new System.Drawing.Point(0, 24);
            lci_MinMax.MaxSize = new System.Drawing.Size(238, 38);
            lci_MinMax.MinSize = new System.Drawing.Size(238, 38);
            lci_MinMax.Name = "lci_MinMax";
            lci_MinMax.Size = new System.Drawing.Size(238, 38);
            lci_MinMax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_MinMax.TextSize = new System.Drawing.Size(0, 0);
            lci_MinMax.TextVisible = false;
            // 
            // lci_SoDuAn
            // 
            lci_SoDuAn.Control = se_MinMax;
            lci_SoDuAn.Location = new System.Drawing.Point(0, 62);
            lci_SoDuAn.Name = "lci_SoDuAn";
            lci_SoDuAn.Size = new System.Drawing.Size(238, 24);
            lci_SoDuAn.Text = "Số dự án";
            lci_SoDuAn.TextSize = new System.Drawing.Size(67, 13);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = ce_HienBieuDoTron;
            layoutControlItem12.Location = new System.Drawing.Point(0, 86);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(238, 24);
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // navigationPane1
            // 
            navigationPane1.Controls.Add(navigationPage1);
            navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            navigationPane1.Location = new System.Drawing.Point(1220, 0);
            navigationPane1.Name = "navigationPane1";
            navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
                navigationPage1});
            navigationPane1.RegularSize = new System.Drawing.Size(342, 674);
            navigationPane1.Size = new System.Drawing.Size(26, 674);
            navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            navigationPane1.TabIndex = 3;
            navigationPane1.Text = "Cài đặt";
            // 
            // navigationPage1
            // 
            navigationPage1.Caption = "Cài đặt hiển thị";
            navigationPage1.Controls.Add(layoutControl7);
            navigationPage1.Name = "navigationPage1";
            navigationPage1.Size = new System.Drawing.Size(0, 0);
            // 
            // Ctrl_KiemSoatSanLuongAllDuAn
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(navigationPane1);
            Controls.Add(layoutControl3);
            Name = "Ctrl_KiemSoatSanLuongAllDuAn";
            Size = new System.Drawing.Size(1246, 674);
            Load += new System.EventHandler(Ctrl_KiemSoatSanLuongAllDuAn_Load);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cc_DangDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cc_ThanhToan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cc_NghiemThu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cc_SanXuat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gr_KH)).EndInit();
            gr_KH.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gc_KeHoach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gv_KeHoach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(HPL_XemChiTiet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_DD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_TT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_NT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ccPie_SanXuat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rangeBarSeriesLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(overlappedRangeBarSeriesView10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cc_KeHoach)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scc_All.Panel1)).EndInit();
            scc_All.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_All.Panel2)).EndInit();
            scc_All.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_All)).EndInit();
            scc_All.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scc_Mid.Panel1)).EndInit();
            scc_Mid.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_Mid.Panel2)).EndInit();
            scc_Mid.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_Mid)).EndInit();
            scc_Mid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_SanXuatNT.Panel1)).EndInit();
            scc_SanXuatNT.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_SanXuatNT.Panel2)).EndInit();
            scc_SanXuatNT.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_SanXuatNT)).EndInit();
            scc_SanXuatNT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl3)).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(scc_TTDD.Panel1)).EndInit();
            scc_TTDD.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_TTDD.Panel2)).EndInit();
            scc_TTDD.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(scc_TTDD)).EndInit();
            scc_TTDD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl5)).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl6)).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_PieDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ce_CuaSo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl7)).EndInit();
            layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(de_NKT.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(de_NKT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(se_MinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(de_NBD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(de_NBD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rg_MinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ce_LocTheoNgay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ce_HienMinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ce_HienBieuDoTron.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_MinMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lci_SoDuAn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(navigationPane1)).EndInit();
            navigationPane1.ResumeLayout(false);
            navigationPage1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
