

/*
 * Configures fonts, positions, sizes and nesting for the form's layout tabs, buttons, template
 * combo box, split panels and text editors.
 */
namespace PhanMemQuanLyThiCong
{
    public partial class Form_ImportExcel : DevExpress.XtraEditors.XtraForm
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ImportExcel));
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlSheet).AppearanceItemCaption.Options.UseFont = true;
            ((DevExpress.XtraTab.PageAppearance)((DevExpress.XtraLayout.LayoutItemContainer)this.tabbedControlSheet).AppearanceTabPage).Header.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraTab.PageAppearance)((DevExpress.XtraLayout.LayoutItemContainer)this.tabbedControlSheet).AppearanceTabPage).Header.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.ControlText;
            ((DevExpress.XtraTab.PageAppearance)((DevExpress.XtraLayout.LayoutItemContainer)this.tabbedControlSheet).AppearanceTabPage).Header.Options.UseFont = true;
            ((DevExpress.XtraTab.PageAppearance)((DevExpress.XtraLayout.LayoutItemContainer)this.tabbedControlSheet).AppearanceTabPage).Header.Options.UseForeColor = true;
            ((DevExpress.XtraTab.PageAppearance)((DevExpress.XtraLayout.LayoutItemContainer)this.tabbedControlSheet).AppearanceTabPage).HeaderActive.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            ((DevExpress.XtraTab.PageAppearance)((DevExpress.XtraLayout.LayoutItemContainer)this.tabbedControlSheet).AppearanceTabPage).HeaderActive.Options.UseFont = true;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlSheet).CustomizationFormText = "tabbedControlSheet";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlSheet).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlSheet).Name = "tabbedControlSheet";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlSheet).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((DevExpress.XtraLayout.TabbedGroup)this.tabbedControlSheet).SelectedTabPage = this.layoutControlGroup5;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.tabbedControlSheet).Size = new System.Drawing.Size(775, 319);
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.tabbedControlSheet.TabPages).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlGroup5, this.layoutControlGroup7 });
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).CustomizationFormText = "Thiết lập";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup5.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem10});
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Name = "layoutControlGroup5";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup5).OptionsItemText.TextToControlDistance = 3;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Size = new System.Drawing.Size(765, 284);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup5).Text = "Thiết lập";
            this.layoutControlItem10.Control = this.dataLayoutControl;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).CustomizationFormText = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Name = "layoutControlItem10";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Size = new System.Drawing.Size(765, 284);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).Text = "layoutControlItem1";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem10).TextVisible = false;
            // 
            // layoutControlGroup7
            // 
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).CustomizationFormText = "Dự thầu";
            ((DevExpress.XtraLayout.Utils.BaseItemCollection)this.layoutControlGroup7.Items).AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem13 });
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Name = "layoutControlGroup7";
            ((DevExpress.XtraLayout.LayoutGroup)this.layoutControlGroup7).OptionsItemText.TextToControlDistance = 3;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Size = new System.Drawing.Size(765, 284);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlGroup7).Text = "Dự thầu";
            this.layoutControlItem13.Control = this.dataLayoutControl_DuThau;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).CustomizationFormText = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Location = new System.Drawing.Point(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Name = "layoutControlItem13";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Size = new System.Drawing.Size(765, 284);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).Text = "layoutControlItem9";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem13).TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.labelControl1);
            this.layoutControl1.Controls.Add(this.simpleButton1);
            this.layoutControl1.Controls.Add(this.cbMauCongTrinh);
            this.layoutControl1.Controls.Add(this.btn_OK);
            this.layoutControl1.Location = new System.Drawing.Point(821, 3);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(503, 281);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 124);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(479, 42);
            this.labelControl1.StyleController = this.layoutControl1;
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = resources.GetString("labelControl1.Text");
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.simpleButton1.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseBorderColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton1.Location = new System.Drawing.Point(12, 84);
            this.simpleButton1.MinimumSize = new System.Drawing.Size(0, 30);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(479, 36);
            this.simpleButton1.StyleController = this.layoutControl1;
            this.simpleButton1.TabIndex = 9;
            this.simpleButton1.Text = "HỦY";
            // 
            // cbMauCongTrinh
            // 
            this.cbMauCongTrinh.Enabled = false;
            this.cbMauCongTrinh.Location = new System.Drawing.Point(124, 12);
            this.cbMauCongTrinh.MaximumSize = new System.Drawing.Size(0, 28);
            this.cbMauCongTrinh.MinimumSize = new System.Drawing.Size(0, 28);
            this.cbMauCongTrinh.Name = "cbMauCongTrinh";
            this.cbMauCongTrinh.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbMauCongTrinh.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbMauCongTrinh.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cbMauCongTrinh.Properties.Appearance.Options.UseBorderColor = true;
            this.cbMauCongTrinh.Properties.Appearance.Options.UseFont = true;
            this.cbMauCongTrinh.Properties.Appearance.Options.UseForeColor = true;
            this.cbMauCongTrinh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbMauCongTrinh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMauCongTrinh.Properties.Items.AddRange(new object[] {
            "Dự toán F1",
            "Dự toán G8",
            "Dự toán Delta",
            "Dự toán Eta",
            "Dự toán Hitosoft",
            "Mẫu dự toán - dự thầu GXD",
            "Dự toán Bắc-Nam",
            "Không có mẫu sẵn"});
            this.cbMauCongTrinh.Size = new System.Drawing.Size(367, 28);
            this.cbMauCongTrinh.StyleController = this.layoutControl1;
            this.cbMauCongTrinh.TabIndex = 8;
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btn_OK.Appearance.BorderColor = System.Drawing.Color.Blue;
            this.btn_OK.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_OK.Appearance.Options.UseBackColor = true;
            this.btn_OK.Appearance.Options.UseBorderColor = true;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.Location = new System.Drawing.Point(12, 44);
            this.btn_OK.MinimumSize = new System.Drawing.Size(0, 30);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(479, 36);
            this.btn_OK.StyleController = this.layoutControl1;
            this.btn_OK.TabIndex = 8;
            this.btn_OK.Text = "NHẬP DỮ LIỆU";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(503, 281);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btn_OK;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(483, 40);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 158);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(483, 103);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem3.AppearanceItemCaption.ForeColor = System.Drawing.Color.Black;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem3.Control = this.cbMauCongTrinh;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(483, 32);
            this.layoutControlItem3.Text = "Mẫu công trình";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(100, 17);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButton1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(483, 40);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(67, 17);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(483, 46);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.spsheet_XemFile);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1429, 687);
            this.splitContainerControl1.SplitterPosition = 367;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.layoutControl3);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.layoutControl4);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1429, 367);
            this.splitContainerControl2.SplitterPosition = 1152;
            this.splitContainerControl2.TabIndex = 0;
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.te_TTDocVaoDuThau);
            this.layoutControl3.Controls.Add(this.Te_DonGiaNC);
            this.layoutControl3.Controls.Add(this.Te_DonGiaMay);
            this.layoutControl3.Controls.Add(this.Te_DonGiaVL);
            this.layoutControl3.Controls.Add(this.txt_STTND);
            this.layoutControl3.Controls.Add(this.te_VL_NCCBOQ);
            this.layoutControl3.Controls.Add(this.te_VL_NCCDeTrinh);
            this.layoutControl3.Controls.Add(this.te_VL_ThongSoKyThuat);
            this.layoutControl3.Controls.Add(this.te_TongHopKhoiLuongMoiThau);
            this.layoutControl3.Controls.Add(this.te_TongHopSTTND);
            this.layoutControl3.Controls.Add(this.te_GiaThangDonVi);
            this.layoutControl3.Controls.Add(this.te_GiaThangTenVT);
            this.layoutControl3.Controls.Add(this.te_GiaThangMaVT);
            this.layoutControl3.Controls.Add(this.te_GiaThangDonGia);
            this.layoutControl3.Controls.Add(this.cbe_GiaThang);
            this.layoutControl3.Controls.Add(this.te_GiaThangSTT);
            this.layoutControl3.Controls.Add(this.txtHPVTDMCHUAN);
            this.layoutControl3.Controls.Add(this.txtHPVTHS_MTC);
            this.layoutControl3.Controls.Add(this.txtHPVTHS_NhanCong);
            this.layoutControl3.Controls.Add(this.txt_tencongtac_HD);
            this.layoutControl3.Controls.Add(this.txt_macongtac);
            this.layoutControl3.Controls.Add(this.txt_STT);
            this.layoutControl3.Controls.Add(this.cbb_sheet);
            this.layoutControl3.Controls.Add(this.txt_NC_Khoiluong);
            this.layoutControl3.Controls.Add(this.txt_NC_Donvi);
            this.layoutControl3.Controls.Add(this.txt_NC_Tenvattu);
            this.layoutControl3.Controls.Add(this.txt_NC_Mahieu);
            this.layoutControl3.Controls.Add(this.cbb_NC_Tensheet);
            this.layoutControl3.Controls.Add(this.txt_MTC_Mahieu);
            this.layoutControl3.Controls.Add(this.txt_MTC_Tenvatlieu);
            this.layoutControl3.Controls.Add(this.cboHPVTtenSheet);
            this.layoutControl3.Controls.Add(this.cbb_MTC_Tensheet);
            this.layoutControl3.Controls.Add(this.txt_VL_Dongia);
            this.layoutControl3.Controls.Add(this.txt_VL_Khoiluong);
            this.layoutControl3.Controls.Add(this.cbb_VL_tensheet);
            this.layoutControl3.Controls.Add(this.txt_VL_Donvi);
            this.layoutControl3.Controls.Add(this.txt_VL_TenVL);
            this.layoutControl3.Controls.Add(this.txt_VL_Mahieu);
            this.layoutControl3.Controls.Add(this.dataLayoutControl2);
            this.layoutControl3.Controls.Add(this.dataLayoutControl_DuThau1);
            this.layoutControl3.Controls.Add(this.txt_VT_STT);
            this.layoutControl3.Controls.Add(this.txt_MTC_STT);
            this.layoutControl3.Controls.Add(this.txt_MTC_Donvi);
            this.layoutControl3.Controls.Add(this.txt_MTC_Khoiluong);
            this.layoutControl3.Controls.Add(this.txt_MTC_Dongia);
            this.layoutControl3.Controls.Add(this.txt_NC_STT);
            this.layoutControl3.Controls.Add(this.txt_NC_Dongia);
            this.layoutControl3.Controls.Add(this.txt_tendonvi);
            this.layoutControl3.Controls.Add(this.txt_klduthau);
            this.layoutControl3.Controls.Add(this.txt_dongiaduthau);
            this.layoutControl3.Controls.Add(this.te_TongHopSTT);
            this.layoutControl3.Controls.Add(this.cbe_TongHop);
            this.layoutControl3.Controls.Add(this.te_TongHopDonGia);
            this.layoutControl3.Controls.Add(this.te_TongHopMaHieu);
            this.layoutControl3.Controls.Add(this.te_TongHopTenCT);
            this.layoutControl3.Controls.Add(this.te_TongHopDonVi);
            this.layoutControl3.Controls.Add(this.te_TongHopKhoiLuong);
            this.layoutControl3.Controls.Add(this.nud_tonghop_begin);
            this.layoutControl3.Controls.Add(this.nud_tonghop_end);
            this.layoutControl3.Controls.Add(this.te_DuToan_STT);
            this.layoutControl3.Controls.Add(this.te_DuToan_MaHieu);
            this.layoutControl3.Controls.Add(this.te_DuToan_TenCongTac);
            this.layoutControl3.Controls.Add(this.te_DuToanDonVi);
            this.layoutControl3.Controls.Add(this.te_DuToanDonGiaVL);
            this.layoutControl3.Controls.Add(this.te_DuToanDonGiaNC);
            this.layoutControl3.Controls.Add(this.te_DuToanDonGiaMay);
            this.layoutControl3.Controls.Add(this.te_DuToanKL);
            this.layoutControl3.Controls.Add(this.cbe_DuToan);
            this.layoutControl3.Controls.Add(this.te_DuToanDonGiaHD);
            this.layoutControl3.Controls.Add(this.te_DuToanLyTrinh);
            this.layoutControl3.Controls.Add(this.De_DuToanBegin);
            this.layoutControl3.Controls.Add(this.De_DuToanEnd);
            this.layoutControl3.Controls.Add(this.te_DuToanKHBegin);
            this.layoutControl3.Controls.Add(this.te_DuToanKHEnd);
            this.layoutControl3.Controls.Add(this.txt_klduthauCT);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2883, 68, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1152, 367);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // te_TTDocVaoDuThau
            // 
            this.te_TTDocVaoDuThau.Location = new System.Drawing.Point(227, 236);
            this.te_TTDocVaoDuThau.Name = "te_TTDocVaoDuThau";
            this.te_TTDocVaoDuThau.Size = new System.Drawing.Size(346, 20);
            this.te_TTDocVaoDuThau.StyleController = this.layoutControl3;
            this.te_TTDocVaoDuThau.TabIndex = 54;
            // 
            // Te_DonGiaNC
            // 
            this.Te_DonGiaNC.Location = new System.Drawing.Point(748, 138);
            this.Te_DonGiaNC.Name = "Te_DonGiaNC";
            this.Te_DonGiaNC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Te_DonGiaNC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Te_DonGiaNC.Size = new System.Drawing.Size(387, 20);
            this.Te_DonGiaNC.StyleController = this.layoutControl3;
            this.Te_DonGiaNC.TabIndex = 47;
            // 
            // Te_DonGiaMay
            // 
            this.Te_DonGiaMay.Location = new System.Drawing.Point(748, 162);
            this.Te_DonGiaMay.Name = "Te_DonGiaMay";
            this.Te_DonGiaMay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Te_DonGiaMay.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Te_DonGiaMay.Size = new System.Drawing.Size(387, 20);
            this.Te_DonGiaMay.StyleController = this.layoutControl3;
            this.Te_DonGiaMay.TabIndex = 48;
            // 
            // Te_DonGiaVL
            // 
            this.Te_DonGiaVL.Location = new System.Drawing.Point(748, 114);
            this.Te_DonGiaVL.Name = "Te_DonGiaVL";
            this.Te_DonGiaVL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Te_DonGiaVL.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Te_DonGiaVL.Size = new System.Drawing.Size(387, 20);
            this.Te_DonGiaVL.StyleController = this.layoutControl3;
            this.Te_DonGiaVL.TabIndex = 49;
            // 
            // txt_STTND
            // 
            this.txt_STTND.Location = new System.Drawing.Point(227, 66);
            this.txt_STTND.Name = "txt_STTND";
            this.txt_STTND.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_STTND.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_STTND.Size = new System.Drawing.Size(346, 20);
            this.txt_STTND.StyleController = this.layoutControl3;
            this.txt_STTND.TabIndex = 42;
            // 
            // te_VL_NCCBOQ
            // 
            this.te_VL_NCCBOQ.EditValue = "";
            this.te_VL_NCCBOQ.Location = new System.Drawing.Point(748, 212);
            this.te_VL_NCCBOQ.Name = "te_VL_NCCBOQ";
            this.te_VL_NCCBOQ.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_VL_NCCBOQ.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.te_VL_NCCBOQ.Properties.Appearance.Options.UseBorderColor = true;
            this.te_VL_NCCBOQ.Properties.Appearance.Options.UseFont = true;
            this.te_VL_NCCBOQ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_VL_NCCBOQ.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_VL_NCCBOQ.Size = new System.Drawing.Size(387, 22);
            this.te_VL_NCCBOQ.StyleController = this.layoutControl3;
            this.te_VL_NCCBOQ.TabIndex = 46;
            // 
            // te_VL_NCCDeTrinh
            // 
            this.te_VL_NCCDeTrinh.EditValue = "";
            this.te_VL_NCCDeTrinh.Location = new System.Drawing.Point(748, 238);
            this.te_VL_NCCDeTrinh.Name = "te_VL_NCCDeTrinh";
            this.te_VL_NCCDeTrinh.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_VL_NCCDeTrinh.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.te_VL_NCCDeTrinh.Properties.Appearance.Options.UseBorderColor = true;
            this.te_VL_NCCDeTrinh.Properties.Appearance.Options.UseFont = true;
            this.te_VL_NCCDeTrinh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_VL_NCCDeTrinh.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_VL_NCCDeTrinh.Size = new System.Drawing.Size(387, 22);
            this.te_VL_NCCDeTrinh.StyleController = this.layoutControl3;
            this.te_VL_NCCDeTrinh.TabIndex = 46;
            // 
            // te_VL_ThongSoKyThuat
            // 
            this.te_VL_ThongSoKyThuat.EditValue = "";
            this.te_VL_ThongSoKyThuat.Location = new System.Drawing.Point(748, 186);
            this.te_VL_ThongSoKyThuat.Name = "te_VL_ThongSoKyThuat";
            this.te_VL_ThongSoKyThuat.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_VL_ThongSoKyThuat.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.te_VL_ThongSoKyThuat.Properties.Appearance.Options.UseBorderColor = true;
            this.te_VL_ThongSoKyThuat.Properties.Appearance.Options.UseFont = true;
            this.te_VL_ThongSoKyThuat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_VL_ThongSoKyThuat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_VL_ThongSoKyThuat.Size = new System.Drawing.Size(387, 22);
            this.te_VL_ThongSoKyThuat.StyleController = this.layoutControl3;
            this.te_VL_ThongSoKyThuat.TabIndex = 46;
            // 
            // te_TongHopKhoiLuongMoiThau
            // 
            this.te_TongHopKhoiLuongMoiThau.Location = new System.Drawing.Point(227, 162);
            this.te_TongHopKhoiLuongMoiThau.Name = "te_TongHopKhoiLuongMoiThau";
            this.te_TongHopKhoiLuongMoiThau.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.te_TongHopKhoiLuongMoiThau.Properties.Appearance.Options.UseFont = true;
            this.te_TongHopKhoiLuongMoiThau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_TongHopKhoiLuongMoiThau.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_TongHopKhoiLuongMoiThau.Size = new System.Drawing.Size(347, 20);
            this.te_TongHopKhoiLuongMoiThau.StyleController = this.layoutControl3;
            this.te_TongHopKhoiLuongMoiThau.TabIndex = 53;
            // 
            // te_TongHopSTTND
            // 
            this.te_TongHopSTTND.Location = new System.Drawing.Point(227, 186);
            this.te_TongHopSTTND.Name = "te_TongHopSTTND";
            this.te_TongHopSTTND.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_TongHopSTTND.Properties.Appearance.Options.UseBackColor = true;
            this.te_TongHopSTTND.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_TongHopSTTND.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_TongHopSTTND.Size = new System.Drawing.Size(347, 20);
            this.te_TongHopSTTND.StyleController = this.layoutControl3;
            this.te_TongHopSTTND.TabIndex = 49;
            // 
            // te_GiaThangDonVi
            // 
            this.te_GiaThangDonVi.Location = new System.Drawing.Point(227, 114);
            this.te_GiaThangDonVi.Name = "te_GiaThangDonVi";
            this.te_GiaThangDonVi.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_GiaThangDonVi.Properties.Appearance.Options.UseBackColor = true;
            this.te_GiaThangDonVi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_GiaThangDonVi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_GiaThangDonVi.Size = new System.Drawing.Size(346, 20);
            this.te_GiaThangDonVi.StyleController = this.layoutControl3;
            this.te_GiaThangDonVi.TabIndex = 52;
            // 
            // te_GiaThangTenVT
            // 
            this.te_GiaThangTenVT.Location = new System.Drawing.Point(227, 90);
            this.te_GiaThangTenVT.Name = "te_GiaThangTenVT";
            this.te_GiaThangTenVT.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_GiaThangTenVT.Properties.Appearance.Options.UseBackColor = true;
            this.te_GiaThangTenVT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_GiaThangTenVT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_GiaThangTenVT.Size = new System.Drawing.Size(346, 20);
            this.te_GiaThangTenVT.StyleController = this.layoutControl3;
            this.te_GiaThangTenVT.TabIndex = 5;
            // 
            // te_GiaThangMaVT
            // 
            this.te_GiaThangMaVT.Location = new System.Drawing.Point(227, 66);
            this.te_GiaThangMaVT.Name = "te_GiaThangMaVT";
            this.te_GiaThangMaVT.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_GiaThangMaVT.Properties.Appearance.Options.UseBackColor = true;
            this.te_GiaThangMaVT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_GiaThangMaVT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_GiaThangMaVT.Size = new System.Drawing.Size(346, 20);
            this.te_GiaThangMaVT.StyleController = this.layoutControl3;
            this.te_GiaThangMaVT.TabIndex = 51;
            // 
            // te_GiaThangDonGia
            // 
            this.te_GiaThangDonGia.Location = new System.Drawing.Point(227, 138);
            this.te_GiaThangDonGia.Name = "te_GiaThangDonGia";
            this.te_GiaThangDonGia.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_GiaThangDonGia.Properties.Appearance.Options.UseBackColor = true;
            this.te_GiaThangDonGia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_GiaThangDonGia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_GiaThangDonGia.Size = new System.Drawing.Size(346, 20);
            this.te_GiaThangDonGia.StyleController = this.layoutControl3;
            this.te_GiaThangDonGia.TabIndex = 50;
            // 
            // cbe_GiaThang
            // 
            this.cbe_GiaThang.Location = new System.Drawing.Point(787, 42);
            this.cbe_GiaThang.Name = "cbe_GiaThang";
            this.cbe_GiaThang.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cbe_GiaThang.Properties.Appearance.Options.UseBackColor = true;
            this.cbe_GiaThang.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbe_GiaThang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_GiaThang.Size = new System.Drawing.Size(348, 20);
            this.cbe_GiaThang.StyleController = this.layoutControl3;
            this.cbe_GiaThang.TabIndex = 49;
            this.cbe_GiaThang.SelectedIndexChanged += new System.EventHandler(this.cboCTtenSheet_SelectedIndexChanged);
            // 
            // te_GiaThangSTT
            // 
            this.te_GiaThangSTT.Location = new System.Drawing.Point(227, 42);
            this.te_GiaThangSTT.Name = "te_GiaThangSTT";
            this.te_GiaThangSTT.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.te_GiaThangSTT.Properties.Appearance.Options.UseBackColor = true;
            this.te_GiaThangSTT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_GiaThangSTT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_GiaThangSTT.Size = new System.Drawing.Size(346, 20);
            this.te_GiaThangSTT.StyleController = this.layoutControl3;
            this.te_GiaThangSTT.TabIndex = 48;
            // 
            // txtHPVTDMCHUAN
            // 
            this.txtHPVTDMCHUAN.Location = new System.Drawing.Point(748, 90);
            this.txtHPVTDMCHUAN.Name = "txtHPVTDMCHUAN";
            this.txtHPVTDMCHUAN.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTDMCHUAN.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTDMCHUAN.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTDMCHUAN.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTDMCHUAN.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtHPVTDMCHUAN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHPVTDMCHUAN.Size = new System.Drawing.Size(387, 20);
            this.txtHPVTDMCHUAN.StyleController = this.layoutControl3;
            this.txtHPVTDMCHUAN.TabIndex = 16;
            this.txtHPVTDMCHUAN.EditValueChanged += new System.EventHandler(this.txt_congtrinh_stt_EditValueChanged);
            // 
            // txtHPVTHS_MTC
            // 
            this.txtHPVTHS_MTC.Location = new System.Drawing.Point(748, 66);
            this.txtHPVTHS_MTC.Name = "txtHPVTHS_MTC";
            this.txtHPVTHS_MTC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtHPVTHS_MTC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHPVTHS_MTC.Size = new System.Drawing.Size(387, 20);
            this.txtHPVTHS_MTC.StyleController = this.layoutControl3;
            this.txtHPVTHS_MTC.TabIndex = 47;
            this.txtHPVTHS_MTC.EditValueChanged += new System.EventHandler(this.txt_congtrinh_stt_EditValueChanged);
            // 
            // txtHPVTHS_NhanCong
            // 
            this.txtHPVTHS_NhanCong.Location = new System.Drawing.Point(748, 42);
            this.txtHPVTHS_NhanCong.Name = "txtHPVTHS_NhanCong";
            this.txtHPVTHS_NhanCong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtHPVTHS_NhanCong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHPVTHS_NhanCong.Size = new System.Drawing.Size(387, 20);
            this.txtHPVTHS_NhanCong.StyleController = this.layoutControl3;
            this.txtHPVTHS_NhanCong.TabIndex = 46;
            this.txtHPVTHS_NhanCong.EditValueChanged += new System.EventHandler(this.txt_congtrinh_stt_EditValueChanged);
            // 
            // txt_tencongtac_HD
            // 
            this.txt_tencongtac_HD.Location = new System.Drawing.Point(227, 114);
            this.txt_tencongtac_HD.Name = "txt_tencongtac_HD";
            this.txt_tencongtac_HD.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_tencongtac_HD.Properties.Appearance.Options.UseBackColor = true;
            this.txt_tencongtac_HD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_tencongtac_HD.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tencongtac_HD.Size = new System.Drawing.Size(346, 20);
            this.txt_tencongtac_HD.StyleController = this.layoutControl3;
            this.txt_tencongtac_HD.TabIndex = 43;
            this.txt_tencongtac_HD.EditValueChanged += new System.EventHandler(this.txt_congtrinh_stt_EditValueChanged);
            // 
            // txt_macongtac
            // 
            this.txt_macongtac.Location = new System.Drawing.Point(227, 90);
            this.txt_macongtac.Name = "txt_macongtac";
            this.txt_macongtac.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_macongtac.Properties.Appearance.Options.UseBackColor = true;
            this.txt_macongtac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_macongtac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_macongtac.Size = new System.Drawing.Size(346, 20);
            this.txt_macongtac.StyleController = this.layoutControl3;
            this.txt_macongtac.TabIndex = 42;
            this.txt_macongtac.EditValueChanged += new System.EventHandler(this.txt_congtrinh_stt_EditValueChanged);
            // 
            // txt_STT
            // 
            this.txt_STT.Location = new System.Drawing.Point(227, 42);
            this.txt_STT.Name = "txt_STT";
            this.txt_STT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_STT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_STT.Size = new System.Drawing.Size(346, 20);
            this.txt_STT.StyleController = this.layoutControl3;
            this.txt_STT.TabIndex = 41;
            this.txt_STT.EditValueChanged += new System.EventHandler(this.txt_congtrinh_stt_EditValueChanged);
            // 
            // cbb_sheet
            // 
            this.cbb_sheet.Location = new System.Drawing.Point(787, 42);
            this.cbb_sheet.Name = "cbb_sheet";
            this.cbb_sheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbb_sheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_sheet.Size = new System.Drawing.Size(348, 20);
            this.cbb_sheet.StyleController = this.layoutControl3;
            this.cbb_sheet.TabIndex = 40;
            this.cbb_sheet.SelectedIndexChanged += new System.EventHandler(this.cbb_sheet_SelectedIndexChanged);
            // 
            // txt_NC_Khoiluong
            // 
            this.txt_NC_Khoiluong.Location = new System.Drawing.Point(227, 138);
            this.txt_NC_Khoiluong.Name = "txt_NC_Khoiluong";
            this.txt_NC_Khoiluong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Khoiluong.Size = new System.Drawing.Size(346, 20);
            this.txt_NC_Khoiluong.StyleController = this.layoutControl3;
            this.txt_NC_Khoiluong.TabIndex = 36;
            // 
            // txt_NC_Donvi
            // 
            this.txt_NC_Donvi.Location = new System.Drawing.Point(227, 114);
            this.txt_NC_Donvi.Name = "txt_NC_Donvi";
            this.txt_NC_Donvi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Donvi.Size = new System.Drawing.Size(346, 20);
            this.txt_NC_Donvi.StyleController = this.layoutControl3;
            this.txt_NC_Donvi.TabIndex = 35;
            // 
            // txt_NC_Tenvattu
            // 
            this.txt_NC_Tenvattu.Location = new System.Drawing.Point(227, 90);
            this.txt_NC_Tenvattu.Name = "txt_NC_Tenvattu";
            this.txt_NC_Tenvattu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Tenvattu.Size = new System.Drawing.Size(346, 20);
            this.txt_NC_Tenvattu.StyleController = this.layoutControl3;
            this.txt_NC_Tenvattu.TabIndex = 34;
            // 
            // txt_NC_Mahieu
            // 
            this.txt_NC_Mahieu.Location = new System.Drawing.Point(227, 66);
            this.txt_NC_Mahieu.Name = "txt_NC_Mahieu";
            this.txt_NC_Mahieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
        }
    }
}
