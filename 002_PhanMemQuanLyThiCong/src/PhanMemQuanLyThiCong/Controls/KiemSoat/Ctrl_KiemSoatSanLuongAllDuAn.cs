/*
 * Declares the child controls of a DevExpress XtraUserControl, a user control that can be placed
 * on forms. The controls are a GridControl with its GridView, nine GridColumn fields and two
 * repository editors, nine ChartControl fields, and nested SplitContainerControl, GroupControl and
 * LayoutControl fields that set where everything sits. It also declares a filter-and-options area
 * with DateEdit, CheckEdit, SpinEdit, RadioGroup, CheckedComboBoxEdit and SimpleButton editors
 * inside a NavigationPane. The only behaviour is the constructor calling InitializeComponent, plus
 * a public string property that callers can set.
 */
namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatSanLuongAllDuAn : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Declared without an initializer, so it is null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl gr_KH;
        /// <summary>
        /// The GridControl shows its rows through the GridView declared next; GridColumn fields
        /// belong to a GridView, not directly to the GridControl.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_KeHoach;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_KeHoach;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        /// <summary>
        /// Repository items are editor settings that grid columns can share; this memo editor
        /// allows multi-line text in a cell.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        /// <summary>
        /// Every ChartControl field starts as null, like all the other fields here, and only code
        /// inside this partial class can reach them because they are private.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl cc_KeHoach;
        private DevExpress.XtraCharts.ChartControl ccPie_SanXuat;
        private DevExpress.XtraCharts.ChartControl cc_ThanhToan;
        private DevExpress.XtraCharts.ChartControl cc_NghiemThu;
        private DevExpress.XtraCharts.ChartControl cc_SanXuat;
        private DevExpress.XtraCharts.ChartControl cc_DangDo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        /// <summary>
        /// A hyperlink repository editor shows a cell value as a clickable link.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit HPL_XemChiTiet;
        private DevExpress.XtraCharts.ChartControl ccPie_DD;
        private DevExpress.XtraCharts.ChartControl ccPie_TT;
        private DevExpress.XtraCharts.ChartControl ccPie_NT;
        /// <summary>
        /// Each SplitContainerControl divides its area into two panels, so nesting four of them
        /// gives a tree of panels.
        /// </summary>
        private DevExpress.XtraEditors.SplitContainerControl scc_All;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        /// <summary>
        /// Root is the top LayoutControlGroup of a LayoutControl; LayoutControlItem fields are
        /// cells in a group, and each cell hosts one control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SplitContainerControl scc_Mid;
        private DevExpress.XtraEditors.SplitContainerControl scc_SanXuatNT;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_PieSX;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_PieNT;
        private DevExpress.XtraEditors.SplitContainerControl scc_TTDD;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem lci_PieTT;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lci_PieDD;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        /// <summary>
        /// A CheckEdit holds a two-state Checked value.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_HienBieuDoTron;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// The two DateEdit fields and the CheckEdit after them are separate editors, and nothing
        /// in this class ties their values together.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit de_NKT;
        private DevExpress.XtraEditors.DateEdit de_NBD;
        private DevExpress.XtraEditors.CheckEdit ce_LocTheoNgay;
        /// <summary>
        /// A SimpleButton raises Click when pressed; no handler is attached in this class.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton sb_CapNhap;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        /// <summary>
        /// A CheckedComboBoxEdit lets several items in its drop-down list be checked at the same
        /// time.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit ce_CuaSo;
        /// <summary>
        /// A RadioGroup allows one selected item at a time, and a SpinEdit keeps its number in its
        /// decimal Value property.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_MinMax;
        private DevExpress.XtraEditors.SpinEdit se_MinMax;
        private DevExpress.XtraEditors.CheckEdit ce_HienMinMax;
        /// <summary>
        /// The NavigationPane shows NavigationPage children, and a page can host a LayoutControl
        /// such as layoutControl7.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        /// <summary>
        /// An EmptySpaceItem fills leftover room in a layout group without hosting any control.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_MinMax;
        private DevExpress.XtraLayout.LayoutControlItem lci_SoDuAn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        /// <summary>
        /// Takes no arguments and does nothing except call InitializeComponent.
        /// </summary>
        public Ctrl_KiemSoatSanLuongAllDuAn()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Auto-property that holds null until a caller assigns it; nothing in this class reads or
        /// checks the value.
        /// </summary>
        public string _CodeDuAn { get; set; }
    }
}
