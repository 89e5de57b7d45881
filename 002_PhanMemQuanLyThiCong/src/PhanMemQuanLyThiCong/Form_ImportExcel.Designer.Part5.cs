/*
 * Sets the import form's editor layout and styling, shared change handlers, and not-blank
 * validation rules.
 */
namespace PhanMemQuanLyThiCong
{
    public partial class Form_ImportExcel : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart5()
        {
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            txt_NC_Mahieu.Size = new System.Drawing.Size(346, 20);
            txt_NC_Mahieu.StyleController = layoutControl3;
            txt_NC_Mahieu.TabIndex = 33;
            // 
            // cbb_NC_Tensheet
            // 
            cbb_NC_Tensheet.Location = new System.Drawing.Point(787, 42);
            cbb_NC_Tensheet.Name = "cbb_NC_Tensheet";
            cbb_NC_Tensheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            cbb_NC_Tensheet.Properties.Appearance.Options.UseBackColor = true;
            cbb_NC_Tensheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbb_NC_Tensheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbb_NC_Tensheet.Size = new System.Drawing.Size(348, 20);
            cbb_NC_Tensheet.StyleController = layoutControl3;
            cbb_NC_Tensheet.TabIndex = 31;
            cbb_NC_Tensheet.SelectedIndexChanged += cboCTtenSheet_SelectedIndexChanged;
            // 
            // txt_MTC_Mahieu
            // 
            txt_MTC_Mahieu.Location = new System.Drawing.Point(227, 66);
            txt_MTC_Mahieu.Name = "txt_MTC_Mahieu";
            txt_MTC_Mahieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_MTC_Mahieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_MTC_Mahieu.Size = new System.Drawing.Size(346, 20);
            txt_MTC_Mahieu.StyleController = layoutControl3;
            txt_MTC_Mahieu.TabIndex = 24;
            // 
            // txt_MTC_Tenvatlieu
            // 
            txt_MTC_Tenvatlieu.Location = new System.Drawing.Point(227, 90);
            txt_MTC_Tenvatlieu.Name = "txt_MTC_Tenvatlieu";
            txt_MTC_Tenvatlieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_MTC_Tenvatlieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_MTC_Tenvatlieu.Size = new System.Drawing.Size(346, 20);
            txt_MTC_Tenvatlieu.StyleController = layoutControl3;
            txt_MTC_Tenvatlieu.TabIndex = 23;
            // 
            // cboHPVTtenSheet
            // 
            cboHPVTtenSheet.Location = new System.Drawing.Point(748, 264);
            cboHPVTtenSheet.Name = "cboHPVTtenSheet";
            cboHPVTtenSheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            cboHPVTtenSheet.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cboHPVTtenSheet.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboHPVTtenSheet.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            cboHPVTtenSheet.Properties.Appearance.Options.UseBackColor = true;
            cboHPVTtenSheet.Properties.Appearance.Options.UseBorderColor = true;
            cboHPVTtenSheet.Properties.Appearance.Options.UseFont = true;
            cboHPVTtenSheet.Properties.Appearance.Options.UseForeColor = true;
            cboHPVTtenSheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cboHPVTtenSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboHPVTtenSheet.Size = new System.Drawing.Size(387, 22);
            cboHPVTtenSheet.StyleController = layoutControl3;
            cboHPVTtenSheet.TabIndex = 11;
            cboHPVTtenSheet.SelectedIndexChanged += cboHPVTtenSheet_SelectedIndexChanged;
            // 
            // cbb_MTC_Tensheet
            // 
            cbb_MTC_Tensheet.Location = new System.Drawing.Point(787, 42);
            cbb_MTC_Tensheet.Name = "cbb_MTC_Tensheet";
            cbb_MTC_Tensheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            cbb_MTC_Tensheet.Properties.Appearance.Options.UseBackColor = true;
            cbb_MTC_Tensheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbb_MTC_Tensheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbb_MTC_Tensheet.Size = new System.Drawing.Size(348, 20);
            cbb_MTC_Tensheet.StyleController = layoutControl3;
            cbb_MTC_Tensheet.TabIndex = 22;
            cbb_MTC_Tensheet.SelectedIndexChanged += cboCTtenSheet_SelectedIndexChanged;
            // 
            // txt_VL_Dongia
            // 
            txt_VL_Dongia.Location = new System.Drawing.Point(227, 162);
            txt_VL_Dongia.Name = "txt_VL_Dongia";
            txt_VL_Dongia.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            txt_VL_Dongia.Properties.Appearance.Options.UseBackColor = true;
            txt_VL_Dongia.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_VL_Dongia.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_VL_Dongia.Size = new System.Drawing.Size(297, 20);
            txt_VL_Dongia.StyleController = layoutControl3;
            txt_VL_Dongia.TabIndex = 20;
            // 
            // txt_VL_Khoiluong
            // 
            txt_VL_Khoiluong.Location = new System.Drawing.Point(227, 138);
            txt_VL_Khoiluong.Name = "txt_VL_Khoiluong";
            txt_VL_Khoiluong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_VL_Khoiluong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_VL_Khoiluong.Size = new System.Drawing.Size(297, 20);
            txt_VL_Khoiluong.StyleController = layoutControl3;
            txt_VL_Khoiluong.TabIndex = 19;
            // 
            // cbb_VL_tensheet
            // 
            cbb_VL_tensheet.Location = new System.Drawing.Point(725, 42);
            cbb_VL_tensheet.Name = "cbb_VL_tensheet";
            cbb_VL_tensheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            cbb_VL_tensheet.Properties.Appearance.Options.UseBackColor = true;
            cbb_VL_tensheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbb_VL_tensheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbb_VL_tensheet.Size = new System.Drawing.Size(410, 20);
            cbb_VL_tensheet.StyleController = layoutControl3;
            cbb_VL_tensheet.TabIndex = 16;
            cbb_VL_tensheet.SelectedIndexChanged += cboCTtenSheet_SelectedIndexChanged;
            // 
            // txt_VL_Donvi
            // 
            txt_VL_Donvi.Location = new System.Drawing.Point(227, 114);
            txt_VL_Donvi.Name = "txt_VL_Donvi";
            txt_VL_Donvi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_VL_Donvi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_VL_Donvi.Size = new System.Drawing.Size(297, 20);
            txt_VL_Donvi.StyleController = layoutControl3;
            txt_VL_Donvi.TabIndex = 15;
            // 
            // txt_VL_TenVL
            // 
            txt_VL_TenVL.Location = new System.Drawing.Point(227, 90);
            txt_VL_TenVL.Name = "txt_VL_TenVL";
            txt_VL_TenVL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_VL_TenVL.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_VL_TenVL.Size = new System.Drawing.Size(297, 20);
            txt_VL_TenVL.StyleController = layoutControl3;
            txt_VL_TenVL.TabIndex = 14;
            // 
            // txt_VL_Mahieu
            // 
            txt_VL_Mahieu.Location = new System.Drawing.Point(227, 66);
            txt_VL_Mahieu.Name = "txt_VL_Mahieu";
            txt_VL_Mahieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_VL_Mahieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_VL_Mahieu.Size = new System.Drawing.Size(297, 20);
            txt_VL_Mahieu.StyleController = layoutControl3;
            txt_VL_Mahieu.TabIndex = 13;
            // 
            // dataLayoutControl2
            // 
            dataLayoutControl2.Controls.Add(CongTrinh_DonGiaTrienKhai);
            dataLayoutControl2.Controls.Add(te_NoiDungTH);
            dataLayoutControl2.Controls.Add(te_ThongSoKyThuat);
            dataLayoutControl2.Controls.Add(Te_DDNhom);
            dataLayoutControl2.Controls.Add(Te_DDTuyen);
            dataLayoutControl2.Controls.Add(Te_DDCT);
            dataLayoutControl2.Controls.Add(te_EndTuyen);
            dataLayoutControl2.Controls.Add(te_EndNhom);
            dataLayoutControl2.Controls.Add(te_PhanTuyen);
            dataLayoutControl2.Controls.Add(te_Nhom);
            dataLayoutControl2.Controls.Add(ce_LayMotSheet);
            dataLayoutControl2.Controls.Add(lUE_ToChucCaNhan);
            dataLayoutControl2.Controls.Add(rg_LayDuLieu);
            dataLayoutControl2.Controls.Add(te_HeSoCauKien);
            dataLayoutControl2.Controls.Add(De_End);
            dataLayoutControl2.Controls.Add(De_Begin);
            dataLayoutControl2.Controls.Add(nud_congtrinh_end);
            dataLayoutControl2.Controls.Add(nud_congtrinh_begin);
            dataLayoutControl2.Controls.Add(cbb_haophivattu);
            dataLayoutControl2.Controls.Add(txt_congtrinh_stt);
            dataLayoutControl2.Controls.Add(txtCTMaDuToan);
            dataLayoutControl2.Controls.Add(txtCTTenCongTac);
            dataLayoutControl2.Controls.Add(Te_DonGiaNhom);
            dataLayoutControl2.Controls.Add(CongTrinh_TenCongTacTrienKhai);
            dataLayoutControl2.Controls.Add(txtCTDonVi);
            dataLayoutControl2.Controls.Add(txt_congtrinh_sttND);
            dataLayoutControl2.Controls.Add(te_TTDocVao);
            dataLayoutControl2.Controls.Add(te_KHBegin);
            dataLayoutControl2.Controls.Add(te_KHEnd);
            dataLayoutControl2.Controls.Add(txtCTKhoiLuongDocVao);
            dataLayoutControl2.Controls.Add(txtCTDGVatLieuKhac);
            dataLayoutControl2.Controls.Add(txtCTDGVatLieu);
            dataLayoutControl2.Controls.Add(txtCTDGNhanCong);
            dataLayoutControl2.Controls.Add(txtCTDGMay);
            dataLayoutControl2.Controls.Add(txtCTKhoiLuong);
            dataLayoutControl2.Controls.Add(DonGiaHD);
            dataLayoutControl2.Controls.Add(te_BoPhanGiongNhau);
            dataLayoutControl2.Controls.Add(Te_LyTrinhCaoDo);
            dataLayoutControl2.Controls.Add(te_Dai);
            dataLayoutControl2.Controls.Add(te_Rong);
            dataLayoutControl2.Controls.Add(te_Cao);
            dataLayoutControl2.Controls.Add(cboCTtenSheet);
            dataLayoutControl2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem42, layoutControlItem32 });
            dataLayoutControl2.Location = new System.Drawing.Point(17, 42);
            dataLayoutControl2.Name = "dataLayoutControl2";
            dataLayoutControl2.Root = layoutControlGroup22;
            dataLayoutControl2.Size = new System.Drawing.Size(1118, 308);
            dataLayoutControl2.TabIndex = 1;
            dataLayoutControl2.Text = "dataLayoutControl1";
            // 
            // CongTrinh_DonGiaTrienKhai
            // 
            CongTrinh_DonGiaTrienKhai.EditValue = "";
            CongTrinh_DonGiaTrienKhai.Location = new System.Drawing.Point(932, 111);
            CongTrinh_DonGiaTrienKhai.Name = "CongTrinh_DonGiaTrienKhai";
            CongTrinh_DonGiaTrienKhai.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            CongTrinh_DonGiaTrienKhai.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CongTrinh_DonGiaTrienKhai.Properties.Appearance.Options.UseBorderColor = true;
            CongTrinh_DonGiaTrienKhai.Properties.Appearance.Options.UseFont = true;
            CongTrinh_DonGiaTrienKhai.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            CongTrinh_DonGiaTrienKhai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            CongTrinh_DonGiaTrienKhai.Size = new System.Drawing.Size(50, 22);
            CongTrinh_DonGiaTrienKhai.StyleController = dataLayoutControl2;
            CongTrinh_DonGiaTrienKhai.TabIndex = 21;
            // 
            // te_NoiDungTH
            // 
            te_NoiDungTH.EditValue = "";
            te_NoiDungTH.Location = new System.Drawing.Point(405, 215);
            te_NoiDungTH.Name = "te_NoiDungTH";
            te_NoiDungTH.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            te_NoiDungTH.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            te_NoiDungTH.Properties.Appearance.Options.UseBorderColor = true;
            te_NoiDungTH.Properties.Appearance.Options.UseFont = true;
            te_NoiDungTH.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            te_NoiDungTH.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_NoiDungTH.Size = new System.Drawing.Size(84, 22);
            te_NoiDungTH.StyleController = dataLayoutControl2;
            te_NoiDungTH.TabIndex = 46;
            // 
            // te_ThongSoKyThuat
            // 
            te_ThongSoKyThuat.EditValue = "";
            te_ThongSoKyThuat.Location = new System.Drawing.Point(157, 215);
            te_ThongSoKyThuat.Name = "te_ThongSoKyThuat";
            te_ThongSoKyThuat.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            te_ThongSoKyThuat.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            te_ThongSoKyThuat.Properties.Appearance.Options.UseBorderColor = true;
            te_ThongSoKyThuat.Properties.Appearance.Options.UseFont = true;
            te_ThongSoKyThuat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            te_ThongSoKyThuat.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_ThongSoKyThuat.Size = new System.Drawing.Size(94, 22);
            te_ThongSoKyThuat.StyleController = dataLayoutControl2;
            te_ThongSoKyThuat.TabIndex = 45;
            // 
            // Te_DDNhom
            // 
            Te_DDNhom.EditValue = "*T2";
            Te_DDNhom.Location = new System.Drawing.Point(847, 227);
            Te_DDNhom.Name = "Te_DDNhom";
            Te_DDNhom.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            Te_DDNhom.Properties.Appearance.Options.UseFont = true;
            Te_DDNhom.Size = new System.Drawing.Size(50, 22);
            Te_DDNhom.StyleController = dataLayoutControl2;
            Te_DDNhom.TabIndex = 44;
            // 
            // Te_DDTuyen
            // 
            Te_DDTuyen.EditValue = "*T1";
            Te_DDTuyen.Location = new System.Drawing.Point(1051, 227);
            Te_DDTuyen.Name = "Te_DDTuyen";
            Te_DDTuyen.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            Te_DDTuyen.Properties.Appearance.Options.UseFont = true;
            Te_DDTuyen.Size = new System.Drawing.Size(60, 22);
            Te_DDTuyen.StyleController = dataLayoutControl2;
            Te_DDTuyen.TabIndex = 43;
            // 
            // Te_DDCT
            // 
            Te_DDCT.EditValue = "*T3";
            Te_DDCT.Location = new System.Drawing.Point(643, 227);
            Te_DDCT.Name = "Te_DDCT";
            Te_DDCT.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            Te_DDCT.Properties.Appearance.Options.UseFont = true;
            Te_DDCT.Size = new System.Drawing.Size(50, 22);
            Te_DDCT.StyleController = dataLayoutControl2;
            Te_DDCT.TabIndex = 42;
            // 
            // te_EndTuyen
            // 
            te_EndTuyen.EditValue = "HT*T";
            te_EndTuyen.Location = new System.Drawing.Point(1051, 279);
            te_EndTuyen.Name = "te_EndTuyen";
            te_EndTuyen.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            te_EndTuyen.Properties.Appearance.Options.UseFont = true;
            te_EndTuyen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_EndTuyen.Size = new System.Drawing.Size(60, 22);
            te_EndTuyen.StyleController = dataLayoutControl2;
            te_EndTuyen.TabIndex = 41;
            // 
            // te_EndNhom
            // 
            te_EndNhom.EditValue = "T*";
            te_EndNhom.Location = new System.Drawing.Point(643, 279);
            te_EndNhom.Name = "te_EndNhom";
            te_EndNhom.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            te_EndNhom.Properties.Appearance.Options.UseFont = true;
            te_EndNhom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_EndNhom.Size = new System.Drawing.Size(254, 22);
            te_EndNhom.StyleController = dataLayoutControl2;
            te_EndNhom.TabIndex = 40;
            // 
            // te_PhanTuyen
            // 
            te_PhanTuyen.EditValue = "*T";
            te_PhanTuyen.Location = new System.Drawing.Point(1051, 253);
            te_PhanTuyen.Name = "te_PhanTuyen";
            te_PhanTuyen.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            te_PhanTuyen.Properties.Appearance.Options.UseFont = true;
            te_PhanTuyen.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_PhanTuyen.Size = new System.Drawing.Size(60, 22);
            te_PhanTuyen.StyleController = dataLayoutControl2;
            te_PhanTuyen.TabIndex = 39;
            // 
            // te_Nhom
            // 
            te_Nhom.EditValue = "*";
            te_Nhom.Location = new System.Drawing.Point(643, 253);
            te_Nhom.Name = "te_Nhom";
            te_Nhom.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            te_Nhom.Properties.Appearance.Options.UseFont = true;
            te_Nhom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_Nhom.Size = new System.Drawing.Size(254, 22);
            te_Nhom.StyleController = dataLayoutControl2;
            te_Nhom.TabIndex = 38;
            // 
            // ce_LayMotSheet
            // 
            ce_LayMotSheet.Enabled = false;
            ce_LayMotSheet.Location = new System.Drawing.Point(986, 111);
            ce_LayMotSheet.Name = "ce_LayMotSheet";
            ce_LayMotSheet.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 11F, System.Drawing.FontStyle.Bold);
            ce_LayMotSheet.Properties.Appearance.Options.UseFont = true;
            ce_LayMotSheet.Properties.Caption = "Chỉ đọc 1 sheet";
            ce_LayMotSheet.Size = new System.Drawing.Size(125, 21);
            ce_LayMotSheet.StyleController = dataLayoutControl2;
            ce_LayMotSheet.TabIndex = 37;
            // 
            // lUE_ToChucCaNhan
            // 
            lUE_ToChucCaNhan.Enabled = false;
            lUE_ToChucCaNhan.Location = new System.Drawing.Point(643, 201);
            lUE_ToChucCaNhan.Name = "lUE_ToChucCaNhan";
            lUE_ToChucCaNhan.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lUE_ToChucCaNhan.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            lUE_ToChucCaNhan.Properties.Appearance.Options.UseBorderColor = true;
            lUE_ToChucCaNhan.Properties.Appearance.Options.UseFont = true;
            lUE_ToChucCaNhan.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lUE_ToChucCaNhan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            lUE_ToChucCaNhan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lUE_ToChucCaNhan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "CodeCT", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CongTrinh", "Tên công trình") });
            lUE_ToChucCaNhan.Properties.DisplayMember = "CongTrinh";
            lUE_ToChucCaNhan.Properties.NullText = "";
            lUE_ToChucCaNhan.Properties.ValueMember = "ID";
            lUE_ToChucCaNhan.Size = new System.Drawing.Size(468, 22);
            lUE_ToChucCaNhan.StyleController = dataLayoutControl2;
            lUE_ToChucCaNhan.TabIndex = 10;
            // 
            // rg_LayDuLieu
            // 
            rg_LayDuLieu.Location = new System.Drawing.Point(643, 161);
            rg_LayDuLieu.Name = "rg_LayDuLieu";
            rg_LayDuLieu.Properties.Appearance.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Bold);
            rg_LayDuLieu.Properties.Appearance.Options.UseFont = true;
            rg_LayDuLieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            rg_LayDuLieu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tạo mới công trình"), new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Lấy vào công trình đã có") });
            rg_LayDuLieu.Size = new System.Drawing.Size(468, 36);
            rg_LayDuLieu.StyleController = dataLayoutControl2;
            rg_LayDuLieu.TabIndex = 36;
            rg_LayDuLieu.SelectedIndexChanged += rg_LayDuLieu_SelectedIndexChanged;
            // 
            // te_HeSoCauKien
            // 
            te_HeSoCauKien.Location = new System.Drawing.Point(932, 85);
            te_HeSoCauKien.Name = "te_HeSoCauKien";
            te_HeSoCauKien.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            te_HeSoCauKien.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            te_HeSoCauKien.Properties.Appearance.Options.UseBorderColor = true;
            te_HeSoCauKien.Properties.Appearance.Options.UseFont = true;
            te_HeSoCauKien.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            te_HeSoCauKien.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            te_HeSoCauKien.Size = new System.Drawing.Size(179, 22);
            te_HeSoCauKien.StyleController = dataLayoutControl2;
            te_HeSoCauKien.TabIndex = 34;
            // 
            // De_End
            // 
            De_End.EditValue = new System.DateTime(2023, 5, 19, 16, 37, 13, 0);
            De_End.Location = new System.Drawing.Point(643, 111);
            De_End.Name = "De_End";
            De_End.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            De_End.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            De_End.Properties.Appearance.Options.UseBorderColor = true;
            De_End.Properties.Appearance.Options.UseFont = true;
            De_End.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            De_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            De_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            De_End.Size = new System.Drawing.Size(135, 22);
            De_End.StyleController = dataLayoutControl2;
            De_End.TabIndex = 33;
            // 
            // De_Begin
            // 
            De_Begin.EditValue = new System.DateTime(2023, 5, 19, 16, 37, 9, 0);
            De_Begin.Location = new System.Drawing.Point(643, 85);
            De_Begin.Name = "De_Begin";
            De_Begin.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            De_Begin.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            De_Begin.Properties.Appearance.Options.UseBorderColor = true;
            De_Begin.Properties.Appearance.Options.UseFont = true;
            De_Begin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            De_Begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            De_Begin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            De_Begin.Size = new System.Drawing.Size(135, 22);
            De_Begin.StyleController = dataLayoutControl2;
            De_Begin.TabIndex = 32;
            // 
            // nud_congtrinh_end
            // 
            nud_congtrinh_end.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            nud_congtrinh_end.Location = new System.Drawing.Point(361, 267);
            nud_congtrinh_end.Name = "nud_congtrinh_end";
            nud_congtrinh_end.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            nud_congtrinh_end.Properties.Appearance.Options.UseBackColor = true;
            nud_congtrinh_end.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nud_congtrinh_end.Properties.IsFloatValue = false;
            nud_congtrinh_end.Properties.MaskSettings.Set("mask", "N00");
            nud_congtrinh_end.Properties.MaxValue = new decimal(new int[] { 5000, 0, 0, 0 });
            nud_congtrinh_end.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nud_congtrinh_end.Size = new System.Drawing.Size(128, 20);
            nud_congtrinh_end.StyleController = dataLayoutControl2;
            nud_congtrinh_end.TabIndex = 31;
            // 
            // nud_congtrinh_begin
            // 
            nud_congtrinh_begin.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            nud_congtrinh_begin.Location = new System.Drawing.Point(157, 267);
            nud_congtrinh_begin.Name = "nud_congtrinh_begin";
            nud_congtrinh_begin.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            nud_congtrinh_begin.Properties.Appearance.Options.UseBackColor = true;
            nud_congtrinh_begin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            nud_congtrinh_begin.Properties.IsFloatValue = false;
            nud_congtrinh_begin.Properties.MaskSettings.Set("mask", "N00");
            nud_congtrinh_begin.Properties.MaxValue = new decimal(new int[] { -1304428545, 434162106, 542, 0 });
            nud_congtrinh_begin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            nud_congtrinh_begin.Size = new System.Drawing.Size(50, 20);
            nud_congtrinh_begin.StyleController = dataLayoutControl2;
            nud_congtrinh_begin.TabIndex = 30;
            // 
            // cbb_haophivattu
            // 
            cbb_haophivattu.Location = new System.Drawing.Point(643, 137);
            cbb_haophivattu.Name = "cbb_haophivattu";
            cbb_haophivattu.Properties.Appearance.BackColor = System.Drawing.Color.White;
            cbb_haophivattu.Properties.Appearance.Options.UseBackColor = true;
            cbb_haophivattu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            cbb_haophivattu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cbb_haophivattu.Size = new System.Drawing.Size(468, 20);
            cbb_haophivattu.StyleController = dataLayoutControl2;
            cbb_haophivattu.TabIndex = 29;
            // 
            // txt_congtrinh_stt
            // 
            txt_congtrinh_stt.Location = new System.Drawing.Point(157, 7);
            txt_congtrinh_stt.Name = "txt_congtrinh_stt";
            txt_congtrinh_stt.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txt_congtrinh_stt.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            txt_congtrinh_stt.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txt_congtrinh_stt.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txt_congtrinh_stt.Properties.Appearance.Options.UseBackColor = true;
            txt_congtrinh_stt.Properties.Appearance.Options.UseBorderColor = true;
            txt_congtrinh_stt.Properties.Appearance.Options.UseFont = true;
            txt_congtrinh_stt.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_congtrinh_stt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txt_congtrinh_stt.Size = new System.Drawing.Size(95, 22);
            txt_congtrinh_stt.StyleController = dataLayoutControl2;
            txt_congtrinh_stt.TabIndex = 4;
            txt_congtrinh_stt.Tag = "STT";
            conditionValidationRule1.CaseSensitive = true;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Không để trống ô này";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider.SetValidationRule(txt_congtrinh_stt, conditionValidationRule1);
            txt_congtrinh_stt.EditValueChanged += txt_congtrinh_stt_EditValueChanged;
            txt_congtrinh_stt.Validating += txt_congtrinh_stt_Validating;
            // 
            // txtCTMaDuToan
            // 
            txtCTMaDuToan.Location = new System.Drawing.Point(157, 33);
            txtCTMaDuToan.Name = "txtCTMaDuToan";
            txtCTMaDuToan.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtCTMaDuToan.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            txtCTMaDuToan.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtCTMaDuToan.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCTMaDuToan.Properties.Appearance.Options.UseBackColor = true;
            txtCTMaDuToan.Properties.Appearance.Options.UseBorderColor = true;
            txtCTMaDuToan.Properties.Appearance.Options.UseFont = true;
            txtCTMaDuToan.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtCTMaDuToan.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCTMaDuToan.Size = new System.Drawing.Size(95, 22);
            txtCTMaDuToan.StyleController = dataLayoutControl2;
            txtCTMaDuToan.TabIndex = 5;
            txtCTMaDuToan.Tag = "MaCongTac";
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Không để trống ô này";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider.SetValidationRule(txtCTMaDuToan, conditionValidationRule2);
            txtCTMaDuToan.EditValueChanged += txt_congtrinh_stt_EditValueChanged;
            // 
            // txtCTTenCongTac
            // 
            txtCTTenCongTac.Location = new System.Drawing.Point(157, 59);
            txtCTTenCongTac.Name = "txtCTTenCongTac";
            txtCTTenCongTac.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtCTTenCongTac.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            txtCTTenCongTac.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtCTTenCongTac.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCTTenCongTac.Properties.Appearance.Options.UseBackColor = true;
            txtCTTenCongTac.Properties.Appearance.Options.UseBorderColor = true;
            txtCTTenCongTac.Properties.Appearance.Options.UseFont = true;
            txtCTTenCongTac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtCTTenCongTac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCTTenCongTac.Size = new System.Drawing.Size(95, 22);
            txtCTTenCongTac.StyleController = dataLayoutControl2;
            txtCTTenCongTac.TabIndex = 6;
            txtCTTenCongTac.Tag = "TenCongTac";
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Không để trống ô này";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            dxValidationProvider.SetValidationRule(txtCTTenCongTac, conditionValidationRule3);
            txtCTTenCongTac.EditValueChanged += txt_congtrinh_stt_EditValueChanged;
            // 
            // Te_DonGiaNhom
            // 
            Te_DonGiaNhom.EditValue = "";
            Te_DonGiaNhom.Location = new System.Drawing.Point(406, 59);
            Te_DonGiaNhom.Name = "Te_DonGiaNhom";
            Te_DonGiaNhom.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            Te_DonGiaNhom.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            Te_DonGiaNhom.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Te_DonGiaNhom.Properties.Appearance.Options.UseBackColor = true;
            Te_DonGiaNhom.Properties.Appearance.Options.UseBorderColor = true;
            Te_DonGiaNhom.Properties.Appearance.Options.UseFont = true;
            Te_DonGiaNhom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            Te_DonGiaNhom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            Te_DonGiaNhom.Size = new System.Drawing.Size(83, 22);
            Te_DonGiaNhom.StyleController = dataLayoutControl2;
            Te_DonGiaNhom.TabIndex = 7;
            Te_DonGiaNhom.Tag = "LyTrinhCaoDo";
            // 
            // CongTrinh_TenCongTacTrienKhai
            // 
            CongTrinh_TenCongTacTrienKhai.Location = new System.Drawing.Point(643, 7);
            CongTrinh_TenCongTacTrienKhai.Name = "CongTrinh_TenCongTacTrienKhai";
            CongTrinh_TenCongTacTrienKhai.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            CongTrinh_TenCongTacTrienKhai.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            CongTrinh_TenCongTacTrienKhai.Properties.Appearance.Options.UseBorderColor = true;
            CongTrinh_TenCongTacTrienKhai.Properties.Appearance.Options.UseFont = true;
            CongTrinh_TenCongTacTrienKhai.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            CongTrinh_TenCongTacTrienKhai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            CongTrinh_TenCongTacTrienKhai.Size = new System.Drawing.Size(135, 22);
            CongTrinh_TenCongTacTrienKhai.StyleController = dataLayoutControl2;
            CongTrinh_TenCongTacTrienKhai.TabIndex = 8;
            CongTrinh_TenCongTacTrienKhai.Tag = "LanThiCong";
            // 
            // txtCTDonVi
            // 
            txtCTDonVi.Location = new System.Drawing.Point(157, 85);
            txtCTDonVi.Name = "txtCTDonVi";
            txtCTDonVi.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtCTDonVi.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            txtCTDonVi.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            txtCTDonVi.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCTDonVi.Properties.Appearance.Options.UseBackColor = true;
            txtCTDonVi.Properties.Appearance.Options.UseBorderColor = true;
            txtCTDonVi.Properties.Appearance.Options.UseFont = true;
        }
    }
}
