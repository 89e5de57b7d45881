
/*
 * Continues the form layout setup, pairing uppercase column-entry editors with a sheet picker on
 * each import tab page.
 */
namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_ImportExcelNhieuTuyen : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            this.txt_VT_STT.Size = new System.Drawing.Size(493, 20);
            this.txt_VT_STT.StyleController = this.layoutControl3;
            this.txt_VT_STT.TabIndex = 10;
            this.txt_MTC_STT.Location = new System.Drawing.Point(151, 42);
            this.txt_MTC_STT.Name = "txt_MTC_STT";
            this.txt_MTC_STT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_MTC_STT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MTC_STT.Size = new System.Drawing.Size(494, 20);
            this.txt_MTC_STT.StyleController = this.layoutControl3;
            this.txt_MTC_STT.TabIndex = 21;
            this.txt_MTC_Donvi.Location = new System.Drawing.Point(151, 114);
            this.txt_MTC_Donvi.Name = "txt_MTC_Donvi";
            this.txt_MTC_Donvi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_MTC_Donvi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MTC_Donvi.Size = new System.Drawing.Size(494, 20);
            this.txt_MTC_Donvi.StyleController = this.layoutControl3;
            this.txt_MTC_Donvi.TabIndex = 25;
            this.txt_MTC_Khoiluong.Location = new System.Drawing.Point(151, 138);
            this.txt_MTC_Khoiluong.Name = "txt_MTC_Khoiluong";
            this.txt_MTC_Khoiluong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_MTC_Khoiluong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MTC_Khoiluong.Size = new System.Drawing.Size(494, 20);
            this.txt_MTC_Khoiluong.StyleController = this.layoutControl3;
            this.txt_MTC_Khoiluong.TabIndex = 26;
            this.txt_MTC_Dongia.Location = new System.Drawing.Point(151, 162);
            this.txt_MTC_Dongia.Name = "txt_MTC_Dongia";
            this.txt_MTC_Dongia.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_MTC_Dongia.Properties.Appearance.Options.UseBackColor = true;
            this.txt_MTC_Dongia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_MTC_Dongia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MTC_Dongia.Size = new System.Drawing.Size(494, 20);
            this.txt_MTC_Dongia.StyleController = this.layoutControl3;
            this.txt_MTC_Dongia.TabIndex = 27;
            this.txt_NC_STT.Location = new System.Drawing.Point(151, 42);
            this.txt_NC_STT.Name = "txt_NC_STT";
            this.txt_NC_STT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_STT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_NC_STT.Size = new System.Drawing.Size(494, 20);
            this.txt_NC_STT.StyleController = this.layoutControl3;
            this.txt_NC_STT.TabIndex = 30;
            this.txt_NC_Dongia.Location = new System.Drawing.Point(151, 162);
            this.txt_NC_Dongia.Name = "txt_NC_Dongia";
            this.txt_NC_Dongia.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_NC_Dongia.Properties.Appearance.Options.UseBackColor = true;
            this.txt_NC_Dongia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Dongia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_NC_Dongia.Size = new System.Drawing.Size(494, 20);
            this.txt_NC_Dongia.StyleController = this.layoutControl3;
            this.txt_NC_Dongia.TabIndex = 32;
            this.txt_tendonvi.Location = new System.Drawing.Point(151, 114);
            this.txt_tendonvi.Name = "txt_tendonvi";
            this.txt_tendonvi.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_tendonvi.Properties.Appearance.Options.UseBackColor = true;
            this.txt_tendonvi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_tendonvi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tendonvi.Size = new System.Drawing.Size(494, 20);
            this.txt_tendonvi.StyleController = this.layoutControl3;
            this.txt_tendonvi.TabIndex = 39;
            this.txt_klduthau.Location = new System.Drawing.Point(151, 138);
            this.txt_klduthau.Name = "txt_klduthau";
            this.txt_klduthau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_klduthau.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_klduthau.Size = new System.Drawing.Size(494, 20);
            this.txt_klduthau.StyleController = this.layoutControl3;
            this.txt_klduthau.TabIndex = 44;
            this.txt_dongiaduthau.Location = new System.Drawing.Point(151, 162);
            this.txt_dongiaduthau.Name = "txt_dongiaduthau";
            this.txt_dongiaduthau.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_dongiaduthau.Properties.Appearance.Options.UseBackColor = true;
            this.txt_dongiaduthau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_dongiaduthau.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_dongiaduthau.Size = new System.Drawing.Size(494, 20);
            this.txt_dongiaduthau.StyleController = this.layoutControl3;
            this.txt_dongiaduthau.TabIndex = 45;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1299, 442);
            this.layoutControlGroup2.TextVisible = false;
            this.tabbedControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.tabbedControlGroup2.AppearanceTabPage.Header.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.Header.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            this.tabbedControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabbedControlGroup2.AppearanceTabPage.Header.Options.UseForeColor = true;
            this.tabbedControlGroup2.AppearanceTabPage.HeaderActive.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.HeaderActive.Options.UseFont = true;
            this.tabbedControlGroup2.CustomizationFormText = "tabbedControlSheet";
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.tabbedControlGroup2.SelectedTabPage = this.layoutControlGroup8;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(1279, 422);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8,
            this.lcg_HaoPhi,
            this.lcg_DuThau,
            this.lcg_Nhancong,
            this.lcg_MTC,
            this.lcg_VatLieu,
            this.lcg_GiaThang});
            this.tabbedControlGroup2.Text = "Giá tháng";

            this.tabbedControlGroup2.SelectedPageChanged += new DevExpress.XtraLayout.LayoutTabPageChangedEventHandler(this.tabbedControlGroup2_SelectedPageChanged);
            this.lcg_HaoPhi.CustomizationFormText = "Dự thầu";
            this.lcg_HaoPhi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem19,
            this.HaoPhi_DinhMucNC,
            this.HaoPhi_DinhMucMTC,
            this.HaoPhi_DinhMucVL});
            this.lcg_HaoPhi.Location = new System.Drawing.Point(0, 0);
            this.lcg_HaoPhi.Name = "lcg_HaoPhi";
            this.lcg_HaoPhi.OptionsItemText.TextToControlDistance = 3;
            this.lcg_HaoPhi.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcg_HaoPhi.Size = new System.Drawing.Size(1269, 387);
            this.lcg_HaoPhi.Text = "Hao phí vật tư";
            this.layoutControlItem9.Control = this.dataLayoutControl_DuThau1;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(587, 387);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem19.Control = this.cboHPVTtenSheet;
            this.layoutControlItem19.Location = new System.Drawing.Point(587, 72);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(682, 315);
            this.layoutControlItem19.Text = "Sheet Hao Phí Vật Tư";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(122, 15);
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DinhMucNC.Control = this.txtHPVTHS_NhanCong;
            this.HaoPhi_DinhMucNC.Location = new System.Drawing.Point(587, 0);
            this.HaoPhi_DinhMucNC.Name = "HaoPhi_DinhMucNC";
            this.HaoPhi_DinhMucNC.Size = new System.Drawing.Size(682, 24);
            this.HaoPhi_DinhMucNC.Text = "Định mức chuẩn NC";
            this.HaoPhi_DinhMucNC.TextSize = new System.Drawing.Size(122, 15);
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DinhMucMTC.Control = this.txtHPVTHS_MTC;
            this.HaoPhi_DinhMucMTC.Location = new System.Drawing.Point(587, 24);
            this.HaoPhi_DinhMucMTC.Name = "HaoPhi_DinhMucMTC";
            this.HaoPhi_DinhMucMTC.Size = new System.Drawing.Size(682, 24);
            this.HaoPhi_DinhMucMTC.Text = "Định mức chuẩn MTC";
            this.HaoPhi_DinhMucMTC.TextSize = new System.Drawing.Size(122, 15);
            this.HaoPhi_DinhMucVL.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DinhMucVL.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DinhMucVL.Control = this.txtHPVTDMCHUAN;
            this.HaoPhi_DinhMucVL.Location = new System.Drawing.Point(587, 48);
            this.HaoPhi_DinhMucVL.Name = "HaoPhi_DinhMucVL";
            this.HaoPhi_DinhMucVL.Size = new System.Drawing.Size(682, 24);
            this.HaoPhi_DinhMucVL.Text = "Định mức chuẩn VL";
            this.HaoPhi_DinhMucVL.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlGroup8.CustomizationFormText = "Công trình";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 3;
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup8.Size = new System.Drawing.Size(1269, 387);
            this.layoutControlGroup8.Text = "Công trình";
            this.layoutControlItem6.Control = this.dataLayoutControl2;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1269, 387);
            this.layoutControlItem6.Text = "layoutControlItem1";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.lcg_DuThau.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DuThau_DonVi,
            this.layoutControlItem56,
            this.DuThau_STT,
            this.DuThau_MaCongTac,
            this.DuThau_TenCongTac,
            this.DuThau_KhoiLuong,
            this.DuThau_DonGia});
            this.lcg_DuThau.Location = new System.Drawing.Point(0, 0);
            this.lcg_DuThau.Name = "lcg_DuThau";
            this.lcg_DuThau.Size = new System.Drawing.Size(1269, 387);
            this.lcg_DuThau.Text = "Dự thầu";
            this.DuThau_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_DonVi.Control = this.txt_tendonvi;
            this.DuThau_DonVi.Location = new System.Drawing.Point(0, 72);
            this.DuThau_DonVi.Name = "DuThau_DonVi";
            this.DuThau_DonVi.Size = new System.Drawing.Size(632, 24);
            this.DuThau_DonVi.Text = "Đơn vị";
            this.DuThau_DonVi.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlItem56.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem56.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem56.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem56.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem56.Control = this.cbb_sheet;
            this.layoutControlItem56.Location = new System.Drawing.Point(632, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(637, 387);
            this.layoutControlItem56.Text = "Sheet Dự Thầu";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(122, 15);
            this.DuThau_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_STT.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_STT.Control = this.txt_STT;
            this.DuThau_STT.Location = new System.Drawing.Point(0, 0);
            this.DuThau_STT.Name = "DuThau_STT";
            this.DuThau_STT.Size = new System.Drawing.Size(632, 24);
            this.DuThau_STT.Text = "STT";
            this.DuThau_STT.TextSize = new System.Drawing.Size(122, 15);
            this.DuThau_MaCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_MaCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_MaCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_MaCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_MaCongTac.Control = this.txt_macongtac;
            this.DuThau_MaCongTac.Location = new System.Drawing.Point(0, 24);
            this.DuThau_MaCongTac.Name = "DuThau_MaCongTac";
            this.DuThau_MaCongTac.Size = new System.Drawing.Size(632, 24);
            this.DuThau_MaCongTac.Text = "Mã công tác";
            this.DuThau_MaCongTac.TextSize = new System.Drawing.Size(122, 15);
            this.DuThau_TenCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_TenCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_TenCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_TenCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_TenCongTac.Control = this.txt_tencongtac_HD;
            this.DuThau_TenCongTac.Location = new System.Drawing.Point(0, 48);
            this.DuThau_TenCongTac.Name = "DuThau_TenCongTac";
            this.DuThau_TenCongTac.Size = new System.Drawing.Size(632, 24);
            this.DuThau_TenCongTac.Text = "Tên công tác";
            this.DuThau_TenCongTac.TextSize = new System.Drawing.Size(122, 15);
            this.DuThau_KhoiLuong.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_KhoiLuong.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_KhoiLuong.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_KhoiLuong.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_KhoiLuong.Control = this.txt_klduthau;
            this.DuThau_KhoiLuong.Location = new System.Drawing.Point(0, 96);
            this.DuThau_KhoiLuong.Name = "DuThau_KhoiLuong";
            this.DuThau_KhoiLuong.Size = new System.Drawing.Size(632, 24);
            this.DuThau_KhoiLuong.Text = "Khối lượng dự thầu";
            this.DuThau_KhoiLuong.TextSize = new System.Drawing.Size(122, 15);
            this.DuThau_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_DonGia.Control = this.txt_dongiaduthau;
            this.DuThau_DonGia.Location = new System.Drawing.Point(0, 120);
            this.DuThau_DonGia.Name = "DuThau_DonGia";
            this.DuThau_DonGia.Size = new System.Drawing.Size(632, 267);
            this.DuThau_DonGia.Text = "Đơn giá dự thầu";
            this.DuThau_DonGia.TextSize = new System.Drawing.Size(122, 15);
            this.lcg_Nhancong.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NhanCong_STT,
            this.layoutControlItem43,
            this.NhanCong_DonGia,
            this.NhanCong_MaVatTu,
            this.NhanCong_TenVatLieu,
            this.NhanCong_DonVi,
            this.layoutControlItem48});
            this.lcg_Nhancong.Location = new System.Drawing.Point(0, 0);
            this.lcg_Nhancong.Name = "lcg_Nhancong";
            this.lcg_Nhancong.Size = new System.Drawing.Size(1269, 387);
            this.lcg_Nhancong.Text = "Nhân công";
            this.NhanCong_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_STT.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_STT.Control = this.txt_NC_STT;
            this.NhanCong_STT.Location = new System.Drawing.Point(0, 0);
            this.NhanCong_STT.Name = "NhanCong_STT";
            this.NhanCong_STT.Size = new System.Drawing.Size(632, 24);
            this.NhanCong_STT.Text = "Số STT";
            this.NhanCong_STT.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlItem43.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem43.Control = this.cbb_NC_Tensheet;
            this.layoutControlItem43.Location = new System.Drawing.Point(632, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(637, 387);
            this.layoutControlItem43.Text = "Sheet Nhân Công";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(122, 15);
            this.NhanCong_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_DonGia.Control = this.txt_NC_Dongia;
            this.NhanCong_DonGia.Location = new System.Drawing.Point(0, 120);
            this.NhanCong_DonGia.Name = "NhanCong_DonGia";
            this.NhanCong_DonGia.Size = new System.Drawing.Size(632, 267);
            this.NhanCong_DonGia.Text = "Đơn giá";
            this.NhanCong_DonGia.TextSize = new System.Drawing.Size(122, 15);
            this.NhanCong_MaVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_MaVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_MaVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_MaVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_MaVatTu.Control = this.txt_NC_Mahieu;
            this.NhanCong_MaVatTu.Location = new System.Drawing.Point(0, 24);
            this.NhanCong_MaVatTu.Name = "NhanCong_MaVatTu";
            this.NhanCong_MaVatTu.Size = new System.Drawing.Size(632, 24);
            this.NhanCong_MaVatTu.Text = "Mã hiệu";
            this.NhanCong_MaVatTu.TextSize = new System.Drawing.Size(122, 15);
            this.NhanCong_TenVatLieu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_TenVatLieu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_TenVatLieu.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_TenVatLieu.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_TenVatLieu.Control = this.txt_NC_Tenvattu;
            this.NhanCong_TenVatLieu.Location = new System.Drawing.Point(0, 48);
            this.NhanCong_TenVatLieu.Name = "NhanCong_TenVatLieu";
            this.NhanCong_TenVatLieu.Size = new System.Drawing.Size(632, 24);
            this.NhanCong_TenVatLieu.Text = "Tên nhân công";
            this.NhanCong_TenVatLieu.TextSize = new System.Drawing.Size(122, 15);
            this.NhanCong_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_DonVi.Control = this.txt_NC_Donvi;
            this.NhanCong_DonVi.Location = new System.Drawing.Point(0, 72);
            this.NhanCong_DonVi.Name = "NhanCong_DonVi";
            this.NhanCong_DonVi.Size = new System.Drawing.Size(632, 24);
            this.NhanCong_DonVi.Text = "Đơn vị";
            this.NhanCong_DonVi.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlItem48.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem48.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem48.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem48.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem48.Control = this.txt_NC_Khoiluong;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(632, 24);
            this.layoutControlItem48.Text = "Khối lượng ";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(122, 15);
            this.lcg_MTC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.MayThiCong_STT,
            this.layoutControlItem30,
            this.MayThiCong_TenVatLieu,
            this.MayThiCong_MaVatTu,
            this.MayThiCong_DonVi,
            this.layoutControlItem36,
            this.MayThiCong_DonGia});
            this.lcg_MTC.Location = new System.Drawing.Point(0, 0);
            this.lcg_MTC.Name = "lcg_MTC";
            this.lcg_MTC.Size = new System.Drawing.Size(1269, 387);
            this.lcg_MTC.Text = "Máy thi công";
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(632, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(637, 363);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            this.MayThiCong_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_STT.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_STT.Control = this.txt_MTC_STT;
            this.MayThiCong_STT.Location = new System.Drawing.Point(0, 0);
            this.MayThiCong_STT.Name = "MayThiCong_STT";
            this.MayThiCong_STT.Size = new System.Drawing.Size(632, 24);
            this.MayThiCong_STT.Text = "Số STT";
            this.MayThiCong_STT.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem30.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem30.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem30.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem30.Control = this.cbb_MTC_Tensheet;
            this.layoutControlItem30.Location = new System.Drawing.Point(632, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(637, 24);
            this.layoutControlItem30.Text = "Sheet Máy Thi Công";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(122, 15);
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_TenVatLieu.Control = this.txt_MTC_Tenvatlieu;
            this.MayThiCong_TenVatLieu.Location = new System.Drawing.Point(0, 48);
            this.MayThiCong_TenVatLieu.Name = "MayThiCong_TenVatLieu";
            this.MayThiCong_TenVatLieu.Size = new System.Drawing.Size(632, 24);
            this.MayThiCong_TenVatLieu.Text = "Tên máy thi công";
            this.MayThiCong_TenVatLieu.TextSize = new System.Drawing.Size(122, 15);
            this.MayThiCong_MaVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_MaVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_MaVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_MaVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_MaVatTu.Control = this.txt_MTC_Mahieu;
            this.MayThiCong_MaVatTu.Location = new System.Drawing.Point(0, 24);
            this.MayThiCong_MaVatTu.Name = "MayThiCong_MaVatTu";
            this.MayThiCong_MaVatTu.Size = new System.Drawing.Size(632, 24);
            this.MayThiCong_MaVatTu.Text = "Mã hiệu";
            this.MayThiCong_MaVatTu.TextSize = new System.Drawing.Size(122, 15);
            this.MayThiCong_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_DonVi.Control = this.txt_MTC_Donvi;
            this.MayThiCong_DonVi.Location = new System.Drawing.Point(0, 72);
            this.MayThiCong_DonVi.Name = "MayThiCong_DonVi";
            this.MayThiCong_DonVi.Size = new System.Drawing.Size(632, 24);
            this.MayThiCong_DonVi.Text = "Đơn vị";
            this.MayThiCong_DonVi.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem36.Control = this.txt_MTC_Khoiluong;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(632, 24);
            this.layoutControlItem36.Text = "Khối lượng";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(122, 15);
            this.MayThiCong_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_DonGia.Control = this.txt_MTC_Dongia;
            this.MayThiCong_DonGia.Location = new System.Drawing.Point(0, 120);
            this.MayThiCong_DonGia.Name = "MayThiCong_DonGia";
            this.MayThiCong_DonGia.Size = new System.Drawing.Size(632, 267);
            this.MayThiCong_DonGia.Text = "Đơn giá";
            this.MayThiCong_DonGia.TextSize = new System.Drawing.Size(122, 15);
            this.lcg_VatLieu.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.VatLieu_STT,
            this.emptySpaceItem9,
            this.VatLieu_MaVatTu,
            this.VatLieu_TenVatLieu,
            this.VatLieu_DonVi,
            this.layoutControlItem26,
            this.VatLieu_KhoiLuong,
            this.VatLieu_DonGia});
            this.lcg_VatLieu.Location = new System.Drawing.Point(0, 0);
            this.lcg_VatLieu.Name = "lcg_VatLieu";
            this.lcg_VatLieu.Size = new System.Drawing.Size(1269, 387);
            this.lcg_VatLieu.Text = "Vật liệu";
            this.VatLieu_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_STT.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_STT.Control = this.txt_VT_STT;
            this.VatLieu_STT.Location = new System.Drawing.Point(0, 0);
            this.VatLieu_STT.Name = "VatLieu_STT";
            this.VatLieu_STT.Size = new System.Drawing.Size(631, 24);
            this.VatLieu_STT.Text = "Số STT";
            this.VatLieu_STT.TextSize = new System.Drawing.Size(122, 15);
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(631, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(638, 363);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.VatLieu_MaVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_MaVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_MaVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_MaVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_MaVatTu.Control = this.txt_VL_Mahieu;
            this.VatLieu_MaVatTu.Location = new System.Drawing.Point(0, 24);
            this.VatLieu_MaVatTu.Name = "VatLieu_MaVatTu";
            this.VatLieu_MaVatTu.Size = new System.Drawing.Size(631, 24);
            this.VatLieu_MaVatTu.Text = "Mã hiệu";
            this.VatLieu_MaVatTu.TextSize = new System.Drawing.Size(122, 15);
            this.VatLieu_TenVatLieu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_TenVatLieu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_TenVatLieu.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_TenVatLieu.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_TenVatLieu.Control = this.txt_VL_TenVL;
            this.VatLieu_TenVatLieu.Location = new System.Drawing.Point(0, 48);
            this.VatLieu_TenVatLieu.Name = "VatLieu_TenVatLieu";
            this.VatLieu_TenVatLieu.Size = new System.Drawing.Size(631, 24);
            this.VatLieu_TenVatLieu.Text = "Tên vật tư";
            this.VatLieu_TenVatLieu.TextSize = new System.Drawing.Size(122, 15);
            this.VatLieu_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_DonVi.Control = this.txt_VL_Donvi;
            this.VatLieu_DonVi.Location = new System.Drawing.Point(0, 72);
            this.VatLieu_DonVi.Name = "VatLieu_DonVi";
            this.VatLieu_DonVi.Size = new System.Drawing.Size(631, 24);
            this.VatLieu_DonVi.Text = "Đơn vị";
            this.VatLieu_DonVi.TextSize = new System.Drawing.Size(122, 15);
            this.layoutControlItem26.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem26.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem26.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem26.Control = this.cbb_VL_tensheet;
            this.layoutControlItem26.Location = new System.Drawing.Point(631, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(180, 24);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(638, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Text = "Sheet Vật Tư";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(122, 15);
            this.VatLieu_KhoiLuong.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_KhoiLuong.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_KhoiLuong.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_KhoiLuong.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_KhoiLuong.Control = this.txt_VL_Khoiluong;
            this.VatLieu_KhoiLuong.Location = new System.Drawing.Point(0, 96);
            this.VatLieu_KhoiLuong.Name = "VatLieu_KhoiLuong";
            this.VatLieu_KhoiLuong.Size = new System.Drawing.Size(631, 24);
            this.VatLieu_KhoiLuong.Text = "Khối lượng";
            this.VatLieu_KhoiLuong.TextSize = new System.Drawing.Size(122, 15);
            this.VatLieu_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_DonGia.Control = this.txt_VL_Dongia;
            this.VatLieu_DonGia.Location = new System.Drawing.Point(0, 120);
            this.VatLieu_DonGia.Name = "VatLieu_DonGia";
            this.VatLieu_DonGia.Size = new System.Drawing.Size(631, 267);
            this.VatLieu_DonGia.Text = "Đơn giá";
            this.VatLieu_DonGia.TextSize = new System.Drawing.Size(122, 15);
            this.lcg_GiaThang.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.GiaThang_STT,
            this.emptySpaceItem10,
            this.layoutControlItem67,
            this.GiaThang_DonGia,
            this.GiaThang_MaHieu,
            this.GiaThang_TenVatTu,
            this.GiaThang_DonVi});
            this.lcg_GiaThang.Location = new System.Drawing.Point(0, 0);
            this.lcg_GiaThang.Name = "lcg_GiaThang";
            this.lcg_GiaThang.Size = new System.Drawing.Size(1269, 387);
            this.lcg_GiaThang.Text = "Giá tháng";
            this.GiaThang_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.GiaThang_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.GiaThang_STT.AppearanceItemCaption.Options.UseFont = true;
        }
    }
}
