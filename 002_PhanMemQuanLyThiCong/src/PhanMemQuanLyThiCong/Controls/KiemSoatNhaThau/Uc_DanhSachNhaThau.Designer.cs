using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau
{
    partial class Uc_DanhSachNhaThau
    {
        /// <summary>
        /// The page: a bar with the project buttons above the tabs "Danh sách nhà thầu" (the company
        /// list, its buttons and grid) and one tab per category of the project's units. Grid columns
        /// bound to the list carry its column names (an edit is saved under the FieldName); STT,
        /// HDTongHop and the delete button are not editable. The declared columns and buttons whose
        /// job the code does not show (simpleButton1-3, the spare gridColumnN, the date editors of the
        /// unit grids) are not created.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.sb_QuanLy = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_CapNhapTenNhaThau = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_DanhSachNT = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTab_ThauChinh = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_NhaThauPhu = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_ToDoi = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage_NCC = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.btn_DocFileKhoiLuongExcel = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_Add = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_Xoa = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_CapNhap = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_XuatFile = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ce_TongThau = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_DanhSachNhaThau = new DevExpress.XtraGrid.GridControl();
            this.gv_DanhSachNhaThau = new GridView();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.mmedit = new RepositoryItemMemoEdit();
            this.ride_Ngay = new RepositoryItemDateEdit();
            this.repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            this.ribte_Xoa = new RepositoryItemButtonEdit();
            this.m_openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_NTP = new DevExpress.XtraGrid.GridControl();
            this.gv_NTP = new GridView();
            this.repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_NTTD = new DevExpress.XtraGrid.GridControl();
            this.gv_NTTD = new GridView();
            this.repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_NCC = new DevExpress.XtraGrid.GridControl();
            this.gv_NCC = new GridView();
            this.repositoryItemMemoEdit3 = new RepositoryItemMemoEdit();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_ThauChinh = new DevExpress.XtraGrid.GridControl();
            this.gv_ThauChinh = new GridView();
            this.repositoryItemMemoEdit4 = new RepositoryItemMemoEdit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1: the project buttons above the tabs
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1080, 38);
            this.Root.Name = "Root";
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem4, this.layoutControlItem9 });
            this.sb_QuanLy.Name = "sb_QuanLy";
            this.sb_QuanLy.Text = "Thêm nhà thầu vào dự án";
            this.sb_QuanLy.Click += new System.EventHandler(this.sb_QuanLy_Click);
            this.layoutControlItem4.Control = this.sb_QuanLy;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Size = new System.Drawing.Size(200, 36);
            this.sb_CapNhapTenNhaThau.Name = "sb_CapNhapTenNhaThau";
            this.sb_CapNhapTenNhaThau.Text = "Cập nhật tên theo danh sách công ty";
            this.sb_CapNhapTenNhaThau.Click += new System.EventHandler(this.sb_CapNhapTenNhaThau_Click);
            this.layoutControlItem9.Control = this.sb_CapNhapTenNhaThau;
            this.layoutControlItem9.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem9.Size = new System.Drawing.Size(260, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPage_DanhSachNT, this.xtraTab_ThauChinh, this.xtraTabPage_NhaThauPhu, this.xtraTabPage_ToDoi, this.xtraTabPage_NCC });
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            this.xtraTabPage_DanhSachNT.Name = "xtraTabPage_DanhSachNT";
            this.xtraTabPage_DanhSachNT.Text = "Danh sách nhà thầu";
            this.xtraTabPage_DanhSachNT.Controls.Add(this.layoutControl2);
            this.xtraTab_ThauChinh.Name = "xtraTab_ThauChinh";
            this.xtraTab_ThauChinh.Text = "Nhà thầu chính";
            this.xtraTab_ThauChinh.Controls.Add(this.layoutControl6);
            this.xtraTabPage_NhaThauPhu.Name = "xtraTabPage_NhaThauPhu";
            this.xtraTabPage_NhaThauPhu.Text = "Nhà thầu phụ";
            this.xtraTabPage_NhaThauPhu.Controls.Add(this.layoutControl3);
            this.xtraTabPage_ToDoi.Name = "xtraTabPage_ToDoi";
            this.xtraTabPage_ToDoi.Text = "Tổ đội thi công";
            this.xtraTabPage_ToDoi.Controls.Add(this.layoutControl4);
            this.xtraTabPage_NCC.Name = "xtraTabPage_NCC";
            this.xtraTabPage_NCC.Text = "Nhà cung cấp";
            this.xtraTabPage_NCC.Controls.Add(this.layoutControl5);
            // 
            // layoutControl2: the company list
            // 
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem6, this.layoutControlItem15, this.layoutControlItem8, this.layoutControlItem12, this.layoutControlItem16, this.layoutControlItem2 });
            this.btn_DocFileKhoiLuongExcel.Name = "btn_DocFileKhoiLuongExcel";
            this.btn_DocFileKhoiLuongExcel.Text = "Đọc file Excel";
            this.btn_DocFileKhoiLuongExcel.Click += new System.EventHandler(this.btn_DocFileKhoiLuongExcel_Click);
            this.layoutControlItem1.Control = this.btn_DocFileKhoiLuongExcel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(130, 36);
            this.sb_Add.Name = "sb_Add";
            this.sb_Add.Text = "Thêm mới";
            this.sb_Add.Click += new System.EventHandler(this.sb_Add_Click);
            this.layoutControlItem6.Control = this.sb_Add;
            this.layoutControlItem6.Location = new System.Drawing.Point(130, 0);
            this.layoutControlItem6.Size = new System.Drawing.Size(110, 36);
            this.sb_Xoa.Name = "sb_Xoa";
            this.sb_Xoa.Text = "Xóa các dòng chọn";
            this.sb_Xoa.Click += new System.EventHandler(this.sb_Xoa_Click);
            this.layoutControlItem15.Control = this.sb_Xoa;
            this.layoutControlItem15.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem15.Size = new System.Drawing.Size(150, 36);
            this.sb_CapNhap.Name = "sb_CapNhap";
            this.sb_CapNhap.Text = "Gán nhà thầu chưa có dự án";
            this.sb_CapNhap.Click += new System.EventHandler(this.sb_CapNhap_Click);
            this.layoutControlItem8.Control = this.sb_CapNhap;
            this.layoutControlItem8.Location = new System.Drawing.Point(390, 0);
            this.layoutControlItem8.Size = new System.Drawing.Size(210, 36);
            this.sb_XuatFile.Name = "sb_XuatFile";
            this.sb_XuatFile.Text = "Xuất file Excel";
            this.sb_XuatFile.Click += new System.EventHandler(this.sb_XuatFile_Click);
            this.layoutControlItem12.Control = this.sb_XuatFile;
            this.layoutControlItem12.Location = new System.Drawing.Point(600, 0);
            this.layoutControlItem12.Size = new System.Drawing.Size(130, 36);
            this.ce_TongThau.Name = "ce_TongThau";
            this.ce_TongThau.Properties.Caption = "Gộp theo mã nhà thầu (mọi dự án)";
            this.ce_TongThau.CheckedChanged += new System.EventHandler(this.ce_TongThau_CheckedChanged);
            this.layoutControlItem16.Control = this.ce_TongThau;
            this.layoutControlItem16.Location = new System.Drawing.Point(740, 0);
            this.layoutControlItem16.Size = new System.Drawing.Size(300, 36);
            this.layoutControlItem2.Control = this.gc_DanhSachNhaThau;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 36);
            this.layoutControlItem2.Size = new System.Drawing.Size(1070, 450);
            // 
            // gc_DanhSachNhaThau
            // 
            this.gc_DanhSachNhaThau.Name = "gc_DanhSachNhaThau";
            this.gc_DanhSachNhaThau.RepositoryItems.AddRange(new RepositoryItem[] { this.mmedit, this.ride_Ngay, this.repositoryItemCheckEdit1, this.repositoryItemCheckEdit2, this.ribte_Xoa });
            this.gc_DanhSachNhaThau.MainView = this.gv_DanhSachNhaThau;
            this.gv_DanhSachNhaThau.Name = "gv_DanhSachNhaThau";
            this.gv_DanhSachNhaThau.OptionsView.ColumnAutoWidth = false;
            this.gv_DanhSachNhaThau.OptionsSelection.MultiSelect = true;
            this.gv_DanhSachNhaThau.Columns.AddRange(new GridColumn[]
            {
                Cot(this.gridColumn1 = new GridColumn(), "STT", "STT", 40, null, false),
                Cot(this.gridColumn2 = new GridColumn(), "MaNhaThau", "Mã nhà thầu", 90),
                Cot(this.gridColumn3 = new GridColumn(), "Ten", "Tên nhà thầu", 200, this.mmedit),
                Cot(this.gridColumn4 = new GridColumn(), "DienThoai", "Điện thoại"),
                Cot(this.gridColumn5 = new GridColumn(), "DiaChi", "Địa chỉ", 150),
                Cot(this.gridColumn6 = new GridColumn(), "MaSoThue", "Mã số thuế"),
                Cot(this.gridColumn7 = new GridColumn(), "GiaTriHD", "Giá trị hợp đồng", 110),
                Cot(this.gridColumn8 = new GridColumn(), "SoHD", "Số hợp đồng"),
                Cot(this.gridColumn9 = new GridColumn(), "NoiDungHD", "Nội dung hợp đồng", 150, this.mmedit),
                Cot(this.gridColumn10 = new GridColumn(), "STK", "Số tài khoản"),
                Cot(this.gridColumn11 = new GridColumn(), "DonViHuongThu", "Đơn vị thụ hưởng", 120),
                Cot(this.gridColumn12 = new GridColumn(), "ThanhToanKyNay", "Thanh toán kỳ này", 110),
                Cot(this.gridColumn13 = new GridColumn(), "NoiDungThanhToan", "Nội dung thanh toán", 150, this.mmedit),
                Cot(this.gridColumn14 = new GridColumn(), "MaDVCS", "Mã ĐVCS"),
                Cot(this.gridColumn15 = new GridColumn(), "TrangThai", "Trạng thái"),
                Cot(this.gridColumn16 = new GridColumn(), "MaPhu", "Mã phụ"),
                Cot(this.gridColumn17 = new GridColumn(), "TenKhac", "Tên khác", 120),
                Cot(this.gridColumn89 = new GridColumn(), "IsHopDongChinhAB", "Hợp đồng chính A-B", 90, this.repositoryItemCheckEdit1),
                Cot(this.gridColumn90 = new GridColumn(), "IsDoanhThuKhac", "Doanh thu khác", 90, this.repositoryItemCheckEdit2),
                Cot(this.gridColumn18 = new GridColumn(), "NgayTao", "Ngày tạo", 130, this.ride_Ngay),
                Cot(this.gridColumn19 = new GridColumn(), "GioTao", "Giờ tạo"),
                Cot(this.gridColumn20 = new GridColumn(), "NguoiTao", "Người tạo"),
                Cot(this.gridColumn21 = new GridColumn(), "NgaySua", "Ngày sửa", 130, this.ride_Ngay),
                Cot(this.gridColumn86 = new GridColumn(), "GioSua", "Giờ sửa"),
                Cot(this.gridColumn87 = new GridColumn(), "NguoiSua", "Người sửa"),
                Cot(this.gridColumn85 = new GridColumn(), "Xoa", "Xóa", 50, this.ribte_Xoa, false),
            });
            this.gridColumn85.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gv_DanhSachNhaThau.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_DanhSachNhaThau_CellValueChanged);
            this.gv_DanhSachNhaThau.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_DanhSachNhaThau_CellValueChanging);
            this.gv_DanhSachNhaThau.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gv_DanhSachNhaThau_ShowingEditor);
            this.ribte_Xoa.Name = "ribte_Xoa";
            this.ribte_Xoa.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribte_Xoa.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete));
            this.ribte_Xoa.Click += new System.EventHandler(this.ribte_Xoa_Click);
            this.ride_Ngay.DisplayFormat.FormatString = "dd/MM/yyyy";
            // 
            // the unit grids of the project, one per category
            // 
            ThauDuAn(this.layoutControl3, this.layoutControlGroup2, this.layoutControlItem3, this.gc_NTP, this.gv_NTP, this.repositoryItemMemoEdit1,
                this.gridColumn22 = new GridColumn(), this.gridColumn23 = new GridColumn(), this.gridColumn24 = new GridColumn(), this.gridColumn25 = new GridColumn(),
                this.gridColumn26 = new GridColumn(), this.gridColumn27 = new GridColumn(), this.gridColumn28 = new GridColumn(), this.gridColumn29 = new GridColumn());
            ThauDuAn(this.layoutControl4, this.layoutControlGroup3, this.layoutControlItem5, this.gc_NTTD, this.gv_NTTD, this.repositoryItemMemoEdit2,
                this.gridColumn43 = new GridColumn(), this.gridColumn44 = new GridColumn(), this.gridColumn45 = new GridColumn(), this.gridColumn46 = new GridColumn(),
                this.gridColumn47 = new GridColumn(), this.gridColumn48 = new GridColumn(), this.gridColumn49 = new GridColumn(), this.gridColumn50 = new GridColumn());
            ThauDuAn(this.layoutControl5, this.layoutControlGroup4, this.layoutControlItem7, this.gc_NCC, this.gv_NCC, this.repositoryItemMemoEdit3,
                this.gridColumn64 = new GridColumn(), this.gridColumn65 = new GridColumn(), this.gridColumn66 = new GridColumn(), this.gridColumn67 = new GridColumn(),
                this.gridColumn68 = new GridColumn(), this.gridColumn69 = new GridColumn(), this.gridColumn70 = new GridColumn(), this.gridColumn71 = new GridColumn());
            ThauDuAn(this.layoutControl6, this.layoutControlGroup5, this.layoutControlItem13, this.gc_ThauChinh, this.gv_ThauChinh, this.repositoryItemMemoEdit4,
                this.gridColumn91 = new GridColumn(), this.gridColumn92 = new GridColumn(), this.gridColumn93 = new GridColumn(), this.gridColumn94 = new GridColumn(),
                this.gridColumn95 = new GridColumn(), this.gridColumn96 = new GridColumn(), this.gridColumn97 = new GridColumn(), this.gridColumn98 = new GridColumn());
            // The move to another category is offered for subcontractors, teams and suppliers.
            this.gv_NTP.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gv_NTP_PopupMenuShowing);
            this.gv_NTTD.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gv_NTP_PopupMenuShowing);
            this.gv_NCC.PopupMenuShowing += new PopupMenuShowingEventHandler(this.gv_NTP_PopupMenuShowing);
            this.m_openFileDialog.Filter = "Excel Files|*.xls;*.xlsx;*.xlsm";
            // 
            // Uc_DanhSachNhaThau
            // 
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "Uc_DanhSachNhaThau";
            this.Size = new System.Drawing.Size(1080, 560);
            this.Load += new System.EventHandler(this.Uc_DanhSachNhaThau_Load);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>A visible column at the next place; not editable when allowEdit is false.</summary>
        private static GridColumn Cot(GridColumn column, string fieldName, string caption, int width = 100, RepositoryItem edit = null, bool allowEdit = true)
        {
            column.Name = "col" + fieldName;
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Width = width;
            column.ColumnEdit = edit;
            column.OptionsColumn.AllowEdit = allowEdit;
            column.Visible = true;
            return column;
        }

        /// <summary>
        /// A tab of the project's units: the unit's name in the project (TenNhaThau, saved in the unit
        /// table) and, linked through CodeDanhSachNhaThau, its row of the company list (saved there);
        /// the sum of its contracts is shown only.
        /// </summary>
        private void ThauDuAn(DevExpress.XtraLayout.LayoutControl layout, DevExpress.XtraLayout.LayoutControlGroup group, DevExpress.XtraLayout.LayoutControlItem item,
            DevExpress.XtraGrid.GridControl gc, GridView gv, RepositoryItemMemoEdit memo, params GridColumn[] columns)
        {
            layout.Dock = System.Windows.Forms.DockStyle.Fill;
            layout.Root = group;
            group.GroupBordersVisible = false;
            group.Items.Add(item);
            item.Control = gc;
            item.Location = new System.Drawing.Point(0, 0);
            item.Size = new System.Drawing.Size(1070, 456);
            gc.RepositoryItems.Add(memo);
            gc.MainView = gv;
            gv.OptionsView.ColumnAutoWidth = false;
            gv.OptionsSelection.MultiSelect = true;
            gv.Columns.AddRange(new GridColumn[]
            {
                Cot(columns[0], "STT", "STT", 40, null, false),
                Cot(columns[1], "TenNhaThau", "Tên trong dự án", 220, memo),
                Cot(columns[2], "Ten", "Tên trong danh sách công ty", 220, memo),
                Cot(columns[3], "MaNhaThau", "Mã nhà thầu"),
                Cot(columns[4], "DienThoai", "Điện thoại"),
                Cot(columns[5], "DiaChi", "Địa chỉ", 150),
                Cot(columns[6], "MaSoThue", "Mã số thuế"),
                Cot(columns[7], "HDTongHop", "Tổng giá trị hợp đồng", 130, null, false),
            });
            gv.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gv_NTP_CellValueChanged);
        }
    }
}
