namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_ImportExcelNhieuTuyen : DevExpress.XtraEditors.XtraForm
    {

        private void InitializeComponentPart2()
        {
            this.txtHPVTHS_NhanCong.StyleController = this.layoutControl3;
            this.txtHPVTHS_NhanCong.TabIndex = 46;
            // 
            // txt_tencongtac_HD
            // 
            this.txt_tencongtac_HD.Location = new System.Drawing.Point(151, 90);
            this.txt_tencongtac_HD.Name = "txt_tencongtac_HD";
            this.txt_tencongtac_HD.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_tencongtac_HD.Properties.Appearance.Options.UseBackColor = true;
            this.txt_tencongtac_HD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_tencongtac_HD.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_tencongtac_HD.Size = new System.Drawing.Size(494, 20);
            this.txt_tencongtac_HD.StyleController = this.layoutControl3;
            this.txt_tencongtac_HD.TabIndex = 43;
            // 
            // txt_macongtac
            // 
            this.txt_macongtac.Location = new System.Drawing.Point(151, 66);
            this.txt_macongtac.Name = "txt_macongtac";
            this.txt_macongtac.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_macongtac.Properties.Appearance.Options.UseBackColor = true;
            this.txt_macongtac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_macongtac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_macongtac.Size = new System.Drawing.Size(494, 20);
            this.txt_macongtac.StyleController = this.layoutControl3;
            this.txt_macongtac.TabIndex = 42;
            // 
            // txt_STT
            // 
            this.txt_STT.Location = new System.Drawing.Point(151, 42);
            this.txt_STT.Name = "txt_STT";
            this.txt_STT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_STT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_STT.Size = new System.Drawing.Size(494, 20);
            this.txt_STT.StyleController = this.layoutControl3;
            this.txt_STT.TabIndex = 41;
            // 
            // cbb_sheet
            // 
            this.cbb_sheet.Location = new System.Drawing.Point(783, 42);
            this.cbb_sheet.Name = "cbb_sheet";
            this.cbb_sheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbb_sheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_sheet.Size = new System.Drawing.Size(499, 20);
            this.cbb_sheet.StyleController = this.layoutControl3;
            this.cbb_sheet.TabIndex = 40;
            // 
            // txt_NC_Khoiluong
            // 
            this.txt_NC_Khoiluong.Location = new System.Drawing.Point(151, 138);
            this.txt_NC_Khoiluong.Name = "txt_NC_Khoiluong";
            this.txt_NC_Khoiluong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Khoiluong.Size = new System.Drawing.Size(494, 20);
            this.txt_NC_Khoiluong.StyleController = this.layoutControl3;
            this.txt_NC_Khoiluong.TabIndex = 36;
            // 
            // txt_NC_Donvi
            // 
            this.txt_NC_Donvi.Location = new System.Drawing.Point(151, 114);
            this.txt_NC_Donvi.Name = "txt_NC_Donvi";
            this.txt_NC_Donvi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Donvi.Size = new System.Drawing.Size(494, 20);
            this.txt_NC_Donvi.StyleController = this.layoutControl3;
            this.txt_NC_Donvi.TabIndex = 35;
            // 
            // txt_NC_Tenvattu
            // 
            this.txt_NC_Tenvattu.Location = new System.Drawing.Point(151, 90);
            this.txt_NC_Tenvattu.Name = "txt_NC_Tenvattu";
            this.txt_NC_Tenvattu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Tenvattu.Size = new System.Drawing.Size(494, 20);
            this.txt_NC_Tenvattu.StyleController = this.layoutControl3;
            this.txt_NC_Tenvattu.TabIndex = 34;
            // 
            // txt_NC_Mahieu
            // 
            this.txt_NC_Mahieu.Location = new System.Drawing.Point(151, 66);
            this.txt_NC_Mahieu.Name = "txt_NC_Mahieu";
            this.txt_NC_Mahieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_NC_Mahieu.Size = new System.Drawing.Size(494, 20);
            this.txt_NC_Mahieu.StyleController = this.layoutControl3;
            this.txt_NC_Mahieu.TabIndex = 33;
            // 
            // cbb_NC_Tensheet
            // 
            this.cbb_NC_Tensheet.Location = new System.Drawing.Point(783, 42);
            this.cbb_NC_Tensheet.Name = "cbb_NC_Tensheet";
            this.cbb_NC_Tensheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cbb_NC_Tensheet.Properties.Appearance.Options.UseBackColor = true;
            this.cbb_NC_Tensheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbb_NC_Tensheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_NC_Tensheet.Size = new System.Drawing.Size(499, 20);
            this.cbb_NC_Tensheet.StyleController = this.layoutControl3;
            this.cbb_NC_Tensheet.TabIndex = 31;
            // 
            // txt_MTC_Mahieu
            // 
            this.txt_MTC_Mahieu.Location = new System.Drawing.Point(151, 66);
            this.txt_MTC_Mahieu.Name = "txt_MTC_Mahieu";
            this.txt_MTC_Mahieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_MTC_Mahieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MTC_Mahieu.Size = new System.Drawing.Size(494, 20);
            this.txt_MTC_Mahieu.StyleController = this.layoutControl3;
            this.txt_MTC_Mahieu.TabIndex = 24;
            // 
            // txt_MTC_Tenvatlieu
            // 
            this.txt_MTC_Tenvatlieu.Location = new System.Drawing.Point(151, 90);
            this.txt_MTC_Tenvatlieu.Name = "txt_MTC_Tenvatlieu";
            this.txt_MTC_Tenvatlieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_MTC_Tenvatlieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_MTC_Tenvatlieu.Size = new System.Drawing.Size(494, 20);
            this.txt_MTC_Tenvatlieu.StyleController = this.layoutControl3;
            this.txt_MTC_Tenvatlieu.TabIndex = 23;
            // 
            // cboHPVTtenSheet
            // 
            this.cboHPVTtenSheet.Location = new System.Drawing.Point(738, 114);
            this.cboHPVTtenSheet.Name = "cboHPVTtenSheet";
            this.cboHPVTtenSheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cboHPVTtenSheet.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cboHPVTtenSheet.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboHPVTtenSheet.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cboHPVTtenSheet.Properties.Appearance.Options.UseBackColor = true;
            this.cboHPVTtenSheet.Properties.Appearance.Options.UseBorderColor = true;
            this.cboHPVTtenSheet.Properties.Appearance.Options.UseFont = true;
            this.cboHPVTtenSheet.Properties.Appearance.Options.UseForeColor = true;
            this.cboHPVTtenSheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboHPVTtenSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboHPVTtenSheet.Size = new System.Drawing.Size(544, 22);
            this.cboHPVTtenSheet.StyleController = this.layoutControl3;
            this.cboHPVTtenSheet.TabIndex = 11;
            this.cboHPVTtenSheet.SelectedIndexChanged += new System.EventHandler(this.cboHPVTtenSheet_SelectedIndexChanged);
            // 
            // cbb_MTC_Tensheet
            // 
            this.cbb_MTC_Tensheet.Location = new System.Drawing.Point(783, 42);
            this.cbb_MTC_Tensheet.Name = "cbb_MTC_Tensheet";
            this.cbb_MTC_Tensheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cbb_MTC_Tensheet.Properties.Appearance.Options.UseBackColor = true;
            this.cbb_MTC_Tensheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbb_MTC_Tensheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_MTC_Tensheet.Size = new System.Drawing.Size(499, 20);
            this.cbb_MTC_Tensheet.StyleController = this.layoutControl3;
            this.cbb_MTC_Tensheet.TabIndex = 22;
            // 
            // txt_VL_Dongia
            // 
            this.txt_VL_Dongia.Location = new System.Drawing.Point(151, 162);
            this.txt_VL_Dongia.Name = "txt_VL_Dongia";
            this.txt_VL_Dongia.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_VL_Dongia.Properties.Appearance.Options.UseBackColor = true;
            this.txt_VL_Dongia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_VL_Dongia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_VL_Dongia.Size = new System.Drawing.Size(493, 20);
            this.txt_VL_Dongia.StyleController = this.layoutControl3;
            this.txt_VL_Dongia.TabIndex = 20;
            // 
            // txt_VL_Khoiluong
            // 
            this.txt_VL_Khoiluong.Location = new System.Drawing.Point(151, 138);
            this.txt_VL_Khoiluong.Name = "txt_VL_Khoiluong";
            this.txt_VL_Khoiluong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_VL_Khoiluong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_VL_Khoiluong.Size = new System.Drawing.Size(493, 20);
            this.txt_VL_Khoiluong.StyleController = this.layoutControl3;
            this.txt_VL_Khoiluong.TabIndex = 19;
            // 
            // cbb_VL_tensheet
            // 
            this.cbb_VL_tensheet.Location = new System.Drawing.Point(782, 42);
            this.cbb_VL_tensheet.Name = "cbb_VL_tensheet";
            this.cbb_VL_tensheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cbb_VL_tensheet.Properties.Appearance.Options.UseBackColor = true;
            this.cbb_VL_tensheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cbb_VL_tensheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbb_VL_tensheet.Size = new System.Drawing.Size(500, 20);
            this.cbb_VL_tensheet.StyleController = this.layoutControl3;
            this.cbb_VL_tensheet.TabIndex = 16;
            // 
            // txt_VL_Donvi
            // 
            this.txt_VL_Donvi.Location = new System.Drawing.Point(151, 114);
            this.txt_VL_Donvi.Name = "txt_VL_Donvi";
            this.txt_VL_Donvi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_VL_Donvi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_VL_Donvi.Size = new System.Drawing.Size(493, 20);
            this.txt_VL_Donvi.StyleController = this.layoutControl3;
            this.txt_VL_Donvi.TabIndex = 15;
            // 
            // txt_VL_TenVL
            // 
            this.txt_VL_TenVL.Location = new System.Drawing.Point(151, 90);
            this.txt_VL_TenVL.Name = "txt_VL_TenVL";
            this.txt_VL_TenVL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_VL_TenVL.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_VL_TenVL.Size = new System.Drawing.Size(493, 20);
            this.txt_VL_TenVL.StyleController = this.layoutControl3;
            this.txt_VL_TenVL.TabIndex = 14;
            // 
            // txt_VL_Mahieu
            // 
            this.txt_VL_Mahieu.Location = new System.Drawing.Point(151, 66);
            this.txt_VL_Mahieu.Name = "txt_VL_Mahieu";
            this.txt_VL_Mahieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_VL_Mahieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_VL_Mahieu.Size = new System.Drawing.Size(493, 20);
            this.txt_VL_Mahieu.StyleController = this.layoutControl3;
            this.txt_VL_Mahieu.TabIndex = 13;
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.CongTrinh_TenCongTacTrienKhai);
            this.dataLayoutControl2.Controls.Add(this.textEdit16);
            this.dataLayoutControl2.Controls.Add(this.textEdit15);
            this.dataLayoutControl2.Controls.Add(this.textEdit14);
            this.dataLayoutControl2.Controls.Add(this.textEdit13);
            this.dataLayoutControl2.Controls.Add(this.txt_congtrinh_sttND);
            this.dataLayoutControl2.Controls.Add(this.nud_DongNhom);
            this.dataLayoutControl2.Controls.Add(this.textEdit12);
            this.dataLayoutControl2.Controls.Add(this.textEdit11);
            this.dataLayoutControl2.Controls.Add(this.textEdit10);
            this.dataLayoutControl2.Controls.Add(this.textEdit9);
            this.dataLayoutControl2.Controls.Add(this.textEdit8);
            this.dataLayoutControl2.Controls.Add(this.textEdit7);
            this.dataLayoutControl2.Controls.Add(this.textEdit6);
            this.dataLayoutControl2.Controls.Add(this.textEdit5);
            this.dataLayoutControl2.Controls.Add(this.textEdit4);
            this.dataLayoutControl2.Controls.Add(this.textEdit3);
            this.dataLayoutControl2.Controls.Add(this.textEdit2);
            this.dataLayoutControl2.Controls.Add(this.textEdit1);
            this.dataLayoutControl2.Controls.Add(this.nud_SoNhom);
            this.dataLayoutControl2.Controls.Add(this.te_EndTuyen);
            this.dataLayoutControl2.Controls.Add(this.te_EndNhom);
            this.dataLayoutControl2.Controls.Add(this.te_PhanTuyen);
            this.dataLayoutControl2.Controls.Add(this.te_Nhom);
            this.dataLayoutControl2.Controls.Add(this.ce_LayMotSheet);
            this.dataLayoutControl2.Controls.Add(this.lUE_ToChucCaNhan);
            this.dataLayoutControl2.Controls.Add(this.rg_LayDuLieu);
            this.dataLayoutControl2.Controls.Add(this.te_HeSoCauKien);
            this.dataLayoutControl2.Controls.Add(this.De_End);
            this.dataLayoutControl2.Controls.Add(this.De_Begin);
            this.dataLayoutControl2.Controls.Add(this.nud_congtrinh_end);
            this.dataLayoutControl2.Controls.Add(this.nud_congtrinh_begin);
            this.dataLayoutControl2.Controls.Add(this.txt_congtrinh_stt);
            this.dataLayoutControl2.Controls.Add(this.txtCTMaDuToan);
            this.dataLayoutControl2.Controls.Add(this.txtCTTenCongTac);
            this.dataLayoutControl2.Controls.Add(this.LanThiCongTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.txtCTDonVi);
            this.dataLayoutControl2.Controls.Add(this.KhoiLuongTTTextEdit1);
            this.dataLayoutControl2.Controls.Add(this.te_KHBegin);
            this.dataLayoutControl2.Controls.Add(this.te_KHEnd);
            this.dataLayoutControl2.Controls.Add(this.txtCTDGVatLieuKhac);
            this.dataLayoutControl2.Controls.Add(this.txtCTDGVatLieu);
            this.dataLayoutControl2.Controls.Add(this.txtCTDGNhanCong);
            this.dataLayoutControl2.Controls.Add(this.txtCTDGMay);
            this.dataLayoutControl2.Controls.Add(this.te_BoPhanGiongNhau);
            this.dataLayoutControl2.Controls.Add(this.Te_LyTrinhCaoDo);
            this.dataLayoutControl2.Controls.Add(this.te_Dai);
            this.dataLayoutControl2.Controls.Add(this.te_Rong);
            this.dataLayoutControl2.Controls.Add(this.te_Cao);
            this.dataLayoutControl2.Controls.Add(this.cboCTtenSheet);
            this.dataLayoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem42,
            this.layoutControlItem32});
            this.dataLayoutControl2.Location = new System.Drawing.Point(17, 42);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.Root = this.layoutControlGroup22;
            this.dataLayoutControl2.Size = new System.Drawing.Size(1265, 383);
            this.dataLayoutControl2.TabIndex = 1;
            this.dataLayoutControl2.Text = "dataLayoutControl1";
            // 
            // CongTrinh_TenCongTacTrienKhai
            // 
            this.CongTrinh_TenCongTacTrienKhai.Location = new System.Drawing.Point(148, 85);
            this.CongTrinh_TenCongTacTrienKhai.Name = "CongTrinh_TenCongTacTrienKhai";
            this.CongTrinh_TenCongTacTrienKhai.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.CongTrinh_TenCongTacTrienKhai.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CongTrinh_TenCongTacTrienKhai.Properties.Appearance.Options.UseBorderColor = true;
            this.CongTrinh_TenCongTacTrienKhai.Properties.Appearance.Options.UseFont = true;
            this.CongTrinh_TenCongTacTrienKhai.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CongTrinh_TenCongTacTrienKhai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CongTrinh_TenCongTacTrienKhai.Size = new System.Drawing.Size(59, 22);
            this.CongTrinh_TenCongTacTrienKhai.StyleController = this.dataLayoutControl2;
            this.CongTrinh_TenCongTacTrienKhai.TabIndex = 9;
            this.CongTrinh_TenCongTacTrienKhai.Tag = "LanThiCong";
            // 
            // textEdit16
            // 
            this.textEdit16.Location = new System.Drawing.Point(1176, 252);
            this.textEdit16.Name = "textEdit16";
            this.textEdit16.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit16.Size = new System.Drawing.Size(70, 20);
            this.textEdit16.StyleController = this.dataLayoutControl2;
            this.textEdit16.TabIndex = 60;
            // 
            // textEdit15
            // 
            this.textEdit15.Location = new System.Drawing.Point(1176, 228);
            this.textEdit15.Name = "textEdit15";
            this.textEdit15.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit15.Size = new System.Drawing.Size(70, 20);
            this.textEdit15.StyleController = this.dataLayoutControl2;
            this.textEdit15.TabIndex = 59;
            // 
            // textEdit14
            // 
            this.textEdit14.Location = new System.Drawing.Point(1176, 204);
            this.textEdit14.Name = "textEdit14";
            this.textEdit14.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit14.Size = new System.Drawing.Size(70, 20);
            this.textEdit14.StyleController = this.dataLayoutControl2;
            this.textEdit14.TabIndex = 58;
            // 
            // textEdit13
            // 
            this.textEdit13.Location = new System.Drawing.Point(1176, 180);
            this.textEdit13.Name = "textEdit13";
            this.textEdit13.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit13.Size = new System.Drawing.Size(70, 20);
            this.textEdit13.StyleController = this.dataLayoutControl2;
            this.textEdit13.TabIndex = 57;
            // 
            // txt_congtrinh_sttND
            // 
            this.txt_congtrinh_sttND.Location = new System.Drawing.Point(148, 189);
            this.txt_congtrinh_sttND.Name = "txt_congtrinh_sttND";
            this.txt_congtrinh_sttND.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txt_congtrinh_sttND.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_congtrinh_sttND.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_congtrinh_sttND.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_congtrinh_sttND.Properties.Appearance.Options.UseBackColor = true;
            this.txt_congtrinh_sttND.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_congtrinh_sttND.Properties.Appearance.Options.UseFont = true;
            this.txt_congtrinh_sttND.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_congtrinh_sttND.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_congtrinh_sttND.Size = new System.Drawing.Size(59, 22);
            this.txt_congtrinh_sttND.StyleController = this.dataLayoutControl2;
            this.txt_congtrinh_sttND.TabIndex = 11;
            this.txt_congtrinh_sttND.Tag = "KhoiLuongTT";
            // 
            // nud_DongNhom
            // 
            this.nud_DongNhom.Location = new System.Drawing.Point(979, 123);
            this.nud_DongNhom.Name = "nud_DongNhom";
            this.nud_DongNhom.Size = new System.Drawing.Size(279, 20);
            this.nud_DongNhom.TabIndex = 56;
            this.nud_DongNhom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textEdit12
            // 
            this.textEdit12.Location = new System.Drawing.Point(981, 252);
            this.textEdit12.Name = "textEdit12";
            this.textEdit12.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit12.Size = new System.Drawing.Size(50, 20);
            this.textEdit12.StyleController = this.dataLayoutControl2;
            this.textEdit12.TabIndex = 55;
            // 
            // textEdit11
            // 
            this.textEdit11.Location = new System.Drawing.Point(981, 228);
            this.textEdit11.Name = "textEdit11";
            this.textEdit11.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit11.Size = new System.Drawing.Size(50, 20);
            this.textEdit11.StyleController = this.dataLayoutControl2;
            this.textEdit11.TabIndex = 54;
            // 
            // textEdit10
            // 
            this.textEdit10.Location = new System.Drawing.Point(981, 204);
            this.textEdit10.Name = "textEdit10";
            this.textEdit10.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit10.Size = new System.Drawing.Size(50, 20);
            this.textEdit10.StyleController = this.dataLayoutControl2;
            this.textEdit10.TabIndex = 53;
            // 
            // textEdit9
            // 
            this.textEdit9.Location = new System.Drawing.Point(981, 180);
            this.textEdit9.Name = "textEdit9";
            this.textEdit9.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit9.Size = new System.Drawing.Size(50, 20);
            this.textEdit9.StyleController = this.dataLayoutControl2;
            this.textEdit9.TabIndex = 52;
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(786, 252);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit8.Size = new System.Drawing.Size(50, 20);
            this.textEdit8.StyleController = this.dataLayoutControl2;
            this.textEdit8.TabIndex = 51;
            // 
            // textEdit7
            // 
            this.textEdit7.Location = new System.Drawing.Point(591, 252);
            this.textEdit7.Name = "textEdit7";
            this.textEdit7.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit7.Size = new System.Drawing.Size(50, 20);
            this.textEdit7.StyleController = this.dataLayoutControl2;
            this.textEdit7.TabIndex = 50;
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(786, 228);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit6.Size = new System.Drawing.Size(50, 20);
            this.textEdit6.StyleController = this.dataLayoutControl2;
            this.textEdit6.TabIndex = 49;
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(591, 228);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit5.Size = new System.Drawing.Size(50, 20);
            this.textEdit5.StyleController = this.dataLayoutControl2;
            this.textEdit5.TabIndex = 48;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(786, 204);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit4.Size = new System.Drawing.Size(50, 20);
            this.textEdit4.StyleController = this.dataLayoutControl2;
            this.textEdit4.TabIndex = 47;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(591, 204);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit3.Size = new System.Drawing.Size(50, 20);
            this.textEdit3.StyleController = this.dataLayoutControl2;
            this.textEdit3.TabIndex = 46;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(786, 180);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit2.Size = new System.Drawing.Size(50, 20);
            this.textEdit2.StyleController = this.dataLayoutControl2;
            this.textEdit2.TabIndex = 45;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(591, 180);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textEdit1.Size = new System.Drawing.Size(50, 20);
            this.textEdit1.StyleController = this.dataLayoutControl2;
            this.textEdit1.TabIndex = 44;
            // 
            // nud_SoNhom
            // 
            this.nud_SoNhom.Location = new System.Drawing.Point(579, 123);
            this.nud_SoNhom.Name = "nud_SoNhom";
            this.nud_SoNhom.Size = new System.Drawing.Size(255, 20);
            this.nud_SoNhom.TabIndex = 43;
            this.nud_SoNhom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nud_SoNhom.ValueChanged += new System.EventHandler(this.nud_SoNhom_ValueChanged);
            // 
            // te_EndTuyen
            // 
            this.te_EndTuyen.EditValue = "HT*T";
            this.te_EndTuyen.Location = new System.Drawing.Point(979, 33);
            this.te_EndTuyen.Name = "te_EndTuyen";
            this.te_EndTuyen.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.te_EndTuyen.Properties.Appearance.Options.UseFont = true;
            this.te_EndTuyen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_EndTuyen.Size = new System.Drawing.Size(279, 22);
            this.te_EndTuyen.StyleController = this.dataLayoutControl2;
            this.te_EndTuyen.TabIndex = 41;
            // 
            // te_EndNhom
            // 
            this.te_EndNhom.EditValue = "T*";
            this.te_EndNhom.Location = new System.Drawing.Point(979, 7);
            this.te_EndNhom.Name = "te_EndNhom";
            this.te_EndNhom.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.te_EndNhom.Properties.Appearance.Options.UseFont = true;
            this.te_EndNhom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_EndNhom.Size = new System.Drawing.Size(279, 22);
            this.te_EndNhom.StyleController = this.dataLayoutControl2;
            this.te_EndNhom.TabIndex = 40;
            // 
            // te_PhanTuyen
            // 
            this.te_PhanTuyen.EditValue = "*T";
            this.te_PhanTuyen.Location = new System.Drawing.Point(579, 33);
            this.te_PhanTuyen.Name = "te_PhanTuyen";
            this.te_PhanTuyen.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.te_PhanTuyen.Properties.Appearance.Options.UseFont = true;
            this.te_PhanTuyen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_PhanTuyen.Size = new System.Drawing.Size(255, 22);
            this.te_PhanTuyen.StyleController = this.dataLayoutControl2;
            this.te_PhanTuyen.TabIndex = 39;
            // 
            // te_Nhom
            // 
            this.te_Nhom.EditValue = "*";
            this.te_Nhom.Location = new System.Drawing.Point(579, 7);
            this.te_Nhom.Name = "te_Nhom";
            this.te_Nhom.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.te_Nhom.Properties.Appearance.Options.UseFont = true;
            this.te_Nhom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Nhom.Size = new System.Drawing.Size(255, 22);
            this.te_Nhom.StyleController = this.dataLayoutControl2;
            this.te_Nhom.TabIndex = 38;
            // 
            // ce_LayMotSheet
            // 
            this.ce_LayMotSheet.Enabled = false;
            this.ce_LayMotSheet.Location = new System.Drawing.Point(1019, 97);
            this.ce_LayMotSheet.Name = "ce_LayMotSheet";
            this.ce_LayMotSheet.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            this.ce_LayMotSheet.Properties.Appearance.Options.UseFont = true;
            this.ce_LayMotSheet.Properties.Caption = "Chỉ đọc 1 sheet duy nhất";
            this.ce_LayMotSheet.Size = new System.Drawing.Size(239, 21);
            this.ce_LayMotSheet.StyleController = this.dataLayoutControl2;
            this.ce_LayMotSheet.TabIndex = 37;
            // 
            // lUE_ToChucCaNhan
            // 
            this.lUE_ToChucCaNhan.Enabled = false;
            this.lUE_ToChucCaNhan.Location = new System.Drawing.Point(579, 97);
            this.lUE_ToChucCaNhan.Name = "lUE_ToChucCaNhan";
            this.lUE_ToChucCaNhan.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lUE_ToChucCaNhan.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.lUE_ToChucCaNhan.Properties.Appearance.Options.UseBorderColor = true;
            this.lUE_ToChucCaNhan.Properties.Appearance.Options.UseFont = true;
            this.lUE_ToChucCaNhan.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lUE_ToChucCaNhan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lUE_ToChucCaNhan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lUE_ToChucCaNhan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "CodeCT", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CongTrinh", "Tên công trình")});
            this.lUE_ToChucCaNhan.Properties.DisplayMember = "CongTrinh";
            this.lUE_ToChucCaNhan.Properties.NullText = "";
            this.lUE_ToChucCaNhan.Properties.ValueMember = "ID";
            this.lUE_ToChucCaNhan.Size = new System.Drawing.Size(436, 22);
            this.lUE_ToChucCaNhan.StyleController = this.dataLayoutControl2;
            this.lUE_ToChucCaNhan.TabIndex = 10;
            // 
            // rg_LayDuLieu
            // 
            this.rg_LayDuLieu.Location = new System.Drawing.Point(579, 59);
            this.rg_LayDuLieu.Name = "rg_LayDuLieu";
            this.rg_LayDuLieu.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            this.rg_LayDuLieu.Properties.Appearance.Options.UseFont = true;
            this.rg_LayDuLieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.rg_LayDuLieu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tạo mới công trình"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Lấy vào công trình đã có")});
            this.rg_LayDuLieu.Size = new System.Drawing.Size(679, 34);
            this.rg_LayDuLieu.StyleController = this.dataLayoutControl2;
            this.rg_LayDuLieu.TabIndex = 36;
            this.rg_LayDuLieu.SelectedIndexChanged += new System.EventHandler(this.rg_LayDuLieu_SelectedIndexChanged);
            // 
            // te_HeSoCauKien
            // 
            this.te_HeSoCauKien.Location = new System.Drawing.Point(148, 241);
            this.te_HeSoCauKien.Name = "te_HeSoCauKien";
            this.te_HeSoCauKien.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.te_HeSoCauKien.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.te_HeSoCauKien.Properties.Appearance.Options.UseBorderColor = true;
            this.te_HeSoCauKien.Properties.Appearance.Options.UseFont = true;
            this.te_HeSoCauKien.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_HeSoCauKien.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_HeSoCauKien.Size = new System.Drawing.Size(59, 22);
            this.te_HeSoCauKien.StyleController = this.dataLayoutControl2;
            this.te_HeSoCauKien.TabIndex = 34;
            // 
            // De_End
            // 
            this.De_End.EditValue = new System.DateTime(2023, 5, 19, 16, 37, 13, 0);
            this.De_End.Location = new System.Drawing.Point(148, 293);
            this.De_End.Name = "De_End";
            this.De_End.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.De_End.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.De_End.Properties.Appearance.Options.UseBorderColor = true;
            this.De_End.Properties.Appearance.Options.UseFont = true;
            this.De_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.De_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.De_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.De_End.Size = new System.Drawing.Size(286, 22);
            this.De_End.StyleController = this.dataLayoutControl2;
            this.De_End.TabIndex = 33;
            // 
            // De_Begin
            // 
            this.De_Begin.EditValue = new System.DateTime(2023, 5, 19, 16, 37, 9, 0);
            this.De_Begin.Location = new System.Drawing.Point(148, 267);
            this.De_Begin.Name = "De_Begin";
            this.De_Begin.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.De_Begin.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.De_Begin.Properties.Appearance.Options.UseBorderColor = true;
            this.De_Begin.Properties.Appearance.Options.UseFont = true;
            this.De_Begin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.De_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.De_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.De_Begin.Size = new System.Drawing.Size(286, 22);
            this.De_Begin.StyleController = this.dataLayoutControl2;
            this.De_Begin.TabIndex = 32;
            // 
            // nud_congtrinh_end
            // 
            this.nud_congtrinh_end.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_congtrinh_end.Location = new System.Drawing.Point(354, 345);
            this.nud_congtrinh_end.Name = "nud_congtrinh_end";
            this.nud_congtrinh_end.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.nud_congtrinh_end.Properties.Appearance.Options.UseBackColor = true;
            this.nud_congtrinh_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nud_congtrinh_end.Properties.IsFloatValue = false;
            this.nud_congtrinh_end.Properties.MaskSettings.Set("mask", "N00");
            this.nud_congtrinh_end.Properties.MaxValue = new decimal(new int[] {
            -402653185,
            -1613725636,
            54210108,
            0});
            this.nud_congtrinh_end.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_congtrinh_end.Size = new System.Drawing.Size(80, 20);
            this.nud_congtrinh_end.StyleController = this.dataLayoutControl2;
            this.nud_congtrinh_end.TabIndex = 31;
            // 
            // nud_congtrinh_begin
            // 
            this.nud_congtrinh_begin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_congtrinh_begin.Location = new System.Drawing.Point(148, 345);
            this.nud_congtrinh_begin.Name = "nud_congtrinh_begin";
            this.nud_congtrinh_begin.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.nud_congtrinh_begin.Properties.Appearance.Options.UseBackColor = true;
            this.nud_congtrinh_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nud_congtrinh_begin.Properties.IsFloatValue = false;
            this.nud_congtrinh_begin.Properties.MaskSettings.Set("mask", "N00");
            this.nud_congtrinh_begin.Properties.MaxValue = new decimal(new int[] {
            -1304428545,
            434162106,
            542,
            0});
            this.nud_congtrinh_begin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_congtrinh_begin.Size = new System.Drawing.Size(61, 20);
            this.nud_congtrinh_begin.StyleController = this.dataLayoutControl2;
            this.nud_congtrinh_begin.TabIndex = 30;
            // 
            // txt_congtrinh_stt
            // 
            this.txt_congtrinh_stt.Location = new System.Drawing.Point(148, 7);
            this.txt_congtrinh_stt.Name = "txt_congtrinh_stt";
            this.txt_congtrinh_stt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txt_congtrinh_stt.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txt_congtrinh_stt.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_congtrinh_stt.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }

}
