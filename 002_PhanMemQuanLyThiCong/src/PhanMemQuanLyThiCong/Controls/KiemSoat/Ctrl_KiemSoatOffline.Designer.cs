namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    partial class Ctrl_KiemSoatOffline
    {
        #region Component Designer generated code

        /// <summary>
        /// Creates the page's controls: the project value by work group and the VL-NC-MTC split (grids and
        /// pies), the plan/actual value per period, the labour chart, the value per unit with its two chart
        /// columns, income/expense, and the period choice in the folding pane on the right.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView1 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel1 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView2 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel2 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY("Lũy kế");
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series6 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series7 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram3 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.XYDiagram xyDiagram4 = new DevExpress.XtraCharts.XYDiagram();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gc_TongHopHangMuc = new DevExpress.XtraGrid.GridControl();
            this.gv_TongHopHangMuc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyLe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cc_HangMuc = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_GiaTriDA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gc_VL = new DevExpress.XtraGrid.GridControl();
            this.gv_VL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cc_VLNCMay = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lc_VLNCMTC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cc_HangNgay = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.chartControl_NhanCong = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ce_NhanCongHienTheoNgay = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lc_TenDA = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_BDDuAn = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_KTDA = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_TongHop = new DevExpress.XtraGrid.GridControl();
            this.gv_TongHop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_SoSanh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_TienDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.te_TongThu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.te_TongChi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.te_DangDo = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sb_XemChiTiet = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cc_BieuDo = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.cc_TienDo = new DevExpress.XtraCharts.ChartControl();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.rg_LuaChon = new DevExpress.XtraEditors.RadioGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_Thang = new DevExpress.XtraEditors.DateEdit();
            this.lci_Thang = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_Nam = new DevExpress.XtraEditors.DateEdit();
            this.lci_Nam = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_NBD = new DevExpress.XtraEditors.DateEdit();
            this.lci_NBD = new DevExpress.XtraLayout.LayoutControlItem();
            this.de_NKT = new DevExpress.XtraEditors.DateEdit();
            this.lci_NKT = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.navigationPane1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gc_TongHopHangMuc
            // 
            this.gc_TongHopHangMuc.MainView = this.gv_TongHopHangMuc;
            this.gc_TongHopHangMuc.Name = "gc_TongHopHangMuc";
            this.gc_TongHopHangMuc.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gc_TongHopHangMuc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TongHopHangMuc});
            // 
            // gv_TongHopHangMuc
            // 
            this.gv_TongHopHangMuc.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.colTyLe});
            this.gv_TongHopHangMuc.Name = "gv_TongHopHangMuc";
            this.gv_TongHopHangMuc.OptionsBehavior.Editable = false;
            this.gv_TongHopHangMuc.OptionsView.ShowGroupPanel = false;
            this.gv_TongHopHangMuc.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gv_TongHopHangMuc_CustomUnboundColumnData);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Hạng mục";
            this.gridColumn1.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn1.FieldName = "LoaiChiPhi";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Hợp đồng";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.DisplayFormat.FormatString = "N3";
            this.gridColumn2.FieldName = "GiaTriHD";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Thực hiện";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.DisplayFormat.FormatString = "N3";
            this.gridColumn3.FieldName = "GiaTriThucHien";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Còn lại";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.DisplayFormat.FormatString = "N3";
            this.gridColumn4.FieldName = "ConLai";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // colTyLe
            // 
            this.colTyLe.Caption = "Tỷ lệ";
            this.colTyLe.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTyLe.DisplayFormat.FormatString = "P0";
            this.colTyLe.FieldName = "TyLe";
            this.colTyLe.Name = "colTyLe";
            this.colTyLe.Visible = true;
            this.colTyLe.VisibleIndex = 4;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // cc_HangMuc
            // 
            this.cc_HangMuc.Name = "cc_HangMuc";
            series1.Name = "Giá trị dự án";
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Giá trị HĐ", 0D));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Đã thực hiện", 0D));
            series1.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Còn lại", 0D));
            pieSeriesLabel1.TextPattern = "{V:0.0}%";
            series1.Label = pieSeriesLabel1;
            series1.View = pieSeriesView1;
            this.cc_HangMuc.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            // 
            // gc_VL
            // 
            this.gc_VL.MainView = this.gv_VL;
            this.gc_VL.Name = "gc_VL";
            this.gc_VL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_VL});
            // 
            // gv_VL
            // 
            this.gv_VL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
            this.gv_VL.Name = "gv_VL";
            this.gv_VL.OptionsBehavior.Editable = false;
            this.gv_VL.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Loại chi phí";
            this.gridColumn9.FieldName = "LoaiChiPhi";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Hợp đồng";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.DisplayFormat.FormatString = "N3";
            this.gridColumn10.FieldName = "GiaTriHD";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Thực hiện";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.DisplayFormat.FormatString = "N3";
            this.gridColumn11.FieldName = "GiaTriThucHien";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Còn lại";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.DisplayFormat.FormatString = "N3";
            this.gridColumn12.FieldName = "ConLai";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Tỷ lệ";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.DisplayFormat.FormatString = "P0";
            this.gridColumn13.FieldName = "TyLe";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            // 
            // cc_VLNCMay
            // 
            this.cc_VLNCMay.Name = "cc_VLNCMay";
            series2.Name = "Giá trị VL-NC-MTC";
            series2.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Giá trị HĐ", 0D));
            series2.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Đã thực hiện", 0D));
            series2.Points.Add(new DevExpress.XtraCharts.SeriesPoint("Còn lại", 0D));
            pieSeriesLabel2.TextPattern = "{V:0.0}%";
            series2.Label = pieSeriesLabel2;
            series2.View = pieSeriesView2;
            this.cc_VLNCMay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series2};
            // 
            // cc_HangNgay
            // 
            secondaryAxisY1.Title.Text = "Triệu đồng";
            xyDiagram1.SecondaryAxesY.Add(secondaryAxisY1);
            xyDiagram1.AxisY.Title.Text = "Triệu đồng";
            this.cc_HangNgay.Diagram = xyDiagram1;
            this.cc_HangNgay.Name = "cc_HangNgay";
            series3.ArgumentDataMember = "ParseNgay";
            series3.Name = "Kế hoạch";
            series3.ValueDataMembersSerializable = "TTKH";
            series4.ArgumentDataMember = "ParseNgay";
            series4.Name = "Thực hiện";
            series4.ValueDataMembersSerializable = "TTTC";
            series5.ArgumentDataMember = "ParseNgay";
            series5.Name = "Lũy kế kế hoạch";
            series5.ValueDataMembersSerializable = "LKTTKH";
            lineSeriesView1.AxisY = secondaryAxisY1;
            series5.View = lineSeriesView1;
            series6.ArgumentDataMember = "ParseNgay";
            series6.Name = "Lũy kế thực hiện";
            series6.ValueDataMembersSerializable = "LKTTTC";
            lineSeriesView2.AxisY = secondaryAxisY1;
            series6.View = lineSeriesView2;
            this.cc_HangNgay.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series3,
            series4,
            series5,
            series6};
            chartTitle1.Text = "GIÁ TRỊ KẾ HOẠCH - THỰC HIỆN THEO THỜI GIAN";
            this.cc_HangNgay.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // chartControl_NhanCong
            // 
            xyDiagram2.AxisX.Label.TextPattern = "{V:dd/MM}";
            this.chartControl_NhanCong.Diagram = xyDiagram2;
            this.chartControl_NhanCong.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl_NhanCong.Name = "chartControl_NhanCong";
            series7.ArgumentDataMember = "Key";
            sideBySideBarSeriesLabel1.TextPattern = "{V:N0}";
            series7.Label = sideBySideBarSeriesLabel1;
            series7.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series7.Name = "Nhân công";
            series7.ValueDataMembersSerializable = "Value";
            this.chartControl_NhanCong.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series7};
            chartTitle2.Text = "NHÂN CÔNG KẾ HOẠCH (người)";
            this.chartControl_NhanCong.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            this.chartControl_NhanCong.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.chartControl_NhanCong_CustomDrawAxisLabel);
            // 
            // ce_NhanCongHienTheoNgay
            // 
            this.ce_NhanCongHienTheoNgay.Name = "ce_NhanCongHienTheoNgay";
            this.ce_NhanCongHienTheoNgay.Properties.Caption = "Hiện nhân công theo ngày";
            this.ce_NhanCongHienTheoNgay.CheckedChanged += new System.EventHandler(this.ce_NhanCongHienTheoNgay_CheckedChanged);
            // 
            // lc_TenDA
            // 
            this.lc_TenDA.Name = "lc_TenDA";
            this.lc_TenDA.Text = "GIÁ TRỊ KẾ HOẠCH VÀ THỰC HIỆN THEO NGÀY LỌC";
            // 
            // de_BDDuAn
            // 
            this.de_BDDuAn.Name = "de_BDDuAn";
            this.de_BDDuAn.ReadOnly = true;
            // 
            // de_KTDA
            // 
            this.de_KTDA.Name = "de_KTDA";
            this.de_KTDA.ReadOnly = true;
            // 
            // gc_TongHop
            // 
            this.gc_TongHop.MainView = this.gv_TongHop;
            this.gc_TongHop.Name = "gc_TongHop";
            this.gc_TongHop.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2});
            this.gc_TongHop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TongHop});
            // 
            // gv_TongHop
            // 
            this.gv_TongHop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn14,
            this.gridColumn15,
            this.col_SoSanh,
            this.col_TienDo,
            this.gridColumn16});
            this.gv_TongHop.Name = "gv_TongHop";
            this.gv_TongHop.OptionsBehavior.Editable = false;
            this.gv_TongHop.OptionsView.ShowGroupPanel = false;
            this.gv_TongHop.RowHeight = 60;
            this.gv_TongHop.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gv_TongHop_CustomDrawCell);
            this.gv_TongHop.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gv_TongHop_CustomDrawGroupRow);
            this.gv_TongHop.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gv_TongHop_CustomColumnSort);
            this.gv_TongHop.CalcRowHeight += new DevExpress.XtraGrid.Views.Grid.RowHeightEventHandler(this.gv_TongHop_CalcRowHeight);
            this.gv_TongHop.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gv_TongHop_CustomUnboundColumnData);
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Đơn vị thực hiện";
            this.gridColumn5.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn5.FieldName = "DVTH";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Hợp đồng";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.DisplayFormat.FormatString = "N3";
            this.gridColumn6.FieldName = "HopDong";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Kế hoạch";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.DisplayFormat.FormatString = "N3";
            this.gridColumn7.FieldName = "KeHoach";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Thi công";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.DisplayFormat.FormatString = "N3";
            this.gridColumn8.FieldName = "ThiCong";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Nghiệm thu";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.DisplayFormat.FormatString = "N3";
            this.gridColumn14.FieldName = "NghiemThu";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Thanh toán";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.DisplayFormat.FormatString = "N3";
            this.gridColumn15.FieldName = "ThanhToan";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // col_SoSanh
            // 
            this.col_SoSanh.Caption = "So sánh (KH/HĐ, TT/HĐ, TC/KH, NT/TC)";
            this.col_SoSanh.FieldName = "col_SoSanh";
            this.col_SoSanh.Name = "col_SoSanh";
            this.col_SoSanh.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_SoSanh.Visible = true;
            this.col_SoSanh.VisibleIndex = 6;
            this.col_SoSanh.Width = 220;
            // 
            // col_TienDo
            // 
            this.col_TienDo.Caption = "Tiến độ (TC/HĐ)";
            this.col_TienDo.FieldName = "col_TienDo";
            this.col_TienDo.Name = "col_TienDo";
            this.col_TienDo.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_TienDo.Visible = true;
            this.col_TienDo.VisibleIndex = 7;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Nhóm";
            this.gridColumn16.FieldName = "Group";
            this.gridColumn16.GroupIndex = 0;
            this.gridColumn16.Name = "gridColumn16";
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // labelControl1
            // 
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Tổng thu:";
            // 
            // te_TongThu
            // 
            this.te_TongThu.Name = "te_TongThu";
            this.te_TongThu.ReadOnly = true;
            // 
            // labelControl2
            // 
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Tổng chi:";
            // 
            // te_TongChi
            // 
            this.te_TongChi.Name = "te_TongChi";
            this.te_TongChi.ReadOnly = true;
            // 
            // labelControl3
            // 
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "Thi công chưa nghiệm thu:";
            // 
            // te_DangDo
            // 
            this.te_DangDo.Name = "te_DangDo";
            this.te_DangDo.ReadOnly = true;
            // 
            // sb_XemChiTiet
            // 
            this.sb_XemChiTiet.Name = "sb_XemChiTiet";
            this.sb_XemChiTiet.Text = "Xem chi tiết";
            this.sb_XemChiTiet.Click += new System.EventHandler(this.sb_XemChiTiet_Click);
            // 
            // cc_BieuDo
            // 
            xyDiagram3.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram3.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.cc_BieuDo.Diagram = xyDiagram3;
            this.cc_BieuDo.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.cc_BieuDo.Name = "cc_BieuDo";
            this.cc_BieuDo.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            RatioSeries("KH/HĐ", "KeHoach", System.Drawing.Color.SteelBlue),
            RatioSeries("TT/HĐ", "ThanhToan", System.Drawing.Color.Orange),
            RatioSeries("TC/KH", "ThiCong", System.Drawing.Color.SeaGreen),
            RatioSeries("NT/TC", "NghiemThu", System.Drawing.Color.MediumPurple)};
            this.cc_BieuDo.Visible = false;
            // 
            // cc_TienDo
            // 
            xyDiagram4.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram4.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.cc_TienDo.Diagram = xyDiagram4;
            this.cc_TienDo.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.cc_TienDo.Name = "cc_TienDo";
            this.cc_TienDo.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            RatioSeries("Chậm", "ThiCong", System.Drawing.Color.IndianRed),
            RatioSeries("Đạt", "NghiemThu", System.Drawing.Color.SeaGreen),
            RatioSeries("Vượt", "ThanhToan", System.Drawing.Color.SteelBlue)};
            this.cc_TienDo.Visible = false;
            this.cc_TienDo.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.cc_TienDo_CustomDrawSeriesPoint);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gc_TongHopHangMuc);
            this.layoutControl1.Controls.Add(this.cc_HangMuc);
            this.layoutControl1.Controls.Add(this.gc_VL);
            this.layoutControl1.Controls.Add(this.cc_VLNCMay);
            this.layoutControl1.Controls.Add(this.cc_HangNgay);
            this.layoutControl1.Controls.Add(this.chartControl_NhanCong);
            this.layoutControl1.Controls.Add(this.ce_NhanCongHienTheoNgay);
            this.layoutControl1.Controls.Add(this.lc_TenDA);
            this.layoutControl1.Controls.Add(this.de_BDDuAn);
            this.layoutControl1.Controls.Add(this.de_KTDA);
            this.layoutControl1.Controls.Add(this.gc_TongHop);
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.te_TongThu);
            this.layoutControl1.Controls.Add(this.labelControl2);
            this.layoutControl1.Controls.Add(this.te_TongChi);
            this.layoutControl1.Controls.Add(this.labelControl3);
            this.layoutControl1.Controls.Add(this.te_DangDo);
            this.layoutControl1.Controls.Add(this.sb_XemChiTiet);
            this.layoutControl1.Controls.Add(this.cc_BieuDo);
            this.layoutControl1.Controls.Add(this.cc_TienDo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem21,
            this.layoutControlItem3});
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lc_GiaTriDA,
            this.lc_VLNCMTC,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem24,
            this.layoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1060, 790);
            // 
            // lc_GiaTriDA
            // 
            this.lc_GiaTriDA.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.lc_GiaTriDA.Location = new System.Drawing.Point(0, 0);
            this.lc_GiaTriDA.Name = "lc_GiaTriDA";
            this.lc_GiaTriDA.Size = new System.Drawing.Size(530, 250);
            this.lc_GiaTriDA.Text = "GIÁ TRỊ DỰ ÁN";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_TongHopHangMuc;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(320, 228);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.cc_HangMuc;
            this.layoutControlItem2.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(206, 228);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lc_VLNCMTC
            // 
            this.lc_VLNCMTC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem5});
            this.lc_VLNCMTC.Location = new System.Drawing.Point(530, 0);
            this.lc_VLNCMTC.Name = "lc_VLNCMTC";
            this.lc_VLNCMTC.Size = new System.Drawing.Size(530, 250);
            this.lc_VLNCMTC.Text = "GIÁ TRỊ VL-NC-MTC";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.gc_VL;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(320, 228);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cc_VLNCMay;
            this.layoutControlItem5.Location = new System.Drawing.Point(320, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(206, 228);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.cc_HangNgay;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 250);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(620, 240);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chartControl_NhanCong;
            this.layoutControlItem7.Location = new System.Drawing.Point(620, 250);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(440, 212);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.ce_NhanCongHienTheoNgay;
            this.layoutControlItem24.Location = new System.Drawing.Point(620, 462);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(440, 28);
            this.layoutControlItem24.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem23,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem15,
            this.layoutControlItem20,
            this.layoutControlItem17,
            this.layoutControlItem19,
            this.emptySpaceItem3,
            this.layoutControlItem25});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 490);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1060, 300);
            this.layoutControlGroup1.Text = "GIÁ TRỊ THEO ĐƠN VỊ THỰC HIỆN";
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.lc_TenDA;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(560, 26);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.de_BDDuAn;
            this.layoutControlItem8.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(246, 26);
            this.layoutControlItem8.Text = "Từ ngày";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.de_KTDA;
            this.layoutControlItem10.Location = new System.Drawing.Point(806, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem10.Text = "Đến ngày";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.gc_TongHop;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(1056, 222);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.labelControl1;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 248);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(70, 28);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.te_TongThu;
            this.layoutControlItem13.Location = new System.Drawing.Point(70, 248);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(150, 28);
            this.layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.labelControl2;
            this.layoutControlItem15.Location = new System.Drawing.Point(220, 248);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(70, 28);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.te_TongChi;
            this.layoutControlItem20.Location = new System.Drawing.Point(290, 248);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(150, 28);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.labelControl3;
            this.layoutControlItem17.Location = new System.Drawing.Point(440, 248);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(170, 28);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.te_DangDo;
            this.layoutControlItem19.Location = new System.Drawing.Point(610, 248);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(150, 28);
            this.layoutControlItem19.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(760, 248);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(176, 28);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.sb_XemChiTiet;
            this.layoutControlItem25.Location = new System.Drawing.Point(936, 248);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(120, 28);
            this.layoutControlItem25.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.cc_BieuDo;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.cc_TienDo;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.TextVisible = false;
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1});
            this.navigationPane1.RegularSize = new System.Drawing.Size(260, 600);
            this.navigationPane1.Size = new System.Drawing.Size(26, 600);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Collapsed;
            this.navigationPane1.Text = "Cài đặt";
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "Thời gian";
            this.navigationPage1.Controls.Add(this.layoutControl2);
            this.navigationPage1.Name = "navigationPage1";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.rg_LuaChon);
            this.layoutControl2.Controls.Add(this.de_Thang);
            this.layoutControl2.Controls.Add(this.de_Nam);
            this.layoutControl2.Controls.Add(this.de_NBD);
            this.layoutControl2.Controls.Add(this.de_NKT);
            this.layoutControl2.Controls.Add(this.simpleButton11);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.lci_Thang,
            this.lci_Nam,
            this.lci_NBD,
            this.lci_NKT,
            this.layoutControlItem9});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(230, 250);
            // 
            // rg_LuaChon
            // 
            this.rg_LuaChon.Name = "rg_LuaChon";
            this.rg_LuaChon.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Khoảng ngày"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Theo tháng"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Theo năm")});
            this.rg_LuaChon.SelectedIndexChanged += new System.EventHandler(this.rg_LuaChon_SelectedIndexChanged);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.rg_LuaChon;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(230, 84);
            this.layoutControlItem11.TextVisible = false;
            // 
            // de_Thang
            // 
            this.de_Thang.Name = "de_Thang";
            this.de_Thang.EditValueChanged += new System.EventHandler(this.rg_LuaChon_SelectedIndexChanged);
            // 
            // lci_Thang
            // 
            this.lci_Thang.Control = this.de_Thang;
            this.lci_Thang.Enabled = false;
            this.lci_Thang.Location = new System.Drawing.Point(0, 84);
            this.lci_Thang.Name = "lci_Thang";
            this.lci_Thang.Size = new System.Drawing.Size(230, 28);
            this.lci_Thang.Text = "Tháng";
            this.lci_Thang.TextSize = new System.Drawing.Size(60, 13);
            // 
            // de_Nam
            // 
            this.de_Nam.Name = "de_Nam";
            this.de_Nam.EditValueChanged += new System.EventHandler(this.rg_LuaChon_SelectedIndexChanged);
            // 
            // lci_Nam
            // 
            this.lci_Nam.Control = this.de_Nam;
            this.lci_Nam.Enabled = false;
            this.lci_Nam.Location = new System.Drawing.Point(0, 112);
            this.lci_Nam.Name = "lci_Nam";
            this.lci_Nam.Size = new System.Drawing.Size(230, 28);
            this.lci_Nam.Text = "Năm";
            this.lci_Nam.TextSize = new System.Drawing.Size(60, 13);
            // 
            // de_NBD
            // 
            this.de_NBD.Name = "de_NBD";
            this.de_NBD.EditValueChanged += new System.EventHandler(this.de_NBD_EditValueChanged);
            // 
            // lci_NBD
            // 
            this.lci_NBD.Control = this.de_NBD;
            this.lci_NBD.Location = new System.Drawing.Point(0, 140);
            this.lci_NBD.Name = "lci_NBD";
            this.lci_NBD.Size = new System.Drawing.Size(230, 28);
            this.lci_NBD.Text = "Từ ngày";
            this.lci_NBD.TextSize = new System.Drawing.Size(60, 13);
            // 
            // de_NKT
            // 
            this.de_NKT.Name = "de_NKT";
            this.de_NKT.EditValueChanged += new System.EventHandler(this.de_NKT_EditValueChanged);
            // 
            // lci_NKT
            // 
            this.lci_NKT.Control = this.de_NKT;
            this.lci_NKT.Location = new System.Drawing.Point(0, 168);
            this.lci_NKT.Name = "lci_NKT";
            this.lci_NKT.Size = new System.Drawing.Size(230, 28);
            this.lci_NKT.Text = "Đến ngày";
            this.lci_NKT.TextSize = new System.Drawing.Size(60, 13);
            // 
            // simpleButton11
            // 
            this.simpleButton11.Name = "simpleButton11";
            this.simpleButton11.Text = "Cập nhật";
            this.simpleButton11.Click += new System.EventHandler(this.simpleButton11_Click);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.simpleButton11;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 204);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(230, 32);
            this.layoutControlItem9.TextVisible = false;
            // 
            // Ctrl_KiemSoatOffline
            // 
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.navigationPane1);
            this.Name = "Ctrl_KiemSoatOffline";
            this.Size = new System.Drawing.Size(1100, 600);
            this.Load += new System.EventHandler(this.Ctrl_KiemSoatOffline_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.navigationPane1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>A bar series of one ratio of a unit (a grid cell's chart), labelled as a percentage.</summary>
        private static DevExpress.XtraCharts.Series RatioSeries(string name, string member, System.Drawing.Color color)
        {
            return new DevExpress.XtraCharts.Series
            {
                Name = name,
                ArgumentDataMember = "DVTH",
                ValueDataMembersSerializable = member,
                Label = new DevExpress.XtraCharts.SideBySideBarSeriesLabel { TextPattern = "{V:P0}" },
                LabelsVisibility = DevExpress.Utils.DefaultBoolean.True,
                View = new DevExpress.XtraCharts.BarSeriesView { Color = color },
            };
        }
    }
}
