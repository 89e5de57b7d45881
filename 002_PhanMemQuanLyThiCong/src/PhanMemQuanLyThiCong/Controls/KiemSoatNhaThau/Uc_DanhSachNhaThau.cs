/*
 * Lists and edits rows of Tbl_PAKT_DanhSachNhaThau and of four project-level tables that point
 * into it, for the project chosen in SharedControls.slke_ThongTinDuAn, using the SQLite database
 * behind DataProvider.InstanceTHDA. Fcn_LoadData fills the master grid, either flat for the
 * project or grouped by MaNhaThau when ce_TongThau is checked. Fcn_LoadDataThauDuAn fills one of
 * the four other grids by joining its project table to the master list. The tab-change handler and
 * the public Fcn_LoadDuLieu choose the loader from the selected tab page. Cell edits are written
 * back at once with UPDATE statements that use the grid column's FieldName as the SQL column name,
 * so every editable field name must match a table column. The buttons import an Excel file, add or
 * delete rows, or attach rows that have no project, and each then reloads the master grid.
 */
using PhanMemQuanLyThiCong.Common.Classess;
using PhanMemQuanLyThiCong.Common.Helper;
using System;
using System.Data;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau
{
    public partial class Uc_DanhSachNhaThau : DevExpress.XtraEditors.XtraUserControl
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        /// <summary>
        /// Master grid; each Fcn_LoadData call replaces its DataSource with a new DataTable, and
        /// edits made in gv_DanhSachNhaThau are saved by gv_DanhSachNhaThau_CellValueChanged.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_DanhSachNhaThau;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_DanhSachNhaThau;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DanhSachNT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_NhaThauPhu;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ToDoi;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_NCC;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btn_DocFileKhoiLuongExcel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit ride_Ngay;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        /// <summary>
        /// Shared by every Excel import; btn_DocFileKhoiLuongExcel_Click sets its extension, filter
        /// and title again before each ShowDialog.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog m_openFileDialog;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit mmedit;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        /// <summary>
        /// gc_NTP, gc_NTTD, gc_NCC and gc_ThauChinh get their data from Fcn_LoadDataThauDuAn, for
        /// Tbl_ThongTinNhaThauPhu, Tbl_ThongTinToDoiThiCong, Tbl_ThongTinNhaCungCap and
        /// Tbl_ThongTinNhaThau respectively.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gc_NTP;
        /// <summary>
        /// gv_NTP_CellValueChanged compares its sender with gv_NCC, gv_NTP and gv_ThauChinh to
        /// choose the table for TenNhaThau edits, and it treats any other sender as the
        /// Tbl_ThongTinToDoiThiCong grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gv_NTP;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraGrid.GridControl gc_NTTD;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_NTTD;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraGrid.GridControl gc_NCC;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_NCC;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn81;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn82;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn83;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn84;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.SimpleButton sb_QuanLy;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn85;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribte_Xoa;
        private DevExpress.XtraEditors.SimpleButton sb_Add;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn86;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn87;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn88;
        private DevExpress.XtraEditors.SimpleButton sb_CapNhap;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton sb_CapNhapTenNhaThau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn89;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn90;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton sb_XuatFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraTab.XtraTabPage xtraTab_ThauChinh;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraGrid.GridControl gc_ThauChinh;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_ThauChinh;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn91;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn92;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn93;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn94;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn95;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn96;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn97;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn98;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn99;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn100;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn101;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn102;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn103;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn104;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn105;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn106;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn107;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn108;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn109;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn110;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn111;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn112;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn113;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn114;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn115;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn116;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn117;
        private DevExpress.XtraEditors.SimpleButton sb_Xoa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        /// <summary>
        /// Switches both Fcn_LoadData and gv_DanhSachNhaThau_CellValueChanged into grouped mode,
        /// where one grid row stands for every master row that shares a MaNhaThau.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_TongThau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;

        /// <summary>
        /// Builds only the designer controls and reads no data; the grids are filled by the load
        /// handler, the tab handler or Fcn_LoadDuLieu.
        /// </summary>
        public Uc_DanhSachNhaThau()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Neil
        /// becomes O''Neil. A null value returns null, which string interpolation then inserts as
        /// empty text.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value?.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Replaces the master grid's data with a fresh query result. The STT column numbers rows
        /// in SortId order, and Chon is a constant 'False' that gives the grid a selection column
        /// which is not stored in the table.
        /// </summary>
        void Fcn_LoadData()
        {

            string query = $"";
            // The grouped query has no CodeDuAn condition, so it reads the whole table rather than
            // the selected project. CodeTongHop uses GROUP_CONCAT's default ',' separator, and the
            // edit handler later splits on that separator.
            if (ce_TongThau.Checked)
            {
                // In grouped mode, the first SELECT folds all rows with the same MaNhaThau into
                // one grid row. It sums GiaTriHD and ThanhToanKyNay and joins phone, contract
                // number and content with ';'. Rows without a MaNhaThau come from the second
                // SELECT, one grid row each. ROW_NUMBER needs an SQLite build with window function support.
                query = $@"SELECT ROW_NUMBER( ) OVER (ORDER BY SortId ) STT,'False' as Chon,SUM(NT.GiaTriHD) AS GiaTriHD,SUM(NT.ThanhToanKyNay) AS ThanhToanKyNay,GROUP_CONCAT( NT.DienThoai,';') AS DienThoai,GROUP_CONCAT( NT.Code) AS CodeTongHop,GROUP_CONCAT( NT.SoHD,';') AS SoHD,GROUP_CONCAT( NT.NoiDungHD,';') AS NoiDungHD ,GROUP_CONCAT( NT.NoiDungThanhToan,';') AS NoiDungThanhToan ,NT.* FROM Tbl_PAKT_DanhSachNhaThau NT  WHERE NT.MaNhaThau NOT NULL GROUP BY NT.MaNhaThau UNION ALL SELECT ROW_NUMBER( ) OVER (ORDER BY SortId ) STT,'False' as Chon,NT.GiaTriHD,NT.ThanhToanKyNay,NT.DienThoai,GROUP_CONCAT( NT.Code) AS CodeTongHop,NT.SoHD,NT.NoiDungHD ,NT.NoiDungThanhToan ,NT.* FROM Tbl_PAKT_DanhSachNhaThau NT  WHERE NT.MaNhaThau IS NULL GROUP BY NT.Code ORDER BY SortId ASC ";
                var dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
                gc_DanhSachNhaThau.DataSource = dt;
            }
            else
            {
                // Flat mode shows only rows whose CodeDuAn equals the picker's value. When nothing
                // is picked, EscapeSql yields null and the condition compares CodeDuAn with empty
                // text.
                query = $"SELECT ROW_NUMBER( ) OVER (ORDER BY SortId ) STT,'False' as Chon,NT.*" +
                   $" FROM {TableNames.Tbl_PAKT_DanhSachNhaThau} NT WHERE NT.CodeDuAn='{EscapeSql(SharedControls.slke_ThongTinDuAn.EditValue)}'" +
                   " ORDER BY SortId ASC";
                var dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
                gc_DanhSachNhaThau.DataSource = dt;
            }
        }
        /// <summary>
        /// Fills GC from the project table named by Tbl, which is put into the SQL text as it is.
        /// Each row of that table is left-joined to its master-list row through
        /// CodeDanhSachNhaThau, and to Tbl_TaoHopDongMoi rows whose CodeDonViThucHien equals its
        /// Code.
        /// </summary>
        void Fcn_LoadDataThauDuAn(string Tbl, DevExpress.XtraGrid.GridControl GC)
        {
            // GROUP BY NT.Code keeps one grid row per project-table row, while HDTongHop sums
            // GiaTriHopDong over all joined contracts, for example 100 + 250 gives 350. Because of
            // DS.*, the grid's Code column holds the master-list code and is empty when no master
            // row matches, while CodeNhaThau holds the project-table code. DienThoai prefers the
            // master value and falls back to the project table's value. The CodeTongThau IS NULL
            // filter is added only when Tbl equals the literal "Tbl_ThongTinNhaThauPhu".
            string query = $"SELECT 'False' as Chon,ROW_NUMBER( ) OVER (ORDER BY NT.SortID ) STT,DS.Ten, NT.Ten as TenNhaThau,COALESCE(DS.DienThoai, NT.DienThoai) as DienThoai,DS.*,NT.Code as CodeNhaThau,SUM(HD.GiaTriHopDong) AS HDTongHop FROM {Tbl} NT LEFT JOIN Tbl_PAKT_DanhSachNhaThau DS ON DS.Code=NT.CodeDanhSachNhaThau   LEFT JOIN Tbl_TaoHopDongMoi HD ON NT.Code=HD.CodeDonViThucHien  " +
                 $"WHERE NT.CodeDuAn='{EscapeSql(SharedControls.slke_ThongTinDuAn.EditValue)}' " + ((Tbl == "Tbl_ThongTinNhaThauPhu") ? " AND NT.CodeTongThau IS NULL" : "") + " GROUP BY NT.Code ORDER BY NT.SortId ASC";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
            GC.DataSource = dt;
        }
        /// <summary>
        /// Loads the master grid. Any exception is caught and discarded, so a failed query leaves
        /// the grid unchanged and shows no message.
        /// </summary>
        private void Uc_DanhSachNhaThau_Load(object sender, EventArgs e)
        {
            try
            {
                Fcn_LoadData();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Lets the user pick an .xls, .xlsx or .xlsm file and hands its path to
        /// XtraForm_DocDanhSachNhaThau through filePath before the form is shown modally.
        /// </summary>
        private void btn_DocFileKhoiLuongExcel_Click(object sender, EventArgs e)
        {
            m_openFileDialog.DefaultExt = "xls";
            m_openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            m_openFileDialog.Title = "Chọn file Excel";

            if (m_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                XtraForm_DocDanhSachNhaThau form_DocXml = new XtraForm_DocDanhSachNhaThau();
                form_DocXml.filePath = (m_openFileDialog.FileName);
                form_DocXml.ShowDialog();
                // Runs after any file was chosen and the form has closed, whatever result the form
                // returned, so that rows the form added are shown. Cancelling the file dialog
                // skips both the form and the reload.
                Fcn_LoadData();
            }
        }
        /// <summary>
        /// Public refresh that reloads only the grid on the selected tab and uses the master list
        /// for any other page. It has the same mapping as the tab-change handler but no try/catch,
        /// so query errors reach the caller.
        /// </summary>
        public void Fcn_LoadDuLieu()
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_NhaThauPhu)
            {
                Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinNhaThauPhu, gc_NTP);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_ToDoi)
            {
                Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinToDoiThiCong, gc_NTTD);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_NCC)
            {
                Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinNhaCungCap, gc_NCC);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTab_ThauChinh)
            {
                Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinNhaThau, gc_ThauChinh);
            }
            else
            {
                Fcn_LoadData();
            }
        }


        /// <summary>
        /// Reloads the grid of the newly selected page each time the tab changes, so switching
        /// project and then tab shows current data. Errors are swallowed here, unlike in
        /// Fcn_LoadDuLieu.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == xtraTabPage_NhaThauPhu)
                {
                    Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinNhaThauPhu, gc_NTP);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage_ToDoi)
                {
                    Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinToDoiThiCong, gc_NTTD);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTabPage_NCC)
                {
                    Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinNhaCungCap, gc_NCC);
                }
                else if (xtraTabControl1.SelectedTabPage == xtraTab_ThauChinh)
                {
                    Fcn_LoadDataThauDuAn(TableNames.Tbl_ThongTinNhaThau, gc_ThauChinh);
                }
                else
                {
                    Fcn_LoadData();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens XtraForm_ThemDanhSachNhaThauVaoDuAn modally. Once it closes,
        /// DuAnHelper.GetDonViThucHiens is called on SharedControls.ctrl_DonViThucHienDuAnTDKH, so
        /// the shared control is refreshed after the form may have changed project data. This grid
        /// is not reloaded here.
        /// </summary>
        private void sb_QuanLy_Click(object sender, EventArgs e)
        {
            XtraForm_ThemDanhSachNhaThauVaoDuAn form_ThemMoiDuAn = new XtraForm_ThemDanhSachNhaThauVaoDuAn();
            form_ThemMoiDuAn.ShowDialog();
            DuAnHelper.GetDonViThucHiens(SharedControls.ctrl_DonViThucHienDuAnTDKH, false, null, false, true);
        }

        /// <summary>
        /// Writes each edited master-grid cell straight back to Tbl_PAKT_DanhSachNhaThau. It keys
        /// the update on the focused row's Code and uses e.Column.FieldName as the column name.
        /// </summary>
        private void gv_DanhSachNhaThau_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            var id = gv_DanhSachNhaThau.GetFocusedRowCellValue("Code");
            // With no focused row, or a row without Code, nothing is written.
            if (id is null)
            {
                return;
            }
            var query = string.Empty;
            // In grouped mode, one grid row stands for several table rows. For example,
            // CodeTongHop "A,B" is split into A and B, and an edit to Ten is written to both rows.
            if (ce_TongThau.Checked)
            {
                var CodeTongHop = gv_DanhSachNhaThau.GetFocusedRowCellValue("CodeTongHop");
                // NULLIF turns an empty edit into NULL, so clearing a cell stores NULL rather than
                // ''. A null e.Value becomes '' through EscapeSql and interpolation, and so also
                // ends as NULL.
                query = $"UPDATE  {TableNames.Tbl_PAKT_DanhSachNhaThau} SET {e.Column.FieldName}=NULLIF('{EscapeSql(e.Value)}','') WHERE \"Code\" IN ({MyFunction.fcn_Array2listQueryCondition(CodeTongHop.ToString().Split(','))})";
                DataProvider.InstanceTHDA.ExecuteNonQuery(query);
            }
            else
            {
                // Only one row of a project may carry IsHopDongChinhAB, and only one may carry
                // IsDoanhThuKhac. Setting the flag here first clears it on the row of the same
                // project that already has it.
                // The column's check box cell gives True or False, which bool.Parse reads.
                if (e.Column.FieldName == "IsHopDongChinhAB" || e.Column.FieldName == "IsDoanhThuKhac")
                {
                    if (bool.Parse(e.Value.ToString()))
                    {
                        // The project code is passed as a parameter rather than spliced into the
                        // text. The '1' comparison matches the stored form that the updates below
                        // write.
                        query = $@"SELECT NT.* FROM {TableNames.Tbl_PAKT_DanhSachNhaThau} NT Where {e.Column.FieldName}='1' AND NT.CodeDuAn=@duAn";
                        var dt = DataProvider.InstanceTHDA.ExecuteQuery(query, new System.Data.SQLite.SQLiteParameter("@duAn", gv_DanhSachNhaThau.GetFocusedRowCellValue("CodeDuAn")));
                        if (dt.Rows.Count > 0)
                        {
                            // Inside an interpolated string, {0} is the integer expression 0 and
                            // not a format placeholder, so this writes the text '0'. Only the
                            // first matching row is cleared.
                            query = $"UPDATE  {TableNames.Tbl_PAKT_DanhSachNhaThau} SET {e.Column.FieldName}='{0}' WHERE \"Code\"='{dt.Rows[0]["Code"]}'";
                            DataProvider.InstanceTHDA.ExecuteNonQuery(query);

                            // The row that was cleared in the database is found again by Code so
                            // that the grid's copy can be unchecked too.
                            var selectRow = gv_DanhSachNhaThau.LocateByValue("Code", dt.Rows[0]["Code"].ToString());

                            // The handler is detached around SetRowCellValue so that unchecking
                            // the other row does not re-enter this method and send a second UPDATE
                            // for that row.
                            gv_DanhSachNhaThau.CellValueChanged -= gv_DanhSachNhaThau_CellValueChanged;
                            gv_DanhSachNhaThau.SetRowCellValue(selectRow, e.Column.FieldName, false);
                            gv_DanhSachNhaThau.CellValueChanged += gv_DanhSachNhaThau_CellValueChanged;
                        }
                        // The focused row is marked after the previous holder is cleared. The
                        // SELECT ran before this write, so it cannot find the focused row itself.
                        query = $"UPDATE  {TableNames.Tbl_PAKT_DanhSachNhaThau} SET {e.Column.FieldName}='{1}' WHERE \"Code\"='{id}'";
                        DataProvider.InstanceTHDA.ExecuteNonQuery(query);
                    }
                    else
                    {
                        query = $"UPDATE  {TableNames.Tbl_PAKT_DanhSachNhaThau} SET {e.Column.FieldName}='{0}' WHERE \"Code\"='{id}'";
                        DataProvider.InstanceTHDA.ExecuteNonQuery(query);
                    }
                    // Commits the open check-box editor to the focused row so that the grid shows
                    // the same value that was just written.
                    gv_DanhSachNhaThau.CloseEditor();
                    gv_DanhSachNhaThau.UpdateCurrentRow();
                }
                else
                {
                    // Date columns are parsed with DateTime.Parse using the current culture and
                    // truncated to the day. A value at 14:30 is therefore stored with the time
                    // 00:00:00.000, in the same text format that sb_Add_Click uses for NgayTao.
                    if (e.Column.FieldName == "NgayTao" || e.Column.FieldName == "NgaySua")
                    {
                        query = "UPDATE  Tbl_PAKT_DanhSachNhaThau SET " + $"{e.Column.FieldName}='{DateTime.Parse(e.Value.ToString()).Date.ToString("yyyy-MM-dd HH:mm:ss.fff")}' WHERE \"Code\"='{id}'";
                    }
                    else
                    {
                        // Any other column takes the escaped text, with empty text stored as NULL
                        // as in the grouped branch.
                        query = $"UPDATE  {TableNames.Tbl_PAKT_DanhSachNhaThau} SET {e.Column.FieldName}=NULLIF('{EscapeSql(e.Value)}','') WHERE \"Code\"='{id}'";
                    }
                    DataProvider.InstanceTHDA.ExecuteNonQuery(query);
                }
            }

        }
        /// <summary>
        /// Deletes the focused master row through DuAnHelper.DeleteDataRows after a yes/no
        /// confirmation, passing a one-element array of its Code.
        /// </summary>
        private void ribte_Xoa_Click(object sender, EventArgs e)
        {
            var id = gv_DanhSachNhaThau.GetFocusedRowCellValue("Code");
            if (id is null) return;
            if (MessageShower.ShowYesNoQuestion("Bạn có chắc muốn xóa không?") == DialogResult.Yes)
                DuAnHelper.DeleteDataRows(TableNames.Tbl_PAKT_DanhSachNhaThau, new string[] { id.ToString() });
            // The grid is reloaded whether or not the user confirmed the deletion.
            Fcn_LoadData();
        }

        /// <summary>
        /// Shared edit handler for the four project-level grids; the sender tells which grid was
        /// edited. Code here is the joined master-list code and CodeNhaThau is the project-table
        /// code, both from Fcn_LoadDataThauDuAn.
        /// </summary>
        private void gv_NTP_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView GV = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var id = GV.GetFocusedRowCellValue("Code");
            // A row with no matching master row has DBNull in Code, and DBNull.ToString() returns
            // empty text. Such rows get a warning and no write.
            if (string.IsNullOrEmpty(id.ToString()))
            {
                MessageShower.ShowWarning("Nhà thầu chưa được thêm vào danh sách tổng, Vui lòng chuột phải ở bảng thông tin công trình để thêm nhà thầu vào Danh sách tổng!!!!");
                // The edited cell is blanked with the handler detached, so the reset does not
                // raise this handler again and repeat the warning.
                GV.CellValueChanged -= gv_NTP_CellValueChanged;
                GV.SetRowCellValue(e.RowHandle, e.Column.FieldName, string.Empty);
                GV.CellValueChanged += gv_NTP_CellValueChanged;
                return;
            }

            string Tbl; string query;
            if (e.Column.FieldName == "TenNhaThau")
            {
                // A TenNhaThau edit renames the project-table row, not the master row. The table
                // is chosen from the sender grid: gv_NCC, gv_NTP and gv_ThauChinh have their own
                // tables, and anything else falls to Tbl_ThongTinToDoiThiCong.
                Tbl = GV == gv_NCC ? TableNames.Tbl_ThongTinNhaCungCap : (GV == gv_NTP ? TableNames.Tbl_ThongTinNhaThauPhu : (GV == gv_ThauChinh ? TableNames.Tbl_ThongTinNhaThau : TableNames.Tbl_ThongTinToDoiThiCong));
                query = $"UPDATE  {Tbl} SET Ten='{EscapeSql(e.Value)}' WHERE \"Code\"='{GV.GetFocusedRowCellValue("CodeNhaThau")}'";
                DataProvider.InstanceTHDA.ExecuteNonQuery(query);
            }
            else
            {
                // Every other column is written to the master row found through Code. The grid's
                // FieldName must therefore be a column of Tbl_PAKT_DanhSachNhaThau, and every
                // project row that points at that master row shows the change.
                query = $"UPDATE  {TableNames.Tbl_PAKT_DanhSachNhaThau} SET {e.Column.FieldName}=NULLIF('{EscapeSql(e.Value)}','') WHERE \"Code\"='{id}'";
                DataProvider.InstanceTHDA.ExecuteNonQuery(query);
            }
        }

        /// <summary>
        /// Adds one row with default values to Tbl_PAKT_DanhSachNhaThau for the selected project
        /// and then reloads the master grid.
        /// </summary>
        private void sb_Add_Click(object sender, EventArgs e)
        {
            // Looks for the highest SortId across the whole table, not only the selected project.
            // If that value is 7, the new row gets 8.
            var query = $@"SELECT * FROM Tbl_PAKT_DanhSachNhaThau ORDER BY SortId DESC LIMIT 1";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // The new row follows the highest SortId (1 when the table is empty or it does not parse).
            int sortID = 0;
            if (dt.Rows.Count == 1)
            {
                int.TryParse(dt.Rows[0]["SortId"].ToString(), out sortID);
            }
            // The new row is added to the same DataTable that holds the fetched top row, so it
            // takes that result's columns.
            var newRow = dt.NewRow();
            dt.Rows.Add(newRow);
            // Code is a freshly generated Guid, so each added row gets its own key.
            newRow["Code"] = Guid.NewGuid();
            newRow["CodeDuAn"] = SharedControls.slke_ThongTinDuAn.EditValue;
            newRow["SortId"] = sortID + 1;
            newRow["Ten"] = "Nhà thầu mới";
            // NgayTao keeps only the date at 00:00:00.000 in the format the edit handler also
            // writes, and GioTao holds the time of day separately.
            newRow["NgayTao"] = DateTime.Now.Date.ToString("yyyy-MM-dd HH:mm:ss.fff");
            newRow["GioTao"] = DateTime.Now.ToString("HH:mm:ss");
            newRow["NguoiTao"] = BaseFrom.BanQuyenKeyInfo.FullName;

            // dt now contains the unchanged top row plus the new row, and both are passed to
            // UpdateDataTableFromSqliteSource for Tbl_PAKT_DanhSachNhaThau.
            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dt, TableNames.Tbl_PAKT_DanhSachNhaThau, false);
            Fcn_LoadData();
        }

        /// <summary>
        /// Gives every master row that has no CodeDuAn the currently selected project, then reloads
        /// the grid so those rows appear in the flat list.
        /// </summary>
        private void sb_CapNhap_Click(object sender, EventArgs e)
        {
            var query = $"SELECT ROW_NUMBER( ) OVER (ORDER BY SortId ) STT,'False' as Chon,NT.* FROM Tbl_PAKT_DanhSachNhaThau NT WHERE NT.CodeDuAn IS NULL ORDER BY SortId ASC";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
            foreach (DataRow dr in dt.Rows)
            {
                // Every row returned has CodeDuAn NULL, so each row in the loop is reassigned.
                // With no project selected, the value written is the picker's empty value.
                dr["CodeDuAn"] = SharedControls.slke_ThongTinDuAn.EditValue;
            }
            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dt, TableNames.Tbl_PAKT_DanhSachNhaThau, false);
            Fcn_LoadData();
        }
    }
}
