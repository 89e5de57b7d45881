namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_BaoCaoDongTienTheoNgayThangNam
    {
        /// <summary>
        /// The report preview fills the form; the options sit in the folding pane on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uc_BaoCao1 = new Controls.BaoCao.uc_BaoCao();
            this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.lc_Tong = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.slke_ThongTinDuAn = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.slke_ChonMauBaoCao = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.de_begin = new DevExpress.XtraEditors.DateEdit();
            this.cbe_DonViTinh = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbe_CachLocKyTH = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ce_TuDongCachDong = new DevExpress.XtraEditors.CheckEdit();
            this.de_NBD = new DevExpress.XtraEditors.DateEdit();
            this.de_NKT = new DevExpress.XtraEditors.DateEdit();
            this.se_BuocNhayNgay = new DevExpress.XtraEditors.SpinEdit();
            this.de_ThangBD = new DevExpress.XtraEditors.DateEdit();
            this.cbbe_WeekBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.de_ThangKT = new DevExpress.XtraEditors.DateEdit();
            this.cbbe_WeekEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ce_XuatTheoDA = new DevExpress.XtraEditors.CheckEdit();
            this.Cbe_LoaiNT = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.ce_LayTheoHDPK = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_NgayXuat = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_ThongSoCaiDat = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_CachLoc = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_LocTuDo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BuocNhayNgay = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_LocTheoThang = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_TuanBD = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_TuanKetThuc = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_BuocNhayThang = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_XuatTheoDA = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_LoaiNT = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_XuatTheoHDPK = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Tong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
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
            // 
            // navigationPane1
            // 
            this.navigationPane1.Controls.Add(this.navigationPage1);
            this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Right;
            this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
            this.navigationPane1.Name = "navigationPane1";
            this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1});
            this.navigationPane1.RegularSize = new System.Drawing.Size(380, 700);
            this.navigationPane1.State = DevExpress.XtraBars.Navigation.NavigationPaneState.Expanded;
            this.navigationPane1.Text = "Cài đặt";
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "Cài đặt báo cáo";
            this.navigationPage1.Controls.Add(this.lc_Tong);
            this.navigationPage1.Name = "navigationPage1";
            // 
            // lc_Tong
            // 
            this.lc_Tong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_Tong.Name = "lc_Tong";
            this.lc_Tong.Root = this.Root;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1, this.layoutControlItem4, this.lci_NgayXuat, this.lcg_ThongSoCaiDat, this.lcg_LocTuDo, this.lcg_LocTheoThang, this.lci_XuatTheoDA, this.lci_LoaiNT, this.lci_XuatTheoHDPK});
            this.Root.Name = "Root";
            // 
            // slke_ThongTinDuAn
            // 
            this.slke_ThongTinDuAn.Name = "slke_ThongTinDuAn";
            this.slke_ThongTinDuAn.Properties.DisplayMember = "TenDuAn";
            this.slke_ThongTinDuAn.Properties.ValueMember = "Code";
            this.slke_ThongTinDuAn.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn102});
            this.gridColumn102.Caption = "Tên dự án";
            this.gridColumn102.FieldName = "TenDuAn";
            this.gridColumn102.Visible = true;
            // 
            // slke_ChonMauBaoCao
            // 
            this.slke_ChonMauBaoCao.Name = "slke_ChonMauBaoCao";
            this.slke_ChonMauBaoCao.Properties.DisplayMember = "FileName";
            this.slke_ChonMauBaoCao.Properties.PopupView = this.gridView1;
            this.slke_ChonMauBaoCao.EditValueChanged += new System.EventHandler(this.slke_ChonMauBaoCao_EditValueChanged);
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridColumn1.Caption = "Mẫu báo cáo";
            this.gridColumn1.FieldName = "FileName";
            this.gridColumn1.Visible = true;
            // 
            // de_begin
            // 
            this.de_begin.Name = "de_begin";
            // 
            // cbe_DonViTinh
            // 
            this.cbe_DonViTinh.Name = "cbe_DonViTinh";
            this.cbe_DonViTinh.Properties.Items.AddRange(new object[] {
            "Đồng", "Trăm nghìn đồng", "Triệu đồng", "Trăm triệu đồng"});
            this.cbe_DonViTinh.EditValue = "Đồng";
            // 
            // cbe_CachLocKyTH
            // 
            this.cbe_CachLocKyTH.Name = "cbe_CachLocKyTH";
            this.cbe_CachLocKyTH.Properties.Items.AddRange(new object[] {
            "Lọc tự do theo ngày", "Theo nửa tháng", "Theo tháng"});
            this.cbe_CachLocKyTH.EditValue = "Lọc tự do theo ngày";
            this.cbe_CachLocKyTH.SelectedIndexChanged += new System.EventHandler(this.cbe_CachLocKyTH_SelectedIndexChanged);
            // 
            // ce_TuDongCachDong
            // 
            this.ce_TuDongCachDong.Name = "ce_TuDongCachDong";
            this.ce_TuDongCachDong.Properties.Caption = "Tự động cách dòng";
            // 
            // de_NBD
            // 
            this.de_NBD.Name = "de_NBD";
            // 
            // de_NKT
            // 
            this.de_NKT.Name = "de_NKT";
            // 
            // se_BuocNhayNgay
            // 
            this.se_BuocNhayNgay.EditValue = new decimal(6);
            this.se_BuocNhayNgay.Name = "se_BuocNhayNgay";
            this.se_BuocNhayNgay.Properties.IsFloatValue = false;
            this.se_BuocNhayNgay.Properties.MaxValue = new decimal(365);
            // 
            // de_ThangBD
            // 
            this.de_ThangBD.Name = "de_ThangBD";
            // 
            // cbbe_WeekBegin
            // 
            this.cbbe_WeekBegin.Name = "cbbe_WeekBegin";
            this.cbbe_WeekBegin.Properties.Items.AddRange(new object[] {
            "W.1-2", "W.3-4"});
            this.cbbe_WeekBegin.EditValue = "W.1-2";
            // 
            // de_ThangKT
            // 
            this.de_ThangKT.Name = "de_ThangKT";
            // 
            // cbbe_WeekEnd
            // 
            this.cbbe_WeekEnd.Name = "cbbe_WeekEnd";
            this.cbbe_WeekEnd.Properties.Items.AddRange(new object[] {
            "W.1-2", "W.3-4"});
            this.cbbe_WeekEnd.EditValue = "W.3-4";
            // 
            // ce_XuatTheoDA
            // 
            this.ce_XuatTheoDA.Name = "ce_XuatTheoDA";
            this.ce_XuatTheoDA.Properties.Caption = "Xuất theo dự án";
            this.ce_XuatTheoDA.CheckedChanged += new System.EventHandler(this.ce_XuatTheoDA_CheckedChanged);
            // 
            // Cbe_LoaiNT
            // 
            this.Cbe_LoaiNT.Enabled = false;
            this.Cbe_LoaiNT.Name = "Cbe_LoaiNT";
            this.Cbe_LoaiNT.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DVTH.CodeNhaThau", "Nhà thầu chính", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DVTH.CodeNhaThauPhu", "Nhà thầu phụ", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DVTH.CodeToDoi", "Tổ đội thi công", System.Windows.Forms.CheckState.Unchecked),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("DVTH.CodeNCC", "Nhà cung cấp", System.Windows.Forms.CheckState.Unchecked)});
            // 
            // ce_LayTheoHDPK
            // 
            this.ce_LayTheoHDPK.Name = "ce_LayTheoHDPK";
            this.ce_LayTheoHDPK.Properties.Caption = "Lấy giá trị theo HĐ phân khai";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.slke_ThongTinDuAn;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem1.Text = "Dự án";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.slke_ChonMauBaoCao;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem4.Text = "Mẫu báo cáo";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_NgayXuat
            // 
            this.lci_NgayXuat.Control = this.de_begin;
            this.lci_NgayXuat.Location = new System.Drawing.Point(0, 60);
            this.lci_NgayXuat.Name = "lci_NgayXuat";
            this.lci_NgayXuat.Size = new System.Drawing.Size(330, 30);
            this.lci_NgayXuat.Text = "Ngày xuất";
            this.lci_NgayXuat.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lcg_ThongSoCaiDat
            // 
            this.lcg_ThongSoCaiDat.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12, this.lci_CachLoc, this.layoutControlItem5});
            this.lcg_ThongSoCaiDat.Location = new System.Drawing.Point(0, 95);
            this.lcg_ThongSoCaiDat.Name = "lcg_ThongSoCaiDat";
            this.lcg_ThongSoCaiDat.Size = new System.Drawing.Size(340, 110);
            this.lcg_ThongSoCaiDat.Text = "Thông số cài đặt";
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.cbe_DonViTinh;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem12.Text = "Đơn vị tính";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_CachLoc
            // 
            this.lci_CachLoc.Control = this.cbe_CachLocKyTH;
            this.lci_CachLoc.Location = new System.Drawing.Point(0, 30);
            this.lci_CachLoc.Name = "lci_CachLoc";
            this.lci_CachLoc.Size = new System.Drawing.Size(330, 30);
            this.lci_CachLoc.Text = "Cách lọc kỳ";
            this.lci_CachLoc.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ce_TuDongCachDong;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem5.Text = "";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(115, 13);
            this.layoutControlItem5.TextVisible = false;
            // 
            // lcg_LocTuDo
            // 
            this.lcg_LocTuDo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2, this.layoutControlItem3, this.lci_BuocNhayNgay});
            this.lcg_LocTuDo.Location = new System.Drawing.Point(0, 210);
            this.lcg_LocTuDo.Name = "lcg_LocTuDo";
            this.lcg_LocTuDo.Size = new System.Drawing.Size(340, 110);
            this.lcg_LocTuDo.Text = "Lọc tự do";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.de_NBD;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem2.Text = "Từ ngày";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.de_NKT;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem3.Text = "Đến ngày";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_BuocNhayNgay
            // 
            this.lci_BuocNhayNgay.Control = this.se_BuocNhayNgay;
            this.lci_BuocNhayNgay.Location = new System.Drawing.Point(0, 60);
            this.lci_BuocNhayNgay.Name = "lci_BuocNhayNgay";
            this.lci_BuocNhayNgay.Size = new System.Drawing.Size(330, 30);
            this.lci_BuocNhayNgay.Text = "Bước nhảy (ngày)";
            this.lci_BuocNhayNgay.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lcg_LocTheoThang
            // 
            this.lcg_LocTheoThang.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6, this.lci_TuanBD, this.layoutControlItem7, this.lci_TuanKetThuc, this.lci_BuocNhayThang});
            this.lcg_LocTheoThang.Location = new System.Drawing.Point(0, 325);
            this.lcg_LocTheoThang.Name = "lcg_LocTheoThang";
            this.lcg_LocTheoThang.Size = new System.Drawing.Size(340, 170);
            this.lcg_LocTheoThang.Text = "Lọc theo tháng";
            this.lcg_LocTheoThang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.de_ThangBD;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem6.Text = "Tháng bắt đầu";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_TuanBD
            // 
            this.lci_TuanBD.Control = this.cbbe_WeekBegin;
            this.lci_TuanBD.Location = new System.Drawing.Point(0, 30);
            this.lci_TuanBD.Name = "lci_TuanBD";
            this.lci_TuanBD.Size = new System.Drawing.Size(330, 30);
            this.lci_TuanBD.Text = "Nửa tháng bắt đầu";
            this.lci_TuanBD.TextSize = new System.Drawing.Size(115, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.de_ThangKT;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(330, 30);
            this.layoutControlItem7.Text = "Tháng kết thúc";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_TuanKetThuc
            // 
            this.lci_TuanKetThuc.Control = this.cbbe_WeekEnd;
            this.lci_TuanKetThuc.Location = new System.Drawing.Point(0, 90);
            this.lci_TuanKetThuc.Name = "lci_TuanKetThuc";
            this.lci_TuanKetThuc.Size = new System.Drawing.Size(330, 30);
            this.lci_TuanKetThuc.Text = "Nửa tháng kết thúc";
            this.lci_TuanKetThuc.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_BuocNhayThang
            // 
            this.lci_BuocNhayThang.Location = new System.Drawing.Point(0, 120);
            this.lci_BuocNhayThang.Name = "lci_BuocNhayThang";
            this.lci_BuocNhayThang.Size = new System.Drawing.Size(330, 30);
            this.lci_BuocNhayThang.Text = "";
            this.lci_BuocNhayThang.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_XuatTheoDA
            // 
            this.lci_XuatTheoDA.Control = this.ce_XuatTheoDA;
            this.lci_XuatTheoDA.Location = new System.Drawing.Point(0, 500);
            this.lci_XuatTheoDA.Name = "lci_XuatTheoDA";
            this.lci_XuatTheoDA.Size = new System.Drawing.Size(330, 30);
            this.lci_XuatTheoDA.Text = "";
            this.lci_XuatTheoDA.TextSize = new System.Drawing.Size(115, 13);
            this.lci_XuatTheoDA.TextVisible = false;
            // 
            // lci_LoaiNT
            // 
            this.lci_LoaiNT.Control = this.Cbe_LoaiNT;
            this.lci_LoaiNT.Location = new System.Drawing.Point(0, 530);
            this.lci_LoaiNT.Name = "lci_LoaiNT";
            this.lci_LoaiNT.Size = new System.Drawing.Size(330, 30);
            this.lci_LoaiNT.Text = "Loại nhà thầu";
            this.lci_LoaiNT.TextSize = new System.Drawing.Size(115, 13);
            // 
            // lci_XuatTheoHDPK
            // 
            this.lci_XuatTheoHDPK.Control = this.ce_LayTheoHDPK;
            this.lci_XuatTheoHDPK.Location = new System.Drawing.Point(0, 560);
            this.lci_XuatTheoHDPK.Name = "lci_XuatTheoHDPK";
            this.lci_XuatTheoHDPK.Size = new System.Drawing.Size(330, 30);
            this.lci_XuatTheoHDPK.Text = "";
            this.lci_XuatTheoHDPK.TextSize = new System.Drawing.Size(115, 13);
            this.lci_XuatTheoHDPK.TextVisible = false;
            // 
            // XtraForm_BaoCaoDongTienTheoNgayThangNam
            // 
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.uc_BaoCao1);
            this.Controls.Add(this.navigationPane1);
            this.Name = "XtraForm_BaoCaoDongTienTheoNgayThangNam";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Báo cáo dòng tiền theo ngày, tháng, năm";
            this.Load += new System.EventHandler(this.XtraForm_BaoCaoDongTienTheoNgayThangNam_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lc_Tong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
            this.navigationPane1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
