
/*
 * Sets layout, captions and event handlers for the Excel import form's controls, then calls
 * EndInit on them.
 */
namespace PhanMemQuanLyThiCong
{
    public partial class Form_ImportExcel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only configures existing fields, so they must already be created.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ImportExcel));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_MaVatTu).Size = new System.Drawing.Size(511, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_MaVatTu).Text = "Mã hiệu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_MaVatTu).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_TenVatLieu.Control = this.txt_VL_TenVL;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).Name = "VatLieu_TenVatLieu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).Size = new System.Drawing.Size(511, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).Text = "Tên vật tư";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_TenVatLieu).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_DonVi.Control = this.txt_VL_Donvi;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).Name = "VatLieu_DonVi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).Size = new System.Drawing.Size(511, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).Text = "Đơn vị";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonVi).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.cbb_VL_tensheet;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Location = new System.Drawing.Point(498, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).MinSize = new System.Drawing.Size(180, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Name = "layoutControlItem26";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Size = new System.Drawing.Size(624, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).Text = "Sheet Vật Tư";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem26).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_KhoiLuong.Control = this.txt_VL_Khoiluong;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).Name = "VatLieu_KhoiLuong";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).Size = new System.Drawing.Size(511, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).Text = "Khối lượng";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_KhoiLuong).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_DonGia.Control = this.txt_VL_Dongia;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).Location = new System.Drawing.Point(0, 120);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).Name = "VatLieu_DonGia";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).Size = new System.Drawing.Size(511, 192);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).Text = "Đơn giá";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.VatLieu_DonGia).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)(this.lcg_GiaThang.Items)).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GiaThang_STT,
            this.emptySpaceItem10,
            this.layoutControlItem67,
            this.GiaThang_DonGia,
            this.GiaThang_MaHieu,
            this.GiaThang_TenVatTu,
            this.GiaThang_DonVi});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcg_GiaThang).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcg_GiaThang).Name = "lcg_GiaThang";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcg_GiaThang).Size = new System.Drawing.Size(1122, 312);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.lcg_GiaThang).Text = "Giá tháng";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).AppearanceItemCaption.Options.UseForeColor = true;
            this.GiaThang_STT.Control = this.te_GiaThangSTT;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).Name = "GiaThang_STT";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).Size = new System.Drawing.Size(560, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).Text = "STT";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_STT).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.LayoutControlItem)this.emptySpaceItem10).AllowHotTrack = false;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Location = new System.Drawing.Point(560, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Name = "emptySpaceItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).Size = new System.Drawing.Size(562, 288);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.emptySpaceItem10).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem67.Control = this.cbe_GiaThang;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Location = new System.Drawing.Point(560, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Name = "layoutControlItem67";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Size = new System.Drawing.Size(562, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).Text = "Sheet giá tháng";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem67).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).AppearanceItemCaption.Options.UseForeColor = true;
            this.GiaThang_DonGia.Control = this.te_GiaThangDonGia;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).Location = new System.Drawing.Point(0, 96);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).Name = "GiaThang_DonGia";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).Size = new System.Drawing.Size(560, 216);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).Text = "Đơn giá";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonGia).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).AppearanceItemCaption.Options.UseForeColor = true;
            this.GiaThang_MaHieu.Control = this.te_GiaThangMaVT;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).Location = new System.Drawing.Point(0, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).Name = "GiaThang_MaHieu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).Size = new System.Drawing.Size(560, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).Text = "Mã vật tư";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_MaHieu).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).AppearanceItemCaption.Options.UseForeColor = true;
            this.GiaThang_TenVatTu.Control = this.te_GiaThangTenVT;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).Location = new System.Drawing.Point(0, 48);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).Name = "GiaThang_TenVatTu";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).Size = new System.Drawing.Size(560, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).Text = "Tên vật tư";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_TenVatTu).TextSize = new System.Drawing.Size(198, 15);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).AppearanceItemCaption.Options.UseForeColor = true;
            this.GiaThang_DonVi.Control = this.te_GiaThangDonVi;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).Location = new System.Drawing.Point(0, 72);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).Name = "GiaThang_DonVi";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).Size = new System.Drawing.Size(560, 24);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).Text = "Đơn vị ";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.GiaThang_DonVi).TextSize = new System.Drawing.Size(198, 15);
            this.layoutControl4.Controls.Add(this.sb_ChonLaiFile);
            this.layoutControl4.Controls.Add(this.cbe_MauCongTrinh);
            this.layoutControl4.Controls.Add(this.hLE_File);
            this.layoutControl4.Controls.Add(this.labelControl2);
            this.layoutControl4.Controls.Add(this.sb_Huy);
            this.layoutControl4.Controls.Add(this.sb_ReadExcel);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3190, 87, 650, 400);
            this.layoutControl4.Root = this.layoutControlGroup12;
            this.layoutControl4.Size = new System.Drawing.Size(267, 367);
            this.layoutControl4.TabIndex = 1;
            this.layoutControl4.Text = "layoutControl1";
            this.sb_ChonLaiFile.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.sb_ChonLaiFile.Appearance.BorderColor = System.Drawing.Color.Yellow;
            this.sb_ChonLaiFile.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.sb_ChonLaiFile.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sb_ChonLaiFile.Appearance.Options.UseBackColor = true;
            this.sb_ChonLaiFile.Appearance.Options.UseBorderColor = true;
            this.sb_ChonLaiFile.Appearance.Options.UseFont = true;
            this.sb_ChonLaiFile.Appearance.Options.UseForeColor = true;
            this.sb_ChonLaiFile.ImageOptions.Image = global::PhanMemQuanLyThiCong.Properties.Resources.exporttoxlsx_32x32;
            this.sb_ChonLaiFile.Location = new System.Drawing.Point(12, 107);
            this.sb_ChonLaiFile.Name = "sb_ChonLaiFile";
            this.sb_ChonLaiFile.Size = new System.Drawing.Size(243, 44);
            this.sb_ChonLaiFile.StyleController = this.layoutControl4;
            this.sb_ChonLaiFile.TabIndex = 13;
            this.sb_ChonLaiFile.Text = "Chọn lại File đọc vào";
            this.sb_ChonLaiFile.Click += new System.EventHandler(this.sb_ChonLaiFile_Click);
            // 
            // cbe_MauCongTrinh
            // 
            this.cbe_MauCongTrinh.Location = new System.Drawing.Point(108, 12);
            this.cbe_MauCongTrinh.Name = "cbe_MauCongTrinh";
            this.cbe_MauCongTrinh.Properties.Appearance.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.cbe_MauCongTrinh.Properties.Appearance.Options.UseFont = true;
            this.cbe_MauCongTrinh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_MauCongTrinh.Properties.Items.AddRange(new object[] {
            "Dự toán Bắc-Nam",
            "Không có mẫu sẵn",
            "Mẫu dự toán Quản lý thi công",
            "Nghiệm thu 360",
            "Mẫu dự toán-Dự thầu GXD",
            "Dự toán Hitosoft",
            "Dự toán Delta",
            "Dự toán G8",
            "Dự toán F1",
            "Dự toán Eta",
            "Mẫu dtPro MyHouse",
            "Đọc thủ công lấy hao phí",
            "Mẫu giao thông",
            "Mẫu giao thông Trường Sơn",
            "Mẫu giao thông 1 Trường sơn",
            "Mẫu giao thông 2 Trường sơn",
            "Mẫu thủ công Bộ giao thông",
            "Mẫu giao thông chung Trường Sơn",
            "Mẫu Cần Thơ Kiên Giang",
            "Mẫu Kiên Giang Cà Mau ",
            "Mẫu thủ công hao phí số 1",
            "Mẫu giao thông số 1",
            "Mẫu thủ công hao phí Dò tìm Mã hiệu"});
            this.cbe_MauCongTrinh.Size = new System.Drawing.Size(147, 22);
            this.cbe_MauCongTrinh.StyleController = this.layoutControl4;
            this.cbe_MauCongTrinh.TabIndex = 12;
            this.cbe_MauCongTrinh.SelectedIndexChanged += new System.EventHandler(this.cbe_MauCongTrinh_SelectedIndexChanged);
            // 
            // hLE_File
            // 
            this.hLE_File.Location = new System.Drawing.Point(24, 71);
            this.hLE_File.Name = "hLE_File";
            this.hLE_File.Size = new System.Drawing.Size(219, 20);
            this.hLE_File.StyleController = this.layoutControl4;
            this.hLE_File.TabIndex = 11;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 195);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(243, 111);
            this.labelControl2.StyleController = this.layoutControl4;
            this.labelControl2.TabIndex = 10;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // sb_Huy
            // 
            this.sb_Huy.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.sb_Huy.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.sb_Huy.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sb_Huy.Appearance.Options.UseBackColor = true;
            this.sb_Huy.Appearance.Options.UseBorderColor = true;
            this.sb_Huy.Appearance.Options.UseFont = true;
            this.sb_Huy.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_Huy.ImageOptions.Image")));
            this.sb_Huy.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sb_Huy.Location = new System.Drawing.Point(139, 155);
            this.sb_Huy.MinimumSize = new System.Drawing.Size(0, 30);
            this.sb_Huy.Name = "sb_Huy";
            this.sb_Huy.Size = new System.Drawing.Size(116, 36);
            this.sb_Huy.StyleController = this.layoutControl4;
            this.sb_Huy.TabIndex = 9;
            this.sb_Huy.Text = "HỦY";
            this.sb_Huy.Click += new System.EventHandler(this.sb_Huy_Click);
            // 
            // sb_ReadExcel
            // 
            this.sb_ReadExcel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.sb_ReadExcel.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.sb_ReadExcel.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sb_ReadExcel.Appearance.Options.UseBackColor = true;
            this.sb_ReadExcel.Appearance.Options.UseBorderColor = true;
            this.sb_ReadExcel.Appearance.Options.UseFont = true;
            this.sb_ReadExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_ReadExcel.ImageOptions.Image")));
            this.sb_ReadExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.sb_ReadExcel.Location = new System.Drawing.Point(12, 155);
            this.sb_ReadExcel.MinimumSize = new System.Drawing.Size(0, 30);
            this.sb_ReadExcel.Name = "sb_ReadExcel";
            this.sb_ReadExcel.Size = new System.Drawing.Size(123, 36);
            this.sb_ReadExcel.StyleController = this.layoutControl4;
            this.sb_ReadExcel.TabIndex = 8;
            this.sb_ReadExcel.Text = "NHẬP DỮ LIỆU";
            this.sb_ReadExcel.Click += new System.EventHandler(this.sb_ReadExcel_Click);
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.emptySpaceItem8,
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlGroup14,
            this.layoutControlItem39,
            this.layoutControlItem50});
            this.layoutControlGroup12.Name = "Root";
            this.layoutControlGroup12.Size = new System.Drawing.Size(267, 367);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.sb_ReadExcel;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 143);
            this.layoutControlItem49.Name = "layoutControlItem1";
            this.layoutControlItem49.Size = new System.Drawing.Size(127, 40);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 298);
            this.emptySpaceItem8.Name = "emptySpaceItem1";
            this.emptySpaceItem8.Size = new System.Drawing.Size(247, 49);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.sb_Huy;
            this.layoutControlItem51.Location = new System.Drawing.Point(127, 143);
            this.layoutControlItem51.Name = "layoutControlItem2";
            this.layoutControlItem51.Size = new System.Drawing.Size(120, 40);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.labelControl2;
            this.layoutControlItem52.Location = new System.Drawing.Point(0, 183);
            this.layoutControlItem52.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem52.Name = "layoutControlItem4";
            this.layoutControlItem52.Size = new System.Drawing.Size(247, 115);
            this.layoutControlItem52.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem52.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem52.TextVisible = false;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.AppearanceGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup14.AppearanceGroup.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlGroup14.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup14.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 26);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(247, 69);
            this.layoutControlGroup14.Text = "Đường dẫn File lựa chọn";
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.hLE_File;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(223, 24);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem39.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem39.Control = this.cbe_MauCongTrinh;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(247, 26);
            this.layoutControlItem39.Text = "Mẫu công trình";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(84, 15);
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.sb_ChonLaiFile;
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 95);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(78, 26);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(247, 48);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(861, 245);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.CustomizationFormText = "Dự thầu";
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 317);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroup10.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup10.Size = new System.Drawing.Size(895, 48);
            this.layoutControlGroup10.Text = "Hao phí vật tư";
            // 
            // m_openFileDialog
            // 
            this.m_openFileDialog.FileName = "";
            this.m_openFileDialog.Filter = "EXCEL (*.xls, *.xlsx,*.csv)|*.xls;*.xlsx;*.csv";
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.Location = new System.Drawing.Point(485, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup16;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(485, 94);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup16});
            // 
            // layoutControlGroup16
            // 
            this.layoutControlGroup16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup16.Name = "layoutControlGroup16";
            this.layoutControlGroup16.Size = new System.Drawing.Size(461, 45);
            // 
            // dxValidationProvider
            // 
            this.dxValidationProvider.ValidationMode = DevExpress.XtraEditors.DXErrorProvider.ValidationMode.Manual;
            // 
            // danhSachDuThaus11
            // 
            this.danhSachDuThaus11.Location = new System.Drawing.Point(94, 108);
            this.danhSachDuThaus11.Name = "danhSachDuThaus11";
            this.danhSachDuThaus11.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.danhSachDuThaus11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.danhSachDuThaus11.Properties.Appearance.Options.UseBorderColor = true;
            this.danhSachDuThaus11.Properties.Appearance.Options.UseFont = true;
            this.danhSachDuThaus11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.danhSachDuThaus11.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.danhSachDuThaus11.Size = new System.Drawing.Size(284, 22);
            this.danhSachDuThaus11.TabIndex = 11;
            // 
            // txt_KetThucDuThau11
            // 
            this.txt_KetThucDuThau11.Location = new System.Drawing.Point(282, 134);
            this.txt_KetThucDuThau11.Name = "txt_KetThucDuThau11";
            this.txt_KetThucDuThau11.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_KetThucDuThau11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_KetThucDuThau11.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_KetThucDuThau11.Properties.Appearance.Options.UseFont = true;
            this.txt_KetThucDuThau11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_KetThucDuThau11.Size = new System.Drawing.Size(96, 22);
            this.txt_KetThucDuThau11.TabIndex = 13;
            // 
            // txt_BatDauDuThau11
            // 
            this.txt_BatDauDuThau11.Location = new System.Drawing.Point(94, 134);
            this.txt_BatDauDuThau11.Name = "txt_BatDauDuThau11";
            this.txt_BatDauDuThau11.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_BatDauDuThau11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_BatDauDuThau11.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_BatDauDuThau11.Properties.Appearance.Options.UseFont = true;
            this.txt_BatDauDuThau11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_BatDauDuThau11.Size = new System.Drawing.Size(94, 22);
            this.txt_BatDauDuThau11.TabIndex = 12;
            // 
            // ThanhTienTextEdit11
            // 
            this.ThanhTienTextEdit11.Location = new System.Drawing.Point(282, 56);
            this.ThanhTienTextEdit11.Name = "ThanhTienTextEdit11";
            this.ThanhTienTextEdit11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ThanhTienTextEdit11.Properties.Appearance.Options.UseFont = true;
            this.ThanhTienTextEdit11.Properties.Appearance.Options.UseTextOptions = true;
            this.ThanhTienTextEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThanhTienTextEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ThanhTienTextEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThanhTienTextEdit11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.ThanhTienTextEdit11.Properties.MaskSettings.Set("placeholder", '\0');
            this.ThanhTienTextEdit11.Properties.MaskSettings.Set("mask", "L");
            this.ThanhTienTextEdit11.Size = new System.Drawing.Size(96, 22);
            this.ThanhTienTextEdit11.TabIndex = 10;
            // 
            // DonGiaTextEdit11
            // 
            this.DonGiaTextEdit11.Location = new System.Drawing.Point(282, 30);
            this.DonGiaTextEdit11.Name = "DonGiaTextEdit11";
            this.DonGiaTextEdit11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DonGiaTextEdit11.Properties.Appearance.Options.UseFont = true;
            this.DonGiaTextEdit11.Properties.Appearance.Options.UseTextOptions = true;
            this.DonGiaTextEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DonGiaTextEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DonGiaTextEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DonGiaTextEdit11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.DonGiaTextEdit11.Properties.MaskSettings.Set("placeholder", '\0');
            this.DonGiaTextEdit11.Properties.MaskSettings.Set("mask", "L");
            this.DonGiaTextEdit11.Size = new System.Drawing.Size(96, 22);
            this.DonGiaTextEdit11.TabIndex = 9;
            // 
            // KhoiLuongTextEdit11
            // 
            this.KhoiLuongTextEdit11.Location = new System.Drawing.Point(282, 4);
            this.KhoiLuongTextEdit11.Name = "KhoiLuongTextEdit11";
            this.KhoiLuongTextEdit11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KhoiLuongTextEdit11.Properties.Appearance.Options.UseFont = true;
            this.KhoiLuongTextEdit11.Properties.Appearance.Options.UseTextOptions = true;
            this.KhoiLuongTextEdit11.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.KhoiLuongTextEdit11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.KhoiLuongTextEdit11.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.KhoiLuongTextEdit11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.KhoiLuongTextEdit11.Properties.MaskSettings.Set("placeholder", '\0');
            this.KhoiLuongTextEdit11.Properties.MaskSettings.Set("mask", "L");
            this.KhoiLuongTextEdit11.Size = new System.Drawing.Size(96, 22);
            this.KhoiLuongTextEdit11.TabIndex = 8;
            // 
            // textEdit42
            // 
            this.textEdit42.Location = new System.Drawing.Point(94, 82);
            this.textEdit42.Name = "textEdit42";
            this.textEdit42.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit42.Properties.Appearance.Options.UseFont = true;
            this.textEdit42.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit42.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.textEdit42.Properties.MaskSettings.Set("placeholder", '\0');
            this.textEdit42.Properties.MaskSettings.Set("mask", "L");
            this.textEdit42.Size = new System.Drawing.Size(284, 22);
            this.textEdit42.TabIndex = 7;
            // 
            // txt_TenCongTac11
            // 
            this.txt_TenCongTac11.Location = new System.Drawing.Point(94, 56);
            this.txt_TenCongTac11.Name = "txt_TenCongTac11";
            this.txt_TenCongTac11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_TenCongTac11.Properties.Appearance.Options.UseFont = true;
            this.txt_TenCongTac11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_TenCongTac11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txt_TenCongTac11.Properties.MaskSettings.Set("placeholder", '\0');
            this.txt_TenCongTac11.Properties.MaskSettings.Set("mask", "L");
            this.txt_TenCongTac11.Size = new System.Drawing.Size(94, 22);
            this.txt_TenCongTac11.TabIndex = 6;
            // 
            // txt_DT_MaCT11
            // 
            this.txt_DT_MaCT11.Location = new System.Drawing.Point(94, 30);
            this.txt_DT_MaCT11.Name = "txt_DT_MaCT11";
            this.txt_DT_MaCT11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT_MaCT11.Properties.Appearance.Options.UseFont = true;
            this.txt_DT_MaCT11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_DT_MaCT11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txt_DT_MaCT11.Properties.MaskSettings.Set("placeholder", '\0');
            this.txt_DT_MaCT11.Properties.MaskSettings.Set("mask", "L");
            this.txt_DT_MaCT11.Size = new System.Drawing.Size(94, 22);
            this.txt_DT_MaCT11.TabIndex = 5;
            // 
            // txt_DT_STT11
            // 
            this.txt_DT_STT11.Location = new System.Drawing.Point(94, 4);
            this.txt_DT_STT11.Name = "txt_DT_STT11";
            this.txt_DT_STT11.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_DT_STT11.Properties.Appearance.Options.UseFont = true;
            this.txt_DT_STT11.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_DT_STT11.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txt_DT_STT11.Properties.MaskSettings.Set("placeholder", '\0');
            this.txt_DT_STT11.Properties.MaskSettings.Set("mask", "L");
            this.txt_DT_STT11.Size = new System.Drawing.Size(94, 22);
            this.txt_DT_STT11.TabIndex = 4;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(0, 0);
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(1429, 310);
            this.spsheet_XemFile.TabIndex = 0;
            this.spsheet_XemFile.CustomSpSheet_Click += new System.EventHandler(this.spsheet_XemFile_Click);
            // 
            // Form_ImportExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1429, 687);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "Form_ImportExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đọc Excel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_ImportExcel_FormClosed);
            this.Load += new System.EventHandler(this.Form_ImportExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl)).EndInit();
            this.dataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.STTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaCongTacTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TenCongTacTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LyTrinhCaoDoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanThiCongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DonViTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KhoiLuongTTTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KhoiLuongPSTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NBDThiCongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NKTThiCongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NgayNTNBTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GioNTNBTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NgayPYCTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NgayNTXDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GioNTXDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KhoiLuongHDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DonGiaHDTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SoCauKienTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeSoCauKienTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DaiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CaoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DongBatDau.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DongKetThuc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.danhSachSheet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMaCongTac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTenCongTac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLyTrinhCaoDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLanThiCong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDonVi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKhoiLuongTT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKhoiLuongPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDonGiaHD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSoCauKien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHeSoCauKien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNBDThiCong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNKTThiCong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNgayNTNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGioNTNB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNgayPYC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNgayNTXD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGioNTXD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForKhoiLuongHD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl_DuThau)).EndInit();
            this.dataLayoutControl_DuThau.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_DT_STT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DT_MaCT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit41.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KhoiLuongTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DonGiaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThanhTienTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BatDauDuThau.Properties)).EndInit();

        }
    }
}
