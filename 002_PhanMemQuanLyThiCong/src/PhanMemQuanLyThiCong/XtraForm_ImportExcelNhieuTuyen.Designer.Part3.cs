namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_ImportExcelNhieuTuyen
    {
        private void InitializeComponentPart3()
        {
            this.txt_congtrinh_stt.Properties.Appearance.Options.UseBackColor = true;
            this.txt_congtrinh_stt.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_congtrinh_stt.Properties.Appearance.Options.UseFont = true;
            this.txt_congtrinh_stt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_congtrinh_stt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_congtrinh_stt.Size = new System.Drawing.Size(61, 22);
            this.txt_congtrinh_stt.StyleController = this.dataLayoutControl2;
            this.txt_congtrinh_stt.TabIndex = 4;
            this.txt_congtrinh_stt.Tag = "STT";
            // 
            // txtCTMaDuToan
            // 
            this.txtCTMaDuToan.Location = new System.Drawing.Point(148, 33);
            this.txtCTMaDuToan.Name = "txtCTMaDuToan";
            this.txtCTMaDuToan.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCTMaDuToan.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtCTMaDuToan.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTMaDuToan.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTMaDuToan.Properties.Appearance.Options.UseBackColor = true;
            this.txtCTMaDuToan.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTMaDuToan.Properties.Appearance.Options.UseFont = true;
            this.txtCTMaDuToan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTMaDuToan.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTMaDuToan.Size = new System.Drawing.Size(61, 22);
            this.txtCTMaDuToan.StyleController = this.dataLayoutControl2;
            this.txtCTMaDuToan.TabIndex = 5;
            this.txtCTMaDuToan.Tag = "MaCongTac";
            // 
            // txtCTTenCongTac
            // 
            this.txtCTTenCongTac.Location = new System.Drawing.Point(148, 59);
            this.txtCTTenCongTac.Name = "txtCTTenCongTac";
            this.txtCTTenCongTac.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCTTenCongTac.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtCTTenCongTac.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTTenCongTac.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTTenCongTac.Properties.Appearance.Options.UseBackColor = true;
            this.txtCTTenCongTac.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTTenCongTac.Properties.Appearance.Options.UseFont = true;
            this.txtCTTenCongTac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTTenCongTac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTTenCongTac.Size = new System.Drawing.Size(60, 22);
            this.txtCTTenCongTac.StyleController = this.dataLayoutControl2;
            this.txtCTTenCongTac.TabIndex = 6;
            this.txtCTTenCongTac.Tag = "TenCongTac";
            // 
            // LanThiCongTextEdit1
            // 
            this.LanThiCongTextEdit1.Location = new System.Drawing.Point(148, 111);
            this.LanThiCongTextEdit1.Name = "LanThiCongTextEdit1";
            this.LanThiCongTextEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.LanThiCongTextEdit1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.LanThiCongTextEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.LanThiCongTextEdit1.Properties.Appearance.Options.UseFont = true;
            this.LanThiCongTextEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LanThiCongTextEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LanThiCongTextEdit1.Size = new System.Drawing.Size(60, 22);
            this.LanThiCongTextEdit1.StyleController = this.dataLayoutControl2;
            this.LanThiCongTextEdit1.TabIndex = 8;
            this.LanThiCongTextEdit1.Tag = "LanThiCong";
            // 
            // txtCTDonVi
            // 
            this.txtCTDonVi.Location = new System.Drawing.Point(148, 137);
            this.txtCTDonVi.Name = "txtCTDonVi";
            this.txtCTDonVi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCTDonVi.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtCTDonVi.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTDonVi.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTDonVi.Properties.Appearance.Options.UseBackColor = true;
            this.txtCTDonVi.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTDonVi.Properties.Appearance.Options.UseFont = true;
            this.txtCTDonVi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDonVi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDonVi.Size = new System.Drawing.Size(60, 22);
            this.txtCTDonVi.StyleController = this.dataLayoutControl2;
            this.txtCTDonVi.TabIndex = 9;
            this.txtCTDonVi.Tag = "DonVi";
            // 
            // KhoiLuongTTTextEdit1
            // 
            this.KhoiLuongTTTextEdit1.Location = new System.Drawing.Point(148, 163);
            this.KhoiLuongTTTextEdit1.Name = "KhoiLuongTTTextEdit1";
            this.KhoiLuongTTTextEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.KhoiLuongTTTextEdit1.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.KhoiLuongTTTextEdit1.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.KhoiLuongTTTextEdit1.Properties.Appearance.Options.UseBorderColor = true;
            this.KhoiLuongTTTextEdit1.Properties.Appearance.Options.UseFont = true;
            this.KhoiLuongTTTextEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.KhoiLuongTTTextEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.KhoiLuongTTTextEdit1.Size = new System.Drawing.Size(59, 22);
            this.KhoiLuongTTTextEdit1.StyleController = this.dataLayoutControl2;
            this.KhoiLuongTTTextEdit1.TabIndex = 10;
            this.KhoiLuongTTTextEdit1.Tag = "KhoiLuongTT";
            // 
            // te_KHBegin
            // 
            this.te_KHBegin.EditValue = "";
            this.te_KHBegin.Location = new System.Drawing.Point(354, 7);
            this.te_KHBegin.Name = "te_KHBegin";
            this.te_KHBegin.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_KHBegin.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_KHBegin.Properties.Appearance.Options.UseBorderColor = true;
            this.te_KHBegin.Properties.Appearance.Options.UseFont = true;
            this.te_KHBegin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_KHBegin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_KHBegin.Size = new System.Drawing.Size(80, 22);
            this.te_KHBegin.StyleController = this.dataLayoutControl2;
            this.te_KHBegin.TabIndex = 12;
            // 
            // te_KHEnd
            // 
            this.te_KHEnd.Location = new System.Drawing.Point(354, 33);
            this.te_KHEnd.Name = "te_KHEnd";
            this.te_KHEnd.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_KHEnd.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_KHEnd.Properties.Appearance.Options.UseBorderColor = true;
            this.te_KHEnd.Properties.Appearance.Options.UseFont = true;
            this.te_KHEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_KHEnd.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_KHEnd.Size = new System.Drawing.Size(80, 22);
            this.te_KHEnd.StyleController = this.dataLayoutControl2;
            this.te_KHEnd.TabIndex = 13;
            // 
            // txtCTDGVatLieuKhac
            // 
            this.txtCTDGVatLieuKhac.Location = new System.Drawing.Point(352, 241);
            this.txtCTDGVatLieuKhac.Name = "txtCTDGVatLieuKhac";
            this.txtCTDGVatLieuKhac.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTDGVatLieuKhac.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTDGVatLieuKhac.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTDGVatLieuKhac.Properties.Appearance.Options.UseFont = true;
            this.txtCTDGVatLieuKhac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGVatLieuKhac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGVatLieuKhac.Size = new System.Drawing.Size(82, 22);
            this.txtCTDGVatLieuKhac.StyleController = this.dataLayoutControl2;
            this.txtCTDGVatLieuKhac.TabIndex = 15;
            // 
            // txtCTDGVatLieu
            // 
            this.txtCTDGVatLieu.EditValue = "K";
            this.txtCTDGVatLieu.Location = new System.Drawing.Point(352, 189);
            this.txtCTDGVatLieu.Name = "txtCTDGVatLieu";
            this.txtCTDGVatLieu.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtCTDGVatLieu.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTDGVatLieu.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTDGVatLieu.Properties.Appearance.Options.UseBackColor = true;
            this.txtCTDGVatLieu.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTDGVatLieu.Properties.Appearance.Options.UseFont = true;
            this.txtCTDGVatLieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGVatLieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGVatLieu.Size = new System.Drawing.Size(82, 22);
            this.txtCTDGVatLieu.StyleController = this.dataLayoutControl2;
            this.txtCTDGVatLieu.TabIndex = 16;
            // 
            // txtCTDGNhanCong
            // 
            this.txtCTDGNhanCong.EditValue = "";
            this.txtCTDGNhanCong.Location = new System.Drawing.Point(353, 137);
            this.txtCTDGNhanCong.Name = "txtCTDGNhanCong";
            this.txtCTDGNhanCong.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtCTDGNhanCong.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTDGNhanCong.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTDGNhanCong.Properties.Appearance.Options.UseBackColor = true;
            this.txtCTDGNhanCong.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTDGNhanCong.Properties.Appearance.Options.UseFont = true;
            this.txtCTDGNhanCong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGNhanCong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGNhanCong.Size = new System.Drawing.Size(81, 22);
            this.txtCTDGNhanCong.StyleController = this.dataLayoutControl2;
            this.txtCTDGNhanCong.TabIndex = 17;
            // 
            // txtCTDGMay
            // 
            this.txtCTDGMay.EditValue = "";
            this.txtCTDGMay.Location = new System.Drawing.Point(352, 163);
            this.txtCTDGMay.Name = "txtCTDGMay";
            this.txtCTDGMay.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtCTDGMay.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtCTDGMay.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txtCTDGMay.Properties.Appearance.Options.UseBackColor = true;
            this.txtCTDGMay.Properties.Appearance.Options.UseBorderColor = true;
            this.txtCTDGMay.Properties.Appearance.Options.UseFont = true;
            this.txtCTDGMay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGMay.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGMay.Size = new System.Drawing.Size(82, 22);
            this.txtCTDGMay.StyleController = this.dataLayoutControl2;
            this.txtCTDGMay.TabIndex = 18;
            // 
            // te_BoPhanGiongNhau
            // 
            this.te_BoPhanGiongNhau.Location = new System.Drawing.Point(148, 215);
            this.te_BoPhanGiongNhau.Name = "te_BoPhanGiongNhau";
            this.te_BoPhanGiongNhau.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_BoPhanGiongNhau.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_BoPhanGiongNhau.Properties.Appearance.Options.UseBorderColor = true;
            this.te_BoPhanGiongNhau.Properties.Appearance.Options.UseFont = true;
            this.te_BoPhanGiongNhau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_BoPhanGiongNhau.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_BoPhanGiongNhau.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.te_BoPhanGiongNhau.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.te_BoPhanGiongNhau.Properties.MaskSettings.Set("placeholder", '\0');
            this.te_BoPhanGiongNhau.Properties.MaskSettings.Set("mask", "L");
            this.te_BoPhanGiongNhau.Size = new System.Drawing.Size(59, 22);
            this.te_BoPhanGiongNhau.StyleController = this.dataLayoutControl2;
            this.te_BoPhanGiongNhau.TabIndex = 21;
            this.te_BoPhanGiongNhau.Tag = "SoCauKien";
            // 
            // Te_LyTrinhCaoDo
            // 
            this.Te_LyTrinhCaoDo.Location = new System.Drawing.Point(353, 59);
            this.Te_LyTrinhCaoDo.Name = "Te_LyTrinhCaoDo";
            this.Te_LyTrinhCaoDo.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.Te_LyTrinhCaoDo.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.Te_LyTrinhCaoDo.Properties.Appearance.Options.UseBorderColor = true;
            this.Te_LyTrinhCaoDo.Properties.Appearance.Options.UseFont = true;
            this.Te_LyTrinhCaoDo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Te_LyTrinhCaoDo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Te_LyTrinhCaoDo.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.Te_LyTrinhCaoDo.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.Te_LyTrinhCaoDo.Properties.MaskSettings.Set("placeholder", '\0');
            this.Te_LyTrinhCaoDo.Properties.MaskSettings.Set("mask", "L");
            this.Te_LyTrinhCaoDo.Size = new System.Drawing.Size(81, 22);
            this.Te_LyTrinhCaoDo.StyleController = this.dataLayoutControl2;
            this.Te_LyTrinhCaoDo.TabIndex = 22;
            this.Te_LyTrinhCaoDo.Tag = "HeSoCauKien";
            // 
            // te_Dai
            // 
            this.te_Dai.Location = new System.Drawing.Point(353, 111);
            this.te_Dai.Name = "te_Dai";
            this.te_Dai.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_Dai.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_Dai.Properties.Appearance.Options.UseBorderColor = true;
            this.te_Dai.Properties.Appearance.Options.UseFont = true;
            this.te_Dai.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_Dai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Dai.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.te_Dai.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.te_Dai.Properties.MaskSettings.Set("placeholder", '\0');
            this.te_Dai.Properties.MaskSettings.Set("mask", "L");
            this.te_Dai.Size = new System.Drawing.Size(81, 22);
            this.te_Dai.StyleController = this.dataLayoutControl2;
            this.te_Dai.TabIndex = 23;
            this.te_Dai.Tag = "Dai";
            // 
            // te_Rong
            // 
            this.te_Rong.Location = new System.Drawing.Point(352, 215);
            this.te_Rong.Name = "te_Rong";
            this.te_Rong.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_Rong.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_Rong.Properties.Appearance.Options.UseBorderColor = true;
            this.te_Rong.Properties.Appearance.Options.UseFont = true;
            this.te_Rong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_Rong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Rong.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.te_Rong.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.te_Rong.Properties.MaskSettings.Set("placeholder", '\0');
            this.te_Rong.Properties.MaskSettings.Set("mask", "L");
            this.te_Rong.Size = new System.Drawing.Size(82, 22);
            this.te_Rong.StyleController = this.dataLayoutControl2;
            this.te_Rong.TabIndex = 24;
            this.te_Rong.Tag = "Rong";
            // 
            // te_Cao
            // 
            this.te_Cao.Location = new System.Drawing.Point(352, 85);
            this.te_Cao.Name = "te_Cao";
            this.te_Cao.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_Cao.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_Cao.Properties.Appearance.Options.UseBorderColor = true;
            this.te_Cao.Properties.Appearance.Options.UseFont = true;
            this.te_Cao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_Cao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Cao.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.te_Cao.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.te_Cao.Properties.MaskSettings.Set("placeholder", '\0');
            this.te_Cao.Properties.MaskSettings.Set("mask", "L");
            this.te_Cao.Size = new System.Drawing.Size(82, 22);
            this.te_Cao.StyleController = this.dataLayoutControl2;
            this.te_Cao.TabIndex = 25;
            this.te_Cao.Tag = "Cao";
            // 
            // cboCTtenSheet
            // 
            this.cboCTtenSheet.Location = new System.Drawing.Point(148, 319);
            this.cboCTtenSheet.Name = "cboCTtenSheet";
            this.cboCTtenSheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cboCTtenSheet.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cboCTtenSheet.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.cboCTtenSheet.Properties.Appearance.Options.UseBackColor = true;
            this.cboCTtenSheet.Properties.Appearance.Options.UseBorderColor = true;
            this.cboCTtenSheet.Properties.Appearance.Options.UseFont = true;
            this.cboCTtenSheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboCTtenSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.cboCTtenSheet.Properties.Sorted = true;
            this.cboCTtenSheet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCTtenSheet.Size = new System.Drawing.Size(286, 22);
            this.cboCTtenSheet.StyleController = this.dataLayoutControl2;
            this.cboCTtenSheet.TabIndex = 26;
            this.cboCTtenSheet.SelectedIndexChanged += new System.EventHandler(this.cboCTtenSheet_SelectedIndexChanged);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Location = new System.Drawing.Point(236, 234);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(236, 43);
            this.layoutControlItem42.Text = "Dòng kết thúc";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(120, 15);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(472, 43);
            this.layoutControlItem32.Text = "Dòng bắt đầu";
            this.layoutControlItem32.TextSize = new System.Drawing.Size(120, 15);
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup22.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlGroup22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup22.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup22.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup22.GroupBordersVisible = false;
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_CongTrinh});
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup22.Size = new System.Drawing.Size(1265, 383);
            this.layoutControlGroup22.TextVisible = false;
            // 
            // lcg_CongTrinh
            // 
            this.lcg_CongTrinh.AllowDrawBackground = false;
            this.lcg_CongTrinh.GroupBordersVisible = false;
            this.lcg_CongTrinh.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CongTrinh_STT,
            this.CongTrinh_TenCongTac,
            this.ItemForLanThiCong1,
            this.CongTrinh_DonVi,
            this.ItemForKhoiLuongTT1,
            this.ItemForHeSoCauKien1,
            this.ItemForNBDThiCong1,
            this.CongTrinh_DonGiaNC,
            this.CongTrinh_DonGiaMay,
            this.layoutControlItem22,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.CongTrinh_Cao,
            this.CongTrinh_DonGiaVL,
            this.CongTrinh_Dai,
            this.CongTrinh_SL,
            this.CongTrinh_Rong,
            this.layoutControlItem38,
            this.layoutControlItem62,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lcg_Nhom,
            this.layoutControlItem64,
            this.CongTrinh_MaCongTac,
            this.ItemForNKTThiCong1,
            this.layoutControlItem65,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem14,
            this.layoutControlItem23,
            this.layoutControlItem18,
            this.layoutControlItem24,
            this.layoutControlItem1,
            this.CongTrinh_DonGiaVLKhac});
            this.lcg_CongTrinh.Location = new System.Drawing.Point(0, 0);
            this.lcg_CongTrinh.Name = "lcg_CongTrinh";
            this.lcg_CongTrinh.Size = new System.Drawing.Size(1255, 373);
            // 
            // CongTrinh_STT
            // 
            this.CongTrinh_STT.Control = this.txt_congtrinh_stt;
            this.CongTrinh_STT.Location = new System.Drawing.Point(0, 0);
            this.CongTrinh_STT.Name = "CongTrinh_STT";
            this.CongTrinh_STT.Size = new System.Drawing.Size(206, 26);
            this.CongTrinh_STT.Text = "STT";
            this.CongTrinh_STT.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_TenCongTac
            // 
            this.CongTrinh_TenCongTac.Control = this.txtCTTenCongTac;
            this.CongTrinh_TenCongTac.Location = new System.Drawing.Point(0, 52);
            this.CongTrinh_TenCongTac.Name = "CongTrinh_TenCongTac";
            this.CongTrinh_TenCongTac.Size = new System.Drawing.Size(205, 26);
            this.CongTrinh_TenCongTac.Text = "Tên công tác";
            this.CongTrinh_TenCongTac.TextSize = new System.Drawing.Size(129, 15);
            // 
            // ItemForLanThiCong1
            // 
            this.ItemForLanThiCong1.Control = this.LanThiCongTextEdit1;
            this.ItemForLanThiCong1.Location = new System.Drawing.Point(0, 104);
            this.ItemForLanThiCong1.Name = "ItemForLanThiCong1";
            this.ItemForLanThiCong1.Size = new System.Drawing.Size(205, 26);
            this.ItemForLanThiCong1.Text = "Lần thi công";
            this.ItemForLanThiCong1.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_DonVi
            // 
            this.CongTrinh_DonVi.Control = this.txtCTDonVi;
            this.CongTrinh_DonVi.Location = new System.Drawing.Point(0, 130);
            this.CongTrinh_DonVi.Name = "CongTrinh_DonVi";
            this.CongTrinh_DonVi.Size = new System.Drawing.Size(205, 26);
            this.CongTrinh_DonVi.Text = "Đơn vị";
            this.CongTrinh_DonVi.TextSize = new System.Drawing.Size(129, 15);
            // 
            // ItemForKhoiLuongTT1
            // 
            this.ItemForKhoiLuongTT1.Control = this.KhoiLuongTTTextEdit1;
            this.ItemForKhoiLuongTT1.Location = new System.Drawing.Point(0, 156);
            this.ItemForKhoiLuongTT1.Name = "ItemForKhoiLuongTT1";
            this.ItemForKhoiLuongTT1.Size = new System.Drawing.Size(204, 26);
            this.ItemForKhoiLuongTT1.Text = "Khối lượng TT";
            this.ItemForKhoiLuongTT1.TextSize = new System.Drawing.Size(129, 15);
            // 
            // ItemForHeSoCauKien1
            // 
            this.ItemForHeSoCauKien1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.ItemForHeSoCauKien1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ItemForHeSoCauKien1.Control = this.Te_LyTrinhCaoDo;
            this.ItemForHeSoCauKien1.Location = new System.Drawing.Point(205, 52);
            this.ItemForHeSoCauKien1.Name = "ItemForHeSoCauKien1";
            this.ItemForHeSoCauKien1.Size = new System.Drawing.Size(226, 26);
            this.ItemForHeSoCauKien1.Text = "Lý trình cao độ";
            this.ItemForHeSoCauKien1.TextSize = new System.Drawing.Size(129, 15);
            // 
            // ItemForNBDThiCong1
            // 
            this.ItemForNBDThiCong1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.ItemForNBDThiCong1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ItemForNBDThiCong1.Control = this.te_KHBegin;
            this.ItemForNBDThiCong1.Location = new System.Drawing.Point(206, 0);
            this.ItemForNBDThiCong1.Name = "ItemForNBDThiCong1";
            this.ItemForNBDThiCong1.Size = new System.Drawing.Size(225, 26);
            this.ItemForNBDThiCong1.Text = "Ngày BĐ Dự án";
            this.ItemForNBDThiCong1.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_DonGiaNC
            // 
            this.CongTrinh_DonGiaNC.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_DonGiaNC.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_DonGiaNC.Control = this.txtCTDGNhanCong;
            this.CongTrinh_DonGiaNC.Location = new System.Drawing.Point(205, 130);
            this.CongTrinh_DonGiaNC.Name = "CongTrinh_DonGiaNC";
            this.CongTrinh_DonGiaNC.Size = new System.Drawing.Size(226, 26);
            this.CongTrinh_DonGiaNC.Text = "Đơn giá nhân công";
            this.CongTrinh_DonGiaNC.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_DonGiaMay
            // 
            this.CongTrinh_DonGiaMay.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_DonGiaMay.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_DonGiaMay.Control = this.txtCTDGMay;
            this.CongTrinh_DonGiaMay.Location = new System.Drawing.Point(204, 156);
            this.CongTrinh_DonGiaMay.Name = "CongTrinh_DonGiaMay";
            this.CongTrinh_DonGiaMay.Size = new System.Drawing.Size(227, 26);
            this.CongTrinh_DonGiaMay.Text = "Đơn giá máy";
            this.CongTrinh_DonGiaMay.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.cboCTtenSheet;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(431, 26);
            this.layoutControlItem22.Text = "Sheet";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.nud_congtrinh_begin;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 338);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(206, 24);
            this.layoutControlItem15.Text = "Dòng bắt đầu";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem16.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem16.Control = this.nud_congtrinh_end;
            this.layoutControlItem16.Location = new System.Drawing.Point(206, 338);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(225, 24);
            this.layoutControlItem16.Text = "Dòng kết thúc";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(129, 15);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(431, 281);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(824, 92);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_congtrinh_sttND;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem4.Text = "STT Người dùng";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_Cao
            // 
            this.CongTrinh_Cao.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_Cao.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_Cao.Control = this.te_Cao;
            this.CongTrinh_Cao.Location = new System.Drawing.Point(204, 78);
            this.CongTrinh_Cao.Name = "CongTrinh_Cao";
            this.CongTrinh_Cao.Size = new System.Drawing.Size(227, 26);
            this.CongTrinh_Cao.Text = "Cao";
            this.CongTrinh_Cao.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_DonGiaVL
            // 
            this.CongTrinh_DonGiaVL.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_DonGiaVL.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_DonGiaVL.Control = this.txtCTDGVatLieu;
            this.CongTrinh_DonGiaVL.Location = new System.Drawing.Point(204, 182);
            this.CongTrinh_DonGiaVL.Name = "CongTrinh_DonGiaVL";
            this.CongTrinh_DonGiaVL.Size = new System.Drawing.Size(227, 26);
            this.CongTrinh_DonGiaVL.Text = "Đơn giá Vật liệu";
            this.CongTrinh_DonGiaVL.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_Dai
            // 
            this.CongTrinh_Dai.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_Dai.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_Dai.Control = this.te_Dai;
            this.CongTrinh_Dai.Location = new System.Drawing.Point(205, 104);
            this.CongTrinh_Dai.Name = "CongTrinh_Dai";
            this.CongTrinh_Dai.Size = new System.Drawing.Size(226, 26);
            this.CongTrinh_Dai.Text = "Dài";
            this.CongTrinh_Dai.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_SL
            // 
            this.CongTrinh_SL.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_SL.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_SL.Control = this.te_BoPhanGiongNhau;
            this.CongTrinh_SL.Location = new System.Drawing.Point(0, 208);
            this.CongTrinh_SL.Name = "CongTrinh_SL";
            this.CongTrinh_SL.Size = new System.Drawing.Size(204, 26);
            this.CongTrinh_SL.Text = "Số bộ phận giống nhau";
            this.CongTrinh_SL.TextSize = new System.Drawing.Size(129, 15);
            // 
            // CongTrinh_Rong
            // 
            this.CongTrinh_Rong.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_Rong.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_Rong.Control = this.te_Rong;
            this.CongTrinh_Rong.Location = new System.Drawing.Point(204, 208);
            this.CongTrinh_Rong.Name = "CongTrinh_Rong";
            this.CongTrinh_Rong.Size = new System.Drawing.Size(227, 26);
            this.CongTrinh_Rong.Text = "Rộng";
            this.CongTrinh_Rong.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem38.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem38.Control = this.De_End;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 286);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(431, 26);
            this.layoutControlItem38.Text = "Ngày KT kế hoạch";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem62.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem62.Control = this.te_HeSoCauKien;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem62.Text = " Hệ số cấu kiện";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(129, 15);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 362);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(431, 11);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem2.Control = this.nud_SoNhom;
            this.layoutControlItem2.Location = new System.Drawing.Point(431, 116);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem2.Text = "Số lượng nhóm";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(129, 15);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.nud_DongNhom;
            this.layoutControlItem3.Location = new System.Drawing.Point(831, 116);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(424, 24);
            this.layoutControlItem3.Text = "Dòng chứa tên nhóm";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 15);
            // 
            // lcg_Nhom
            // 
            this.lcg_Nhom.AppearanceGroup.BorderColor = System.Drawing.Color.Lime;
            this.lcg_Nhom.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcg_Nhom.AppearanceGroup.ForeColor = System.Drawing.Color.Red;
            this.lcg_Nhom.AppearanceGroup.Options.UseBorderColor = true;
            this.lcg_Nhom.AppearanceGroup.Options.UseFont = true;
            this.lcg_Nhom.AppearanceGroup.Options.UseForeColor = true;
            this.lcg_Nhom.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lcg_Nhom.AppearanceItemCaption.Options.UseFont = true;
            this.lcg_Nhom.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_Nhom1,
            this.lci_DenCot1,
            this.lci_DonGia1,
            this.lci_Nhom2,
            this.lci_DenCot2,
            this.lci_DonGia2,
            this.lci_DonGia3,
            this.lci_DenCot3,
            this.lci_Nhom3,
            this.lci_Nhom4,
            this.lci_DenCot4,
            this.lci_DonGia4,
            this.lci_DGHaoPhi1,
            this.lci_DGHaoPhi2,
            this.lci_DGHaoPhi3,
            this.lci_DGHaoPhi4});
            this.lcg_Nhom.Location = new System.Drawing.Point(431, 140);
            this.lcg_Nhom.Name = "lcg_Nhom";
            this.lcg_Nhom.Size = new System.Drawing.Size(824, 141);
            this.lcg_Nhom.Text = "Thông tin nhóm";
            this.lcg_Nhom.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_Nhom1
            // 
            this.lci_Nhom1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Nhom1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_Nhom1.Control = this.textEdit1;
            this.lci_Nhom1.Location = new System.Drawing.Point(0, 0);
        }
    }
}
