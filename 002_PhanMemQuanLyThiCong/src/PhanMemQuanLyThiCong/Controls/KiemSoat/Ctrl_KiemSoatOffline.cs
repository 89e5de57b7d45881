/*
 * Declares a DevExpress user control as fields for layout containers, grids with their views and
 * columns, charts, date pickers, a radio group, text boxes, labels, buttons and a navigation pane,
 * plus four collections typed with the project models GiaTriDuAn and GiaTriNhaThau. The
 * constructor only calls InitializeComponent, so the two lists and two dictionaries are empty
 * right after construction. Because all four collections are created by initializers, code that
 * reads them before any data is added sees empty collections, not null.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using PhanMemQuanLyThiCong.Model.DuAn;
using PhanMemQuanLyThiCong.Services;
using System.Collections.Generic;
using System.ComponentModel;

namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    public partial class Ctrl_KiemSoatOffline : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The field has no initializer, so it is null until something assigns it. In the WinForms
        /// designer pattern it holds components that are disposed together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// A DevExpress GridControl draws its data through a separate view object, which is why
        /// each grid here has a GridControl field and a GridView field.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_TongHopHangMuc;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_TongHopHangMuc;
        /// <summary>
        /// A LayoutControlItem wraps one control so the LayoutControl can size and place it. Hiding
        /// or resizing the item affects the wrapped control, not the control's own properties.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        /// <summary>
        /// ChartControl fields hold DevExpress charts. Any series or data bound to them is not set
        /// in this declaration.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl cc_HangMuc;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// LayoutControlGroup fields group layout items under one caption, and can be hidden or
        /// collapsed as a unit.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lc_GiaTriDA;
        private DevExpress.XtraCharts.ChartControl cc_VLNCMay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lc_VLNCMTC;
        private DevExpress.XtraGrid.Columns.GridColumn colTyLe;
        private DevExpress.XtraGrid.GridControl gc_VL;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_VL;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraCharts.ChartControl cc_HangNgay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraCharts.ChartControl chartControl_NhanCong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// NavigationPane and NavigationPage come from DevExpress.XtraBars.Navigation. A page hosts
        /// its own content, here declared next to the second layout control and its group.
        /// </summary>
        private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        /// <summary>
        /// The DateEdit fields, the radio group and the layout items named lci_ below are declared
        /// side by side. No handler or value link between them is shown here.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit de_Thang;
        private DevExpress.XtraEditors.DateEdit de_Nam;
        private DevExpress.XtraEditors.SimpleButton simpleButton11;
        private DevExpress.XtraEditors.DateEdit de_NBD;
        private DevExpress.XtraEditors.DateEdit de_NKT;
        private DevExpress.XtraEditors.RadioGroup rg_LuaChon;
        private DevExpress.XtraLayout.LayoutControlItem lci_Thang;
        private DevExpress.XtraLayout.LayoutControlItem lci_Nam;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem lci_NBD;
        private DevExpress.XtraLayout.LayoutControlItem lci_NKT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.DateEdit de_KTDA;
        private DevExpress.XtraEditors.DateEdit de_BDDuAn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// TextEdit fields can show a value as editable or read-only text. Their settings are not
        /// set in these declarations.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_TongThu;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraEditors.TextEdit te_DangDo;
        private DevExpress.XtraEditors.TextEdit te_TongChi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraCharts.ChartControl cc_BieuDo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraGrid.GridControl gc_TongHop;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_TongHop;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn col_SoSanh;
        private DevExpress.XtraGrid.Columns.GridColumn col_TienDo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraCharts.ChartControl cc_TienDo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl lc_TenDA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        /// <summary>
        /// A CheckEdit exposes a Checked value that other code can read to switch behaviour.
        /// Nothing here reads it.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_NhanCongHienTheoNgay;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        /// <summary>
        /// RepositoryItemMemoEdit is an in-place editor for multi-line text inside grid cells. One
        /// repository item can be shared by several columns.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.SimpleButton sb_XemChiTiet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;

        /// <summary>
        /// This is a private auto-property with an initializer, so the list exists from
        /// construction onward and stays non-null unless something reassigns it.
        /// </summary>
        private List<GiaTriDuAn> _lstVL { get; set; } = new List<GiaTriDuAn>();
        private List<GiaTriNhaThau> _lstNT { get; set; } = new List<GiaTriNhaThau>();
        /// <summary>
        /// The string-keyed dictionaries start empty. With the standard Dictionary, Add throws on a
        /// duplicate key while the indexer overwrites the existing entry, so the choice matters
        /// when filling these from data that may repeat keys.
        /// </summary>
        private Dictionary<string, GiaTriNhaThau> _dicBieuDo  = new Dictionary<string, GiaTriNhaThau>();
        private Dictionary<string, GiaTriNhaThau> _dicBieuDoTienDo = new Dictionary<string, GiaTriNhaThau>();
        /// <summary>
        /// The constructor takes no arguments and sets no data. Filling the grids and charts needs
        /// further calls after construction.
        /// </summary>
        public Ctrl_KiemSoatOffline()
        {
            // Field initializers run before this constructor body, so the lists and dictionaries
            // already exist when InitializeComponent runs.
            InitializeComponent();
        }
    }
}
