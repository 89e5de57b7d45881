namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_XuatBaoCaoVatLieu
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uc_BaoCao1 = new PhanMemQuanLyThiCong.Controls.BaoCao.uc_BaoCao();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rb_off = new System.Windows.Forms.RadioButton();
            this.slke_ChonMauBaoCao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.slke_ThongTinDuAn = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrl_DonViThucHienDuAn = new PhanMemQuanLyThiCong.Controls.Ctrl_DonViThucHienDuAn();
            this.de_begin = new DevExpress.XtraEditors.DateEdit();
            this.rg_XuatTheo = new DevExpress.XtraEditors.RadioGroup();
            this.de_StartDatePrevPeriod = new DevExpress.XtraEditors.DateEdit();
            this.de_EndDatePrevPeriod = new DevExpress.XtraEditors.DateEdit();
            this.cbe_DotBatDau = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_DotKetThuc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.de_Nam = new DevExpress.XtraEditors.DateEdit();
            this.de_ThangBD = new DevExpress.XtraEditors.DateEdit();
            this.de_ThangKT = new DevExpress.XtraEditors.DateEdit();
            this.ce_AllDuAn = new DevExpress.XtraEditors.CheckEdit();
            this.ce_HienChiTiet = new DevExpress.XtraEditors.CheckEdit();
            this.rg_ExportMode = new DevExpress.XtraEditors.RadioGroup();
            this.ce_LayTheoCungUngTP = new DevExpress.XtraEditors.CheckEdit();
            this.sb_GopVatTu = new DevExpress.XtraEditors.SimpleButton();
            this.sb_GopNC = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Cost = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Synthetic = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_DonViThucHien = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_NgayXuat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lct_XuatTheo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_TheoKy = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_Ky = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lcg_KyTruoc = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_KyNay = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcgTheoThang = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_TDKH_CaiDatNgayNghi = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_HienChiTiet = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_LayTheoCongTrinh = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_LayTheoThauPhu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_VatTu = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_NhanCong = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_OtherCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CostSynthetic = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.navigationPane1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uc_BaoCao1
            // 
            this.uc_BaoCao1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_BaoCao1.Name = "uc_BaoCao1";
            this.uc_BaoCao1.CustomPreviewIndexChanged += new System.EventHandler(this.uc_BaoCao1_CustomPreviewIndexChanged);
            this.uc_BaoCao1.CustomExportMau += new System.EventHandler(this.uc_BaoCao1_CustomExportMau);
            this.uc_BaoCao1.CustomSpreadsheetPopupMenuShowing += new DevExpress.XtraSpreadsheet.PopupMenuShowingEventHandler(this.uc_BaoCao1_CustomSpreadsheetPopupMenuShowing);
            this.uc_BaoCao1.SpreadSheet.ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.uc_BaoCao1_ActiveWS);
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Controls.Add(this.navigationPage2);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { this.navigationPage1, this.navigationPage2 });
            this.navigationPane1.RegularSize = new System.Drawing.Size(340, 700);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Expanded;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "Tùy chọn";
            this.navigationPage1.Controls.Add(this.layoutControl1);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage2.Caption = "Khác";
            this.navigationPage2.Name = "navigationPage2";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // editors
            // 
            this.rb_off.Name = "rb_off";
            this.rb_off.Text = "off";
            this.slke_ChonMauBaoCao.Name = "slke_ChonMauBaoCao";
            this.slke_ChonMauBaoCao.Properties.DisplayMember = "FileName";
            this.slke_ChonMauBaoCao.Properties.PopupView = this.gridView1;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1 });
            this.gridColumn1.Caption = "Mẫu báo cáo";
            this.gridColumn1.FieldName = "FileName";
            this.gridColumn1.Visible = true;
            this.slke_ChonMauBaoCao.EditValueChanged += new System.EventHandler(this.slke_ChonMauBaoCao_EditValueChanged);
            this.slke_ThongTinDuAn.Name = "slke_ThongTinDuAn";
            this.slke_ThongTinDuAn.Properties.DisplayMember = "TenDuAn";
            this.slke_ThongTinDuAn.Properties.ValueMember = "Code";
            this.slke_ThongTinDuAn.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn102 });
            this.gridColumn102.Caption = "Tên dự án";
            this.gridColumn102.FieldName = "TenDuAn";
            this.gridColumn102.Visible = true;
            this.slke_ThongTinDuAn.EditValueChanged += new System.EventHandler(this.slke_ThongTinDuAn_EditValueChanged);
            this.ctrl_DonViThucHienDuAn.Name = "ctrl_DonViThucHienDuAn";
            this.ctrl_DonViThucHienDuAn.Load += new System.EventHandler(this.ctrl_DonViThucHienDuAn_Load);
            this.ctrl_DonViThucHienDuAn.SelectedDVTHChanged += new System.EventHandler(this.Fcn_LoadDotVatTu);
            this.de_begin.Name = "de_begin";
            this.de_begin.EditValueChanged += new System.EventHandler(this.de_begin_EditValueChanged);
            this.rg_XuatTheo.Name = "rg_XuatTheo";
            this.rg_XuatTheo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Theo ngày"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Theo đợt")});
            this.rg_XuatTheo.EditValue = 0;
            this.de_StartDatePrevPeriod.Name = "de_StartDatePrevPeriod";
            this.de_EndDatePrevPeriod.Name = "de_EndDatePrevPeriod";
            this.cbe_DotBatDau.Name = "cbe_DotBatDau";
            this.cbe_DotKetThuc.Name = "cbe_DotKetThuc";
            this.de_Nam.Name = "de_Nam";
            this.de_Nam.EditValueChanged += new System.EventHandler(this.de_Nam_EditValueChanged);
            this.de_ThangBD.Name = "de_ThangBD";
            this.de_ThangKT.Name = "de_ThangKT";
            this.ce_AllDuAn.Name = "ce_AllDuAn";
            this.ce_AllDuAn.Properties.Caption = "Tất cả dự án";
            this.ce_HienChiTiet.Name = "ce_HienChiTiet";
            this.ce_HienChiTiet.Properties.Caption = "Hiện chi tiết";
            this.ce_HienChiTiet.Checked = true;
            this.rg_ExportMode.Name = "rg_ExportMode";
            this.rg_ExportMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Hạng mục") { AccessibleName = "HangMuc" },
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Công trình") { AccessibleName = "CongTrinh" },
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Dự án") { AccessibleName = "DuAn" }});
            this.rg_ExportMode.EditValue = 0;
            this.rg_ExportMode.SelectedIndexChanged += new System.EventHandler(this.rg_ExportMode_SelectedIndexChanged);
            this.ce_LayTheoCungUngTP.Name = "ce_LayTheoCungUngTP";
            this.ce_LayTheoCungUngTP.Properties.Caption = "Lấy theo cung ứng thầu phụ";
            this.sb_GopVatTu.Name = "sb_GopVatTu";
            this.sb_GopVatTu.Text = "Gộp vật tư";
            this.sb_GopVatTu.Click += new System.EventHandler(this.sb_GopVatTu_Click);
            this.sb_GopNC.Name = "sb_GopNC";
            this.sb_GopNC.Text = "Gộp nhân công";
            this.sb_GopNC.Click += new System.EventHandler(this.sb_GopNC_Click);
            this.bt_Cost.Name = "bt_Cost";
            this.bt_Cost.Text = "Quản lý chi phí";
            this.bt_Cost.Click += new System.EventHandler(this.bt_Cost_Click);
            this.bt_Synthetic.Name = "bt_Synthetic";
            this.bt_Synthetic.Text = "Tải lại chi phí khác";
            this.bt_Synthetic.Click += new System.EventHandler(this.bt_Synthetic_Click);
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Name = "Root";
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1, this.lcg_TheoKy, this.lcgTheoThang, this.lcg_TDKH_CaiDatNgayNghi,
            this.layoutControlItem10, this.layoutControlItem14, this.emptySpaceItem2});
            this.layoutControlGroup1.Text = "Báo cáo";
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.layoutControlItem4, this.lci_DonViThucHien, this.lci_NgayXuat, this.lct_XuatTheo});
            this.Item(this.layoutControlItem1, this.slke_ChonMauBaoCao, "Mẫu báo cáo", 0);
            this.Item(this.layoutControlItem4, this.slke_ThongTinDuAn, "Dự án", 1);
            this.Item(this.lci_DonViThucHien, this.ctrl_DonViThucHienDuAn, "Đơn vị thực hiện", 2);
            this.Item(this.lci_NgayXuat, this.de_begin, "Ngày báo cáo", 3);
            this.Item(this.lct_XuatTheo, this.rg_XuatTheo, "Xuất theo", 4);
            // Kỳ trước (dates) and kỳ này (batches); the months of the monthly report take their place.
            this.lcg_TheoKy.GroupBordersVisible = false;
            this.lcg_TheoKy.Location = new System.Drawing.Point(0, 170);
            this.lcg_TheoKy.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lcg_KyTruoc, this.lcg_KyNay });
            this.lcg_KyTruoc.Text = "Kỳ trước";
            this.lcg_KyTruoc.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem3, this.layoutControlItem5 });
            this.Item(this.layoutControlItem3, this.de_StartDatePrevPeriod, "Từ ngày", 0);
            this.Item(this.layoutControlItem5, this.de_EndDatePrevPeriod, "Đến ngày", 1);
            this.lcg_KyNay.Text = "Kỳ này (theo đợt)";
            this.lcg_KyNay.Location = new System.Drawing.Point(0, 80);
            this.lcg_KyNay.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem6, this.layoutControlItem7 });
            this.Item(this.layoutControlItem6, this.cbe_DotBatDau, "Đợt bắt đầu", 0);
            this.Item(this.layoutControlItem7, this.cbe_DotKetThuc, "Đợt kết thúc", 1);
            this.lcg_Ky.Name = "lcg_Ky";
            this.lcgTheoThang.Text = "Theo tháng";
            this.lcgTheoThang.Location = new System.Drawing.Point(0, 170);
            this.lcgTheoThang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lcgTheoThang.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8, this.layoutControlItem9, this.layoutControlItem2, this.layoutControlItem11});
            this.Item(this.layoutControlItem8, this.de_Nam, "Năm", 0);
            this.Item(this.layoutControlItem9, this.de_ThangBD, "Từ tháng", 1);
            this.Item(this.layoutControlItem2, this.de_ThangKT, "Đến tháng", 2);
            this.Item(this.layoutControlItem11, this.ce_AllDuAn, "", 3);
            // Options of the supply plan.
            this.lcg_TDKH_CaiDatNgayNghi.Text = "Kế hoạch cung ứng";
            this.lcg_TDKH_CaiDatNgayNghi.Location = new System.Drawing.Point(0, 330);
            this.lcg_TDKH_CaiDatNgayNghi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_HienChiTiet, this.lci_LayTheoCongTrinh, this.lci_LayTheoThauPhu, this.lci_VatTu, this.lci_NhanCong, this.lci_OtherCost, this.lci_CostSynthetic});
            this.Item(this.lci_HienChiTiet, this.ce_HienChiTiet, "", 0);
            this.Item(this.lci_LayTheoCongTrinh, this.rg_ExportMode, "Lấy theo", 1);
            this.lci_LayTheoCongTrinh.Size = new System.Drawing.Size(296, 56);
            this.Item(this.lci_LayTheoThauPhu, this.ce_LayTheoCungUngTP, "", 3);
            this.Item(this.lci_VatTu, this.sb_GopVatTu, "", 4);
            this.Item(this.lci_NhanCong, this.sb_GopNC, "", 5);
            this.Item(this.lci_OtherCost, this.bt_Cost, "", 6);
            this.Item(this.lci_CostSynthetic, this.bt_Synthetic, "", 7);
            this.Item(this.layoutControlItem10, this.rb_off, "", 0);
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem14.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 580);
            // 
            // XtraForm_XuatBaoCaoVatLieu
            // 
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.uc_BaoCao1);
            this.Controls.Add(this.navigationPane1);
            this.Name = "XtraForm_XuatBaoCaoVatLieu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Xuất báo cáo vật liệu";
            this.Load += new System.EventHandler(this.XtraForm_XuatBaoCaoVatLieu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPage1.ResumeLayout(false);
            this.navigationPane1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>Places a labelled control as the row-th line of its group.</summary>
        private void Item(DevExpress.XtraLayout.LayoutControlItem item, System.Windows.Forms.Control control, string text, int row)
        {
            item.Control = control;
            item.Text = text;
            item.TextVisible = text.Length > 0;
            item.TextSize = new System.Drawing.Size(100, 13);
            if (item.Location.IsEmpty) item.Location = new System.Drawing.Point(0, row * 28);
            if (item.Size.IsEmpty) item.Size = new System.Drawing.Size(296, 28);
        }

        #endregion
    }
}
