/*
 * Sets up part of a designer-built form made of sheet-name combo boxes, first-row and last-row
 * spin editors and many upper-case text boxes, arranged in DevExpress layout groups and tab pages.
 * InitializeComponentPart2 starts the batch: it calls BeginInit on each ISupportInitialize
 * component and SuspendLayout on layoutControl4 and the form. The property setters in the later
 * parts therefore run while validation and layout are deferred until the matching EndInit and
 * ResumeLayout calls. Each editor is tied to a layout control through StyleController and to its
 * caption through a layout item whose Control points at it. The fields declared at the end are the
 * shared state that every part reads and writes, so a field renamed or removed must be changed in
 * every part that touches it.
 */
namespace PhanMemQuanLyThiCong
{
    partial class Form_ImportExcel
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit Dispose call (disposing is true), not
            // on the finalizer path, and it stays null when no component was registered in it, so
            // both checks guard the call.
            if (disposing && (components != null))
            {
                // Disposes every component registered in the container together with the form.
                components.Dispose();
            }
            // Runs on both paths, whether or not the container existed, so the base form always
            // gets to release its own resources and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Starts the initialisation of the remaining components and lays out the legacy "Thiết lập"
        /// panel (layoutControl2), which no container shows.
        /// </summary>
        private void InitializeComponentPart2()
        {
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanDonVi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanDonGiaVL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanDonGiaNC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanDonGiaMay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanKL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_DuToan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanDonGiaHD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanLyTrinh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.De_DuToanBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.De_DuToanBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.De_DuToanEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.De_DuToanEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanKHBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_DuToanKHEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_klduthauCT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_CongTrinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_TongHopCTCha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_MaCongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_TenCongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_DonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_KhoiLuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_STTND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TongHop_KhoiLuongMoiThau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_DuThau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_MaCongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_TenCongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_KhoiLuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_KhoiLuongChiTiet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_STTND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_TTDocVao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuThau_DonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ChiTietDuToan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_MaCongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_TenCongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_KhoiLuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_DonGiaNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_DonGiaMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_DonGiaVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DuToan_DonGiaHD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_HaoPhi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaoPhi_DinhMucNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaoPhi_DinhMucMTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaoPhi_DinhMucVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaoPhi_DonGiaVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaoPhi_DonGiaNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HaoPhi_DonGiaMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_Nhancong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NhanCong_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NhanCong_DonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NhanCong_MaVatTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NhanCong_TenVatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NhanCong_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_MTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MayThiCong_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MayThiCong_TenVatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MayThiCong_MaVatTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MayThiCong_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MayThiCong_DonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_VatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatLieu_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatLieu_MaVatTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatLieu_TenVatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatLieu_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatLieu_KhoiLuong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatLieu_DonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_GiaThang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GiaThang_STT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GiaThang_DonGia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GiaThang_MaHieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GiaThang_TenVatTu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GiaThang_DonVi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_MauCongTrinh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hLE_File.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.danhSachDuThaus11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KetThucDuThau11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_BatDauDuThau11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ThanhTienTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DonGiaTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KhoiLuongTextEdit11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit42.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DT_MaCT11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DT_STT11.Properties)).BeginInit();
            this.layoutControl4.SuspendLayout();
            this.SuspendLayout();
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dataLayoutControl);
            this.layoutControl2.Controls.Add(this.dataLayoutControl_DuThau);
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(795, 339);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dataLayoutControl
            // 
            this.dataLayoutControl.Controls.Add(this.STTTextEdit);
            this.dataLayoutControl.Controls.Add(this.MaCongTacTextEdit);
            this.dataLayoutControl.Controls.Add(this.TenCongTacTextEdit);
            this.dataLayoutControl.Controls.Add(this.LyTrinhCaoDoTextEdit);
            this.dataLayoutControl.Controls.Add(this.LanThiCongTextEdit);
            this.dataLayoutControl.Controls.Add(this.DonViTextEdit);
            this.dataLayoutControl.Controls.Add(this.KhoiLuongTTTextEdit);
            this.dataLayoutControl.Controls.Add(this.KhoiLuongPSTextEdit);
            this.dataLayoutControl.Controls.Add(this.DonGiaHDTextEdit);
            this.dataLayoutControl.Controls.Add(this.SoCauKienTextEdit);
            this.dataLayoutControl.Controls.Add(this.HeSoCauKienTextEdit);
            this.dataLayoutControl.Controls.Add(this.NBDThiCongTextEdit);
            this.dataLayoutControl.Controls.Add(this.DaiTextEdit);
            this.dataLayoutControl.Controls.Add(this.NKTThiCongTextEdit);
            this.dataLayoutControl.Controls.Add(this.RongTextEdit);
            this.dataLayoutControl.Controls.Add(this.NgayNTNBTextEdit);
            this.dataLayoutControl.Controls.Add(this.CaoTextEdit);
            this.dataLayoutControl.Controls.Add(this.GioNTNBTextEdit);
            this.dataLayoutControl.Controls.Add(this.NgayPYCTextEdit);
            this.dataLayoutControl.Controls.Add(this.NgayNTXDTextEdit);
            this.dataLayoutControl.Controls.Add(this.GioNTXDTextEdit);
            this.dataLayoutControl.Controls.Add(this.KhoiLuongHDTextEdit);
            this.dataLayoutControl.Controls.Add(this.danhSachSheet);
            this.dataLayoutControl.Controls.Add(this.txt_DongBatDau);
            this.dataLayoutControl.Controls.Add(this.txt_DongKetThuc);
            this.dataLayoutControl.Location = new System.Drawing.Point(12, 12);
            this.dataLayoutControl.Name = "dataLayoutControl";
            this.dataLayoutControl.Root = this.layoutControlGroup21;
            this.dataLayoutControl.Size = new System.Drawing.Size(761, 280);
            this.dataLayoutControl.TabIndex = 0;
            this.dataLayoutControl.Text = "dataLayoutControl";
            // 
            // STTTextEdit
            // 
            this.STTTextEdit.Name = "STTTextEdit";
            this.STTTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.STTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.STTTextEdit.StyleController = this.dataLayoutControl;
            this.STTTextEdit.TabIndex = 4;
            // 
            // MaCongTacTextEdit
            // 
            this.MaCongTacTextEdit.Name = "MaCongTacTextEdit";
            this.MaCongTacTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.MaCongTacTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.MaCongTacTextEdit.StyleController = this.dataLayoutControl;
            this.MaCongTacTextEdit.TabIndex = 5;
            // 
            // TenCongTacTextEdit
            // 
            this.TenCongTacTextEdit.Name = "TenCongTacTextEdit";
            this.TenCongTacTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.TenCongTacTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TenCongTacTextEdit.StyleController = this.dataLayoutControl;
            this.TenCongTacTextEdit.TabIndex = 6;
            // 
            // LyTrinhCaoDoTextEdit
            // 
            this.LyTrinhCaoDoTextEdit.Name = "LyTrinhCaoDoTextEdit";
            this.LyTrinhCaoDoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LyTrinhCaoDoTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LyTrinhCaoDoTextEdit.StyleController = this.dataLayoutControl;
            this.LyTrinhCaoDoTextEdit.TabIndex = 7;
            // 
            // LanThiCongTextEdit
            // 
            this.LanThiCongTextEdit.Name = "LanThiCongTextEdit";
            this.LanThiCongTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.LanThiCongTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.LanThiCongTextEdit.StyleController = this.dataLayoutControl;
            this.LanThiCongTextEdit.TabIndex = 8;
            // 
            // DonViTextEdit
            // 
            this.DonViTextEdit.Name = "DonViTextEdit";
            this.DonViTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DonViTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DonViTextEdit.StyleController = this.dataLayoutControl;
            this.DonViTextEdit.TabIndex = 9;
            // 
            // KhoiLuongTTTextEdit
            // 
            this.KhoiLuongTTTextEdit.Name = "KhoiLuongTTTextEdit";
            this.KhoiLuongTTTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.KhoiLuongTTTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.KhoiLuongTTTextEdit.StyleController = this.dataLayoutControl;
            this.KhoiLuongTTTextEdit.TabIndex = 10;
            // 
            // KhoiLuongPSTextEdit
            // 
            this.KhoiLuongPSTextEdit.Name = "KhoiLuongPSTextEdit";
            this.KhoiLuongPSTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.KhoiLuongPSTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.KhoiLuongPSTextEdit.StyleController = this.dataLayoutControl;
            this.KhoiLuongPSTextEdit.TabIndex = 11;
            // 
            // DonGiaHDTextEdit
            // 
            this.DonGiaHDTextEdit.Name = "DonGiaHDTextEdit";
            this.DonGiaHDTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DonGiaHDTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DonGiaHDTextEdit.StyleController = this.dataLayoutControl;
            this.DonGiaHDTextEdit.TabIndex = 12;
            // 
            // SoCauKienTextEdit
            // 
            this.SoCauKienTextEdit.Name = "SoCauKienTextEdit";
            this.SoCauKienTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SoCauKienTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.SoCauKienTextEdit.StyleController = this.dataLayoutControl;
            this.SoCauKienTextEdit.TabIndex = 13;
            // 
            // HeSoCauKienTextEdit
            // 
            this.HeSoCauKienTextEdit.Name = "HeSoCauKienTextEdit";
            this.HeSoCauKienTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.HeSoCauKienTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.HeSoCauKienTextEdit.StyleController = this.dataLayoutControl;
            this.HeSoCauKienTextEdit.TabIndex = 14;
            // 
            // NBDThiCongTextEdit
            // 
            this.NBDThiCongTextEdit.Name = "NBDThiCongTextEdit";
            this.NBDThiCongTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NBDThiCongTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NBDThiCongTextEdit.StyleController = this.dataLayoutControl;
            this.NBDThiCongTextEdit.TabIndex = 15;
            // 
            // DaiTextEdit
            // 
            this.DaiTextEdit.Name = "DaiTextEdit";
            this.DaiTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DaiTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DaiTextEdit.StyleController = this.dataLayoutControl;
            this.DaiTextEdit.TabIndex = 16;
            // 
            // NKTThiCongTextEdit
            // 
            this.NKTThiCongTextEdit.Name = "NKTThiCongTextEdit";
            this.NKTThiCongTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NKTThiCongTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NKTThiCongTextEdit.StyleController = this.dataLayoutControl;
            this.NKTThiCongTextEdit.TabIndex = 17;
            // 
            // RongTextEdit
            // 
            this.RongTextEdit.Name = "RongTextEdit";
            this.RongTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.RongTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.RongTextEdit.StyleController = this.dataLayoutControl;
            this.RongTextEdit.TabIndex = 18;
            // 
            // NgayNTNBTextEdit
            // 
            this.NgayNTNBTextEdit.Name = "NgayNTNBTextEdit";
            this.NgayNTNBTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NgayNTNBTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NgayNTNBTextEdit.StyleController = this.dataLayoutControl;
            this.NgayNTNBTextEdit.TabIndex = 19;
            // 
            // CaoTextEdit
            // 
            this.CaoTextEdit.Name = "CaoTextEdit";
            this.CaoTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.CaoTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.CaoTextEdit.StyleController = this.dataLayoutControl;
            this.CaoTextEdit.TabIndex = 20;
            // 
            // GioNTNBTextEdit
            // 
            this.GioNTNBTextEdit.Name = "GioNTNBTextEdit";
            this.GioNTNBTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GioNTNBTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GioNTNBTextEdit.StyleController = this.dataLayoutControl;
            this.GioNTNBTextEdit.TabIndex = 21;
            // 
            // NgayPYCTextEdit
            // 
            this.NgayPYCTextEdit.Name = "NgayPYCTextEdit";
            this.NgayPYCTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NgayPYCTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NgayPYCTextEdit.StyleController = this.dataLayoutControl;
            this.NgayPYCTextEdit.TabIndex = 22;
            // 
            // NgayNTXDTextEdit
            // 
            this.NgayNTXDTextEdit.Name = "NgayNTXDTextEdit";
            this.NgayNTXDTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.NgayNTXDTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.NgayNTXDTextEdit.StyleController = this.dataLayoutControl;
            this.NgayNTXDTextEdit.TabIndex = 23;
            // 
            // GioNTXDTextEdit
            // 
            this.GioNTXDTextEdit.Name = "GioNTXDTextEdit";
            this.GioNTXDTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.GioNTXDTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GioNTXDTextEdit.StyleController = this.dataLayoutControl;
            this.GioNTXDTextEdit.TabIndex = 24;
            // 
            // KhoiLuongHDTextEdit
            // 
            this.KhoiLuongHDTextEdit.Name = "KhoiLuongHDTextEdit";
            this.KhoiLuongHDTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.KhoiLuongHDTextEdit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.KhoiLuongHDTextEdit.StyleController = this.dataLayoutControl;
            this.KhoiLuongHDTextEdit.TabIndex = 25;
            // 
            // txt_DongBatDau
            // 
            this.txt_DongBatDau.Name = "txt_DongBatDau";
            this.txt_DongBatDau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_DongBatDau.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_DongBatDau.StyleController = this.dataLayoutControl;
            this.txt_DongBatDau.TabIndex = 26;
            // 
            // txt_DongKetThuc
            // 
            this.txt_DongKetThuc.Location = new System.Drawing.Point(466, 241);
            this.txt_DongKetThuc.Name = "txt_DongKetThuc";
            this.txt_DongKetThuc.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_DongKetThuc.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
        }

        /// <summary>
        /// The "Công trình" tab: the remaining column boxes, the sheet combo and the layout items of
        /// dataLayoutControl2.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.txtCTDonVi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDonVi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDonVi.Size = new System.Drawing.Size(88, 22);
            this.txtCTDonVi.StyleController = this.dataLayoutControl2;
            this.txtCTDonVi.TabIndex = 9;
            // 
            // txt_congtrinh_sttND
            // 
            this.txt_congtrinh_sttND.Location = new System.Drawing.Point(406, 7);
            this.txt_congtrinh_sttND.Name = "txt_congtrinh_sttND";
            this.txt_congtrinh_sttND.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_congtrinh_sttND.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_congtrinh_sttND.Size = new System.Drawing.Size(76, 22);
            this.txt_congtrinh_sttND.StyleController = this.dataLayoutControl2;
            this.txt_congtrinh_sttND.TabIndex = 20;
            // 
            // te_TTDocVao
            // 
            this.te_TTDocVao.Location = new System.Drawing.Point(406, 33);
            this.te_TTDocVao.Name = "te_TTDocVao";
            this.te_TTDocVao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_TTDocVao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_TTDocVao.Size = new System.Drawing.Size(76, 22);
            this.te_TTDocVao.StyleController = this.dataLayoutControl2;
            this.te_TTDocVao.TabIndex = 21;
            // 
            // te_KHBegin
            // 
            this.te_KHBegin.Location = new System.Drawing.Point(643, 33);
            this.te_KHBegin.Name = "te_KHBegin";
            this.te_KHBegin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_KHBegin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_KHBegin.Size = new System.Drawing.Size(128, 22);
            this.te_KHBegin.StyleController = this.dataLayoutControl2;
            this.te_KHBegin.TabIndex = 22;
            // 
            // te_KHEnd
            // 
            this.te_KHEnd.Location = new System.Drawing.Point(643, 59);
            this.te_KHEnd.Name = "te_KHEnd";
            this.te_KHEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_KHEnd.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_KHEnd.Size = new System.Drawing.Size(128, 22);
            this.te_KHEnd.StyleController = this.dataLayoutControl2;
            this.te_KHEnd.TabIndex = 23;
            // 
            // txtCTDGVatLieu
            // 
            this.txtCTDGVatLieu.Location = new System.Drawing.Point(406, 85);
            this.txtCTDGVatLieu.Name = "txtCTDGVatLieu";
            this.txtCTDGVatLieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGVatLieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGVatLieu.Size = new System.Drawing.Size(76, 22);
            this.txtCTDGVatLieu.StyleController = this.dataLayoutControl2;
            this.txtCTDGVatLieu.TabIndex = 24;
            // 
            // txtCTDGNhanCong
            // 
            this.txtCTDGNhanCong.Location = new System.Drawing.Point(406, 111);
            this.txtCTDGNhanCong.Name = "txtCTDGNhanCong";
            this.txtCTDGNhanCong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGNhanCong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGNhanCong.Size = new System.Drawing.Size(76, 22);
            this.txtCTDGNhanCong.StyleController = this.dataLayoutControl2;
            this.txtCTDGNhanCong.TabIndex = 25;
            // 
            // txtCTDGMay
            // 
            this.txtCTDGMay.Location = new System.Drawing.Point(406, 137);
            this.txtCTDGMay.Name = "txtCTDGMay";
            this.txtCTDGMay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGMay.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGMay.Size = new System.Drawing.Size(76, 22);
            this.txtCTDGMay.StyleController = this.dataLayoutControl2;
            this.txtCTDGMay.TabIndex = 26;
            // 
            // txtCTDGVatLieuKhac
            // 
            this.txtCTDGVatLieuKhac.Location = new System.Drawing.Point(406, 163);
            this.txtCTDGVatLieuKhac.Name = "txtCTDGVatLieuKhac";
            this.txtCTDGVatLieuKhac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTDGVatLieuKhac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTDGVatLieuKhac.Size = new System.Drawing.Size(76, 22);
            this.txtCTDGVatLieuKhac.StyleController = this.dataLayoutControl2;
            this.txtCTDGVatLieuKhac.TabIndex = 27;
            // 
            // te_BoPhanGiongNhau
            // 
            this.te_BoPhanGiongNhau.Location = new System.Drawing.Point(157, 163);
            this.te_BoPhanGiongNhau.Name = "te_BoPhanGiongNhau";
            this.te_BoPhanGiongNhau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_BoPhanGiongNhau.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_BoPhanGiongNhau.Size = new System.Drawing.Size(88, 22);
            this.te_BoPhanGiongNhau.StyleController = this.dataLayoutControl2;
            this.te_BoPhanGiongNhau.TabIndex = 28;
            // 
            // Te_LyTrinhCaoDo
            // 
            this.Te_LyTrinhCaoDo.Location = new System.Drawing.Point(157, 189);
            this.Te_LyTrinhCaoDo.Name = "Te_LyTrinhCaoDo";
            this.Te_LyTrinhCaoDo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.Te_LyTrinhCaoDo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.Te_LyTrinhCaoDo.Size = new System.Drawing.Size(87, 22);
            this.Te_LyTrinhCaoDo.StyleController = this.dataLayoutControl2;
            this.Te_LyTrinhCaoDo.TabIndex = 29;
            // 
            // te_Dai
            // 
            this.te_Dai.Location = new System.Drawing.Point(157, 241);
            this.te_Dai.Name = "te_Dai";
            this.te_Dai.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_Dai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Dai.Size = new System.Drawing.Size(87, 22);
            this.te_Dai.StyleController = this.dataLayoutControl2;
            this.te_Dai.TabIndex = 30;
            // 
            // te_Rong
            // 
            this.te_Rong.Location = new System.Drawing.Point(405, 241);
            this.te_Rong.Name = "te_Rong";
            this.te_Rong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_Rong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Rong.Size = new System.Drawing.Size(77, 22);
            this.te_Rong.StyleController = this.dataLayoutControl2;
            this.te_Rong.TabIndex = 31;
            // 
            // te_Cao
            // 
            this.te_Cao.Location = new System.Drawing.Point(932, 33);
            this.te_Cao.Name = "te_Cao";
            this.te_Cao.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_Cao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_Cao.Size = new System.Drawing.Size(182, 22);
            this.te_Cao.StyleController = this.dataLayoutControl2;
            this.te_Cao.TabIndex = 32;
            // 
            // cboCTtenSheet
            // 
            this.cboCTtenSheet.Location = new System.Drawing.Point(932, 7);
            this.cboCTtenSheet.Name = "cboCTtenSheet";
            this.cboCTtenSheet.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.cboCTtenSheet.Properties.Appearance.Options.UseBackColor = true;
            this.cboCTtenSheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboCTtenSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCTtenSheet.Properties.Sorted = true;
            this.cboCTtenSheet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCTtenSheet.Size = new System.Drawing.Size(182, 22);
            this.cboCTtenSheet.StyleController = this.dataLayoutControl2;
            this.cboCTtenSheet.TabIndex = 33;
            this.cboCTtenSheet.SelectedIndexChanged += new System.EventHandler(this.cboCTtenSheet_SelectedIndexChanged);
            // 
            // txtCTKhoiLuong
            // 
            this.txtCTKhoiLuong.Location = new System.Drawing.Point(157, 111);
            this.txtCTKhoiLuong.Name = "txtCTKhoiLuong";
            this.txtCTKhoiLuong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCTKhoiLuong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCTKhoiLuong.Size = new System.Drawing.Size(88, 22);
            this.txtCTKhoiLuong.StyleController = this.dataLayoutControl2;
            this.txtCTKhoiLuong.TabIndex = 34;
            // 
            // DonGiaHD
            // 
            this.DonGiaHD.Location = new System.Drawing.Point(157, 137);
            this.DonGiaHD.Name = "DonGiaHD";
            this.DonGiaHD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DonGiaHD.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.DonGiaHD.Size = new System.Drawing.Size(88, 22);
            this.DonGiaHD.StyleController = this.dataLayoutControl2;
            this.DonGiaHD.TabIndex = 35;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(249, 26);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(249, 26);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(50, 20);
            // 
            // CongTrinh_STTND
            // 
            this.CongTrinh_STTND.Control = this.txt_congtrinh_sttND;
            this.CongTrinh_STTND.Location = new System.Drawing.Point(249, 0);
            this.CongTrinh_STTND.Name = "CongTrinh_STTND";
            this.CongTrinh_STTND.Size = new System.Drawing.Size(237, 26);
            this.CongTrinh_STTND.Text = "STT người dùng";
            this.CongTrinh_STTND.TextSize = new System.Drawing.Size(138, 15);
            // 
            // ItemForKhoiLuongPS1
            // 
            this.ItemForKhoiLuongPS1.Control = this.te_TTDocVao;
            this.ItemForKhoiLuongPS1.Location = new System.Drawing.Point(249, 26);
            this.ItemForKhoiLuongPS1.Name = "ItemForKhoiLuongPS1";
            this.ItemForKhoiLuongPS1.Size = new System.Drawing.Size(237, 26);
            this.ItemForKhoiLuongPS1.Text = "Thành tiền đọc vào";
            this.ItemForKhoiLuongPS1.TextSize = new System.Drawing.Size(138, 15);
            // 
            // ItemForNBDThiCong1
            // 
            this.ItemForNBDThiCong1.Control = this.te_KHBegin;
            this.ItemForNBDThiCong1.Location = new System.Drawing.Point(486, 26);
            this.ItemForNBDThiCong1.Name = "ItemForNBDThiCong1";
            this.ItemForNBDThiCong1.Size = new System.Drawing.Size(289, 26);
            this.ItemForNBDThiCong1.Text = "Ngày BĐ Dự án";
            this.ItemForNBDThiCong1.TextSize = new System.Drawing.Size(138, 15);
            // 
            // ItemForNKTThiCong1
            // 
            this.ItemForNKTThiCong1.Control = this.te_KHEnd;
            this.ItemForNKTThiCong1.Location = new System.Drawing.Point(486, 52);
            this.ItemForNKTThiCong1.Name = "ItemForNKTThiCong1";
            this.ItemForNKTThiCong1.Size = new System.Drawing.Size(289, 26);
            this.ItemForNKTThiCong1.Text = "Ngày KT Dự án";
            this.ItemForNKTThiCong1.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_DonGiaVL
            // 
            this.CongTrinh_DonGiaVL.Control = this.txtCTDGVatLieu;
            this.CongTrinh_DonGiaVL.Location = new System.Drawing.Point(249, 78);
            this.CongTrinh_DonGiaVL.Name = "CongTrinh_DonGiaVL";
            this.CongTrinh_DonGiaVL.Size = new System.Drawing.Size(237, 26);
            this.CongTrinh_DonGiaVL.Text = "Đơn giá Vật liệu";
            this.CongTrinh_DonGiaVL.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_DonGiaNC
            // 
            this.CongTrinh_DonGiaNC.Control = this.txtCTDGNhanCong;
            this.CongTrinh_DonGiaNC.Location = new System.Drawing.Point(249, 104);
            this.CongTrinh_DonGiaNC.Name = "CongTrinh_DonGiaNC";
            this.CongTrinh_DonGiaNC.Size = new System.Drawing.Size(237, 26);
            this.CongTrinh_DonGiaNC.Text = "Đơn giá nhân công";
            this.CongTrinh_DonGiaNC.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_DonGiaMay
            // 
            this.CongTrinh_DonGiaMay.Control = this.txtCTDGMay;
            this.CongTrinh_DonGiaMay.Location = new System.Drawing.Point(249, 130);
            this.CongTrinh_DonGiaMay.Name = "CongTrinh_DonGiaMay";
            this.CongTrinh_DonGiaMay.Size = new System.Drawing.Size(237, 26);
            this.CongTrinh_DonGiaMay.Text = "Đơn giá máy";
            this.CongTrinh_DonGiaMay.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_DonGiaVatLieuKhac
            // 
            this.CongTrinh_DonGiaVatLieuKhac.Control = this.txtCTDGVatLieuKhac;
            this.CongTrinh_DonGiaVatLieuKhac.Location = new System.Drawing.Point(249, 156);
            this.CongTrinh_DonGiaVatLieuKhac.Name = "CongTrinh_DonGiaVatLieuKhac";
            this.CongTrinh_DonGiaVatLieuKhac.Size = new System.Drawing.Size(237, 26);
            this.CongTrinh_DonGiaVatLieuKhac.Text = "Đơn giá Vật liệu khác";
            this.CongTrinh_DonGiaVatLieuKhac.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_SL
            // 
            this.CongTrinh_SL.Control = this.te_BoPhanGiongNhau;
            this.CongTrinh_SL.Location = new System.Drawing.Point(0, 156);
            this.CongTrinh_SL.Name = "CongTrinh_SL";
            this.CongTrinh_SL.Size = new System.Drawing.Size(249, 26);
            this.CongTrinh_SL.Text = "Số bộ phận giống nhau";
            this.CongTrinh_SL.TextSize = new System.Drawing.Size(138, 15);
            // 
            // ItemForHeSoCauKien1
            // 
            this.ItemForHeSoCauKien1.Control = this.Te_LyTrinhCaoDo;
            this.ItemForHeSoCauKien1.Location = new System.Drawing.Point(0, 182);
            this.ItemForHeSoCauKien1.Name = "ItemForHeSoCauKien1";
            this.ItemForHeSoCauKien1.Size = new System.Drawing.Size(248, 26);
            this.ItemForHeSoCauKien1.Text = "Lý trình cao độ";
            this.ItemForHeSoCauKien1.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_Dai
            // 
            this.CongTrinh_Dai.Control = this.te_Dai;
            this.CongTrinh_Dai.Location = new System.Drawing.Point(0, 234);
            this.CongTrinh_Dai.Name = "CongTrinh_Dai";
            this.CongTrinh_Dai.Size = new System.Drawing.Size(248, 26);
            this.CongTrinh_Dai.Text = "Dài";
            this.CongTrinh_Dai.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_Rong
            // 
            this.CongTrinh_Rong.Control = this.te_Rong;
            this.CongTrinh_Rong.Location = new System.Drawing.Point(248, 234);
            this.CongTrinh_Rong.Name = "CongTrinh_Rong";
            this.CongTrinh_Rong.Size = new System.Drawing.Size(238, 26);
            this.CongTrinh_Rong.Text = "Rộng";
            this.CongTrinh_Rong.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_Cao
            // 
            this.CongTrinh_Cao.Control = this.te_Cao;
            this.CongTrinh_Cao.Location = new System.Drawing.Point(775, 26);
            this.CongTrinh_Cao.Name = "CongTrinh_Cao";
            this.CongTrinh_Cao.Size = new System.Drawing.Size(343, 26);
            this.CongTrinh_Cao.Text = "Cao";
            this.CongTrinh_Cao.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.cboCTtenSheet;
            this.layoutControlItem22.Location = new System.Drawing.Point(775, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(343, 26);
            this.layoutControlItem22.Text = "Sheet";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_STT
            // 
            this.CongTrinh_STT.Control = this.txt_congtrinh_stt;
            this.CongTrinh_STT.Location = new System.Drawing.Point(0, 0);
            this.CongTrinh_STT.Name = "CongTrinh_STT";
            this.CongTrinh_STT.Size = new System.Drawing.Size(249, 26);
            this.CongTrinh_STT.Text = "STT";
            this.CongTrinh_STT.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_MaCongTac
            // 
            this.CongTrinh_MaCongTac.Control = this.txtCTMaDuToan;
            this.CongTrinh_MaCongTac.Location = new System.Drawing.Point(0, 26);
            this.CongTrinh_MaCongTac.Name = "CongTrinh_MaCongTac";
            this.CongTrinh_MaCongTac.Size = new System.Drawing.Size(249, 26);
            this.CongTrinh_MaCongTac.Text = "Mã công tác";
            this.CongTrinh_MaCongTac.TextSize = new System.Drawing.Size(138, 15);
            // 
            // CongTrinh_TenCongTac
            // 
            this.CongTrinh_TenCongTac.Control = this.txtCTTenCongTac;
            this.CongTrinh_TenCongTac.Location = new System.Drawing.Point(0, 52);
            this.CongTrinh_TenCongTac.Name = "CongTrinh_TenCongTac";
            this.CongTrinh_TenCongTac.Size = new System.Drawing.Size(249, 26);
            this.CongTrinh_TenCongTac.Text = "Tên công tác";
            this.CongTrinh_TenCongTac.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.De_Begin;
            this.layoutControlItem8.Location = new System.Drawing.Point(486, 78);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(289, 26);
            this.layoutControlItem8.Text = "Ngày BĐ kế hoạch";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.De_End;
            this.layoutControlItem38.Location = new System.Drawing.Point(486, 104);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(289, 26);
            this.layoutControlItem38.Text = "Ngày KT kế hoạch";
            this.layoutControlItem38.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.te_HeSoCauKien;
            this.layoutControlItem62.Location = new System.Drawing.Point(775, 78);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(343, 26);
            this.layoutControlItem62.Text = " Hệ số cấu kiện";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.cbb_haophivattu;
            this.layoutControlItem5.Location = new System.Drawing.Point(486, 130);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(632, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.rg_LayDuLieu;
            this.layoutControlItem64.Location = new System.Drawing.Point(486, 154);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(632, 40);
            this.layoutControlItem64.Text = "Cách lấy dữ liệu";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.lUE_ToChucCaNhan;
            this.layoutControlItem65.Location = new System.Drawing.Point(486, 194);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(632, 26);
            this.layoutControlItem65.Text = "Tên công trình";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ce_LayMotSheet;
            this.layoutControlItem7.Location = new System.Drawing.Point(979, 104);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(139, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.te_Nhom;
            this.layoutControlItem14.Location = new System.Drawing.Point(486, 246);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(408, 26);
            this.layoutControlItem14.Text = "Ký hiệu nhóm";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.te_PhanTuyen;
            this.layoutControlItem18.Location = new System.Drawing.Point(894, 246);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(224, 26);
            this.layoutControlItem18.Text = "Ký hiệu Tuyến";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.te_EndNhom;
            this.layoutControlItem23.Location = new System.Drawing.Point(486, 272);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(408, 26);
            this.layoutControlItem23.Text = "Kết thúc nhóm";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.nud_congtrinh_begin;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem15.Text = "Dòng bắt đầu";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.nud_congtrinh_end;
            this.layoutControlItem16.Location = new System.Drawing.Point(204, 260);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(285, 26);
            this.layoutControlItem16.Text = "Dòng kết thúc";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(138, 15);
            // 
            // layoutControlGroup22
            // 
            this.layoutControlGroup22.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup22.GroupBordersVisible = false;
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayOut});
            this.layoutControlGroup22.Name = "Root";
            this.layoutControlGroup22.Size = new System.Drawing.Size(1118, 308);
            this.layoutControlGroup22.TextVisible = false;
            // 
            // LayOut
            // 
            this.LayOut.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.CongTrinh_STTND,
            this.ItemForKhoiLuongPS1,
            this.ItemForNBDThiCong1,
            this.ItemForNKTThiCong1,
            this.CongTrinh_DonGiaVL,
            this.CongTrinh_DonGiaNC,
            this.CongTrinh_DonGiaMay,
            this.CongTrinh_DonGiaVatLieuKhac,
            this.CongTrinh_SL,
            this.ItemForHeSoCauKien1,
            this.CongTrinh_Dai,
            this.CongTrinh_Rong,
            this.CongTrinh_Cao,
            this.layoutControlItem22,
            this.CongTrinh_STT,
            this.CongTrinh_MaCongTac,
            this.CongTrinh_TenCongTac,
            this.layoutControlItem8,
            this.layoutControlItem38,
            this.layoutControlItem62,
            this.layoutControlItem5,
            this.layoutControlItem64,
            this.layoutControlItem65,
            this.layoutControlItem7,
            this.layoutControlItem14,
            this.layoutControlItem18,
            this.layoutControlItem23,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem24,
            this.layoutControlItem40,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem37,
            this.layoutControlItem46,
            this.layoutControlItem55,
            this.ItemForLanThiCong1,
            this.CongTrinh_KhoiLuong,
            this.CongTrinh_DonVi,
            this.CongTrinh_DonGiaHD,
            this.CongTrinh_DonGiaNhom,
            this.ItemForNgayNTNB1});
            this.LayOut.Location = new System.Drawing.Point(0, 0);
            this.LayOut.Name = "LayOut";
            this.LayOut.Size = new System.Drawing.Size(1118, 308);
            this.LayOut.TextVisible = false;
            this.LayOut.GroupBordersVisible = false;
        }

        /// <summary>
        /// The "Tổng hợp" and hidden "Chi tiết dự toán" boxes, the root of layoutControl3 and its tab
        /// group with the "Công trình", "Tổng hợp" and "Dự thầu" pages.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.te_TongHopMaHieu.StyleController = this.layoutControl3;
            this.te_TongHopMaHieu.TabIndex = 51;
            // 
            // te_TongHopTenCT
            // 
            this.te_TongHopTenCT.Location = new System.Drawing.Point(227, 90);
            this.te_TongHopTenCT.Name = "te_TongHopTenCT";
            this.te_TongHopTenCT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_TongHopTenCT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_TongHopTenCT.Size = new System.Drawing.Size(347, 20);
            this.te_TongHopTenCT.StyleController = this.layoutControl3;
            this.te_TongHopTenCT.TabIndex = 52;
            // 
            // te_TongHopDonVi
            // 
            this.te_TongHopDonVi.Location = new System.Drawing.Point(227, 138);
            this.te_TongHopDonVi.Name = "te_TongHopDonVi";
            this.te_TongHopDonVi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_TongHopDonVi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_TongHopDonVi.Size = new System.Drawing.Size(347, 20);
            this.te_TongHopDonVi.StyleController = this.layoutControl3;
            this.te_TongHopDonVi.TabIndex = 53;
            // 
            // te_TongHopKhoiLuong
            // 
            this.te_TongHopKhoiLuong.Location = new System.Drawing.Point(227, 162);
            this.te_TongHopKhoiLuong.Name = "te_TongHopKhoiLuong";
            this.te_TongHopKhoiLuong.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_TongHopKhoiLuong.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_TongHopKhoiLuong.Size = new System.Drawing.Size(347, 20);
            this.te_TongHopKhoiLuong.StyleController = this.layoutControl3;
            this.te_TongHopKhoiLuong.TabIndex = 54;
            // 
            // nud_tonghop_begin
            // 
            this.nud_tonghop_begin.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_tonghop_begin.Location = new System.Drawing.Point(227, 234);
            this.nud_tonghop_begin.Name = "nud_tonghop_begin";
            this.nud_tonghop_begin.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_tonghop_begin.Size = new System.Drawing.Size(347, 20);
            this.nud_tonghop_begin.StyleController = this.layoutControl3;
            this.nud_tonghop_begin.TabIndex = 55;
            // 
            // nud_tonghop_end
            // 
            this.nud_tonghop_end.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_tonghop_end.Location = new System.Drawing.Point(227, 258);
            this.nud_tonghop_end.Name = "nud_tonghop_end";
            this.nud_tonghop_end.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_tonghop_end.Size = new System.Drawing.Size(347, 20);
            this.nud_tonghop_end.StyleController = this.layoutControl3;
            this.nud_tonghop_end.TabIndex = 56;
            // 
            // te_DuToan_STT
            // 
            this.te_DuToan_STT.Name = "te_DuToan_STT";
            this.te_DuToan_STT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToan_STT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToan_STT.StyleController = this.layoutControl3;
            this.te_DuToan_STT.TabIndex = 57;
            // 
            // te_DuToan_MaHieu
            // 
            this.te_DuToan_MaHieu.Name = "te_DuToan_MaHieu";
            this.te_DuToan_MaHieu.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToan_MaHieu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToan_MaHieu.StyleController = this.layoutControl3;
            this.te_DuToan_MaHieu.TabIndex = 58;
            // 
            // te_DuToan_TenCongTac
            // 
            this.te_DuToan_TenCongTac.Name = "te_DuToan_TenCongTac";
            this.te_DuToan_TenCongTac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToan_TenCongTac.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToan_TenCongTac.StyleController = this.layoutControl3;
            this.te_DuToan_TenCongTac.TabIndex = 59;
            // 
            // te_DuToanDonVi
            // 
            this.te_DuToanDonVi.Name = "te_DuToanDonVi";
            this.te_DuToanDonVi.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanDonVi.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanDonVi.StyleController = this.layoutControl3;
            this.te_DuToanDonVi.TabIndex = 60;
            // 
            // te_DuToanDonGiaVL
            // 
            this.te_DuToanDonGiaVL.Name = "te_DuToanDonGiaVL";
            this.te_DuToanDonGiaVL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanDonGiaVL.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanDonGiaVL.StyleController = this.layoutControl3;
            this.te_DuToanDonGiaVL.TabIndex = 61;
            // 
            // te_DuToanDonGiaNC
            // 
            this.te_DuToanDonGiaNC.Name = "te_DuToanDonGiaNC";
            this.te_DuToanDonGiaNC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanDonGiaNC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanDonGiaNC.StyleController = this.layoutControl3;
            this.te_DuToanDonGiaNC.TabIndex = 62;
            // 
            // te_DuToanDonGiaMay
            // 
            this.te_DuToanDonGiaMay.Name = "te_DuToanDonGiaMay";
            this.te_DuToanDonGiaMay.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanDonGiaMay.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanDonGiaMay.StyleController = this.layoutControl3;
            this.te_DuToanDonGiaMay.TabIndex = 63;
            // 
            // te_DuToanKL
            // 
            this.te_DuToanKL.Name = "te_DuToanKL";
            this.te_DuToanKL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanKL.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanKL.StyleController = this.layoutControl3;
            this.te_DuToanKL.TabIndex = 64;
            // 
            // te_DuToanDonGiaHD
            // 
            this.te_DuToanDonGiaHD.Name = "te_DuToanDonGiaHD";
            this.te_DuToanDonGiaHD.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanDonGiaHD.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanDonGiaHD.StyleController = this.layoutControl3;
            this.te_DuToanDonGiaHD.TabIndex = 65;
            // 
            // te_DuToanLyTrinh
            // 
            this.te_DuToanLyTrinh.Name = "te_DuToanLyTrinh";
            this.te_DuToanLyTrinh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanLyTrinh.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanLyTrinh.StyleController = this.layoutControl3;
            this.te_DuToanLyTrinh.TabIndex = 66;
            // 
            // te_DuToanKHBegin
            // 
            this.te_DuToanKHBegin.Name = "te_DuToanKHBegin";
            this.te_DuToanKHBegin.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanKHBegin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanKHBegin.StyleController = this.layoutControl3;
            this.te_DuToanKHBegin.TabIndex = 67;
            // 
            // te_DuToanKHEnd
            // 
            this.te_DuToanKHEnd.Name = "te_DuToanKHEnd";
            this.te_DuToanKHEnd.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.te_DuToanKHEnd.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.te_DuToanKHEnd.StyleController = this.layoutControl3;
            this.te_DuToanKHEnd.TabIndex = 68;
            // 
            // De_DuToanBegin
            // 
            this.De_DuToanBegin.Name = "De_DuToanBegin";
            this.De_DuToanBegin.StyleController = this.layoutControl3;
            this.De_DuToanBegin.TabIndex = 69;
            // 
            // De_DuToanEnd
            // 
            this.De_DuToanEnd.Name = "De_DuToanEnd";
            this.De_DuToanEnd.StyleController = this.layoutControl3;
            this.De_DuToanEnd.TabIndex = 70;
            // 
            // cbe_DuToan
            // 
            this.cbe_DuToan.Name = "cbe_DuToan";
            this.cbe_DuToan.StyleController = this.layoutControl3;
            this.cbe_DuToan.TabIndex = 71;
            this.cbe_DuToan.SelectedIndexChanged += new System.EventHandler(this.cboCTtenSheet_SelectedIndexChanged);
            // 
            // txt_klduthauCT
            // 
            this.txt_klduthauCT.Name = "txt_klduthauCT";
            this.txt_klduthauCT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_klduthauCT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_klduthauCT.StyleController = this.layoutControl3;
            this.txt_klduthauCT.TabIndex = 72;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup2});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1152, 367);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // tabbedControlGroup2
            // 
            this.tabbedControlGroup2.AppearanceTabPage.Header.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tabbedControlGroup2.AppearanceTabPage.Header.Options.UseFont = true;
            this.tabbedControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup2.Name = "tabbedControlGroup2";
            this.tabbedControlGroup2.SelectedTabPage = this.lcg_CongTrinh;
            this.tabbedControlGroup2.Size = new System.Drawing.Size(1132, 347);
            this.tabbedControlGroup2.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lcg_CongTrinh,
            this.lcg_TongHopCTCha,
            this.lcg_DuThau,
            this.lcg_ChiTietDuToan,
            this.lcg_HaoPhi,
            this.lcg_Nhancong,
            this.lcg_MTC,
            this.lcg_VatLieu,
            this.lcg_GiaThang});
            // 
            // lcg_CongTrinh
            // 
            this.lcg_CongTrinh.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.lcg_CongTrinh.Location = new System.Drawing.Point(0, 0);
            this.lcg_CongTrinh.Name = "lcg_CongTrinh";
            this.lcg_CongTrinh.Size = new System.Drawing.Size(1122, 312);
            this.lcg_CongTrinh.Text = "Công trình";
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.dataLayoutControl2;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(1122, 312);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // lcg_TongHopCTCha
            // 
            this.lcg_TongHopCTCha.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.TongHop_STT,
            this.TongHop_MaCongTac,
            this.TongHop_TenCongTac,
            this.TongHop_DonGia,
            this.TongHop_DonVi,
            this.TongHop_KhoiLuong,
            this.TongHop_STTND,
            this.TongHop_KhoiLuongMoiThau,
            this.layoutControlItem25,
            this.layoutControlItem27,
            this.layoutControlItem20});
            this.lcg_TongHopCTCha.Location = new System.Drawing.Point(0, 0);
            this.lcg_TongHopCTCha.Name = "lcg_TongHopCTCha";
            this.lcg_TongHopCTCha.Size = new System.Drawing.Size(1122, 312);
            this.lcg_TongHopCTCha.Text = "Tổng hợp";
            // 
            // TongHop_STT
            // 
            this.TongHop_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_STT.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_STT.Control = this.te_TongHopSTT;
            this.TongHop_STT.Location = new System.Drawing.Point(0, 0);
            this.TongHop_STT.Name = "TongHop_STT";
            this.TongHop_STT.Size = new System.Drawing.Size(560, 24);
            this.TongHop_STT.Text = "STT";
            this.TongHop_STT.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_MaCongTac
            // 
            this.TongHop_MaCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_MaCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_MaCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_MaCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_MaCongTac.Control = this.te_TongHopMaHieu;
            this.TongHop_MaCongTac.Location = new System.Drawing.Point(0, 24);
            this.TongHop_MaCongTac.Name = "TongHop_MaCongTac";
            this.TongHop_MaCongTac.Size = new System.Drawing.Size(560, 24);
            this.TongHop_MaCongTac.Text = "Mã công tác";
            this.TongHop_MaCongTac.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_TenCongTac
            // 
            this.TongHop_TenCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_TenCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_TenCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_TenCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_TenCongTac.Control = this.te_TongHopTenCT;
            this.TongHop_TenCongTac.Location = new System.Drawing.Point(0, 48);
            this.TongHop_TenCongTac.Name = "TongHop_TenCongTac";
            this.TongHop_TenCongTac.Size = new System.Drawing.Size(560, 24);
            this.TongHop_TenCongTac.Text = "Tên công tác";
            this.TongHop_TenCongTac.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_DonGia
            // 
            this.TongHop_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_DonGia.Control = this.te_TongHopDonGia;
            this.TongHop_DonGia.Location = new System.Drawing.Point(0, 72);
            this.TongHop_DonGia.Name = "TongHop_DonGia";
            this.TongHop_DonGia.Size = new System.Drawing.Size(560, 24);
            this.TongHop_DonGia.Text = "Đơn giá";
            this.TongHop_DonGia.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_DonVi
            // 
            this.TongHop_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_DonVi.Control = this.te_TongHopDonVi;
            this.TongHop_DonVi.Location = new System.Drawing.Point(0, 96);
            this.TongHop_DonVi.Name = "TongHop_DonVi";
            this.TongHop_DonVi.Size = new System.Drawing.Size(560, 24);
            this.TongHop_DonVi.Text = "Đơn vị";
            this.TongHop_DonVi.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_KhoiLuong
            // 
            this.TongHop_KhoiLuong.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_KhoiLuong.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_KhoiLuong.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_KhoiLuong.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_KhoiLuong.Control = this.te_TongHopKhoiLuong;
            this.TongHop_KhoiLuong.Location = new System.Drawing.Point(0, 120);
            this.TongHop_KhoiLuong.Name = "TongHop_KhoiLuong";
            this.TongHop_KhoiLuong.Size = new System.Drawing.Size(560, 24);
            this.TongHop_KhoiLuong.Text = "Khối lượng";
            this.TongHop_KhoiLuong.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_STTND
            // 
            this.TongHop_STTND.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_STTND.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_STTND.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_STTND.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_STTND.Control = this.te_TongHopSTTND;
            this.TongHop_STTND.Location = new System.Drawing.Point(0, 144);
            this.TongHop_STTND.Name = "TongHop_STTND";
            this.TongHop_STTND.Size = new System.Drawing.Size(560, 24);
            this.TongHop_STTND.Text = "STTND";
            this.TongHop_STTND.TextSize = new System.Drawing.Size(198, 15);
            // 
            // TongHop_KhoiLuongMoiThau
            // 
            this.TongHop_KhoiLuongMoiThau.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.TongHop_KhoiLuongMoiThau.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.TongHop_KhoiLuongMoiThau.AppearanceItemCaption.Options.UseFont = true;
            this.TongHop_KhoiLuongMoiThau.AppearanceItemCaption.Options.UseForeColor = true;
            this.TongHop_KhoiLuongMoiThau.Control = this.te_TongHopKhoiLuongMoiThau;
            this.TongHop_KhoiLuongMoiThau.Location = new System.Drawing.Point(0, 168);
            this.TongHop_KhoiLuongMoiThau.Name = "TongHop_KhoiLuongMoiThau";
            this.TongHop_KhoiLuongMoiThau.Size = new System.Drawing.Size(560, 24);
            this.TongHop_KhoiLuongMoiThau.Text = "Khối lượng mời thầu";
            this.TongHop_KhoiLuongMoiThau.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem25.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem25.Control = this.nud_tonghop_begin;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem25.Text = "Dòng bắt đầu";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem27.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem27.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem27.Control = this.nud_tonghop_end;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(560, 96);
            this.layoutControlItem27.Text = "Dòng kết thúc";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem20.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem20.Control = this.cbe_TongHop;
            this.layoutControlItem20.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(562, 312);
            this.layoutControlItem20.Text = "Sheet tổng hợp";
            this.layoutControlItem20.TextSize = new System.Drawing.Size(198, 15);
            // 
            // lcg_DuThau
            // 
            this.lcg_DuThau.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DuThau_STT,
            this.DuThau_STTND,
            this.DuThau_MaCongTac,
            this.DuThau_TenCongTac,
            this.DuThau_DonVi,
            this.DuThau_KhoiLuong,
            this.DuThau_KhoiLuongChiTiet,
            this.DuThau_DonGia,
            this.DuThau_TTDocVao,
            this.layoutControlItem56});
            this.lcg_DuThau.Location = new System.Drawing.Point(0, 0);
            this.lcg_DuThau.Name = "lcg_DuThau";
            this.lcg_DuThau.Size = new System.Drawing.Size(1122, 312);
            this.lcg_DuThau.Text = "Dự thầu";
            // 
            // DuThau_DonVi
            // 
            this.DuThau_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_DonVi.Control = this.txt_tendonvi;
        }

        /// <summary>
        /// Spacer with hot tracking off and a zero text size, so it only fills room in its group
        /// and never shows a caption.
        /// </summary>
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Holds dataLayoutControl and dataLayoutControl_DuThau in a 795 by 339 area, with
        /// layoutControlGroup1 as its root group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Holds the 25 editors configured in InitializeComponentPart2 and is their
        /// StyleController, so their look follows this control; it sits at (12, 12) inside
        /// layoutControl2, 761 by 280, under root group layoutControlGroup21.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl;
        /// <summary>
        /// This box and the others down to txt_DongKetThuc use a simple border and upper-case
        /// character casing, so typing "b" puts "B" in the box; their tab indexes run from 4 to 26
        /// in the order they are configured, which sets the Tab key order.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit STTTextEdit;
        private DevExpress.XtraEditors.TextEdit MaCongTacTextEdit;
        private DevExpress.XtraEditors.TextEdit TenCongTacTextEdit;
        private DevExpress.XtraEditors.TextEdit LyTrinhCaoDoTextEdit;
        private DevExpress.XtraEditors.TextEdit LanThiCongTextEdit;
        private DevExpress.XtraEditors.TextEdit DonViTextEdit;
        private DevExpress.XtraEditors.TextEdit KhoiLuongTTTextEdit;
        private DevExpress.XtraEditors.TextEdit KhoiLuongPSTextEdit;
        private DevExpress.XtraEditors.TextEdit NBDThiCongTextEdit;
        private DevExpress.XtraEditors.TextEdit NKTThiCongTextEdit;
        private DevExpress.XtraEditors.TextEdit NgayNTNBTextEdit;
        private DevExpress.XtraEditors.TextEdit GioNTNBTextEdit;
        private DevExpress.XtraEditors.TextEdit NgayPYCTextEdit;
        private DevExpress.XtraEditors.TextEdit NgayNTXDTextEdit;
        private DevExpress.XtraEditors.TextEdit GioNTXDTextEdit;
        private DevExpress.XtraEditors.TextEdit KhoiLuongHDTextEdit;
        private DevExpress.XtraEditors.TextEdit DonGiaHDTextEdit;
        private DevExpress.XtraEditors.TextEdit SoCauKienTextEdit;
        private DevExpress.XtraEditors.TextEdit HeSoCauKienTextEdit;
        private DevExpress.XtraEditors.TextEdit DaiTextEdit;
        private DevExpress.XtraEditors.TextEdit RongTextEdit;
        private DevExpress.XtraEditors.TextEdit CaoTextEdit;
        private DevExpress.XtraEditors.TextEdit txt_DongBatDau;
        /// <summary>
        /// The only box in its group given an explicit position, (466, 241), and its own
        /// appearance: a dark grey border of RGB 64, 64, 64 and a 9-point Arial font.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_DongKetThuc;
        /// <summary>
        /// Combo box added to dataLayoutControl after the column boxes.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit danhSachSheet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup21;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup31;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSTT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaCongTac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLyTrinhCaoDo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLanThiCong;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDonVi;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKhoiLuongTT;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKhoiLuongPS;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDonGiaHD;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSoCauKien;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHeSoCauKien;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNBDThiCong;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDai;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNKTThiCong;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRong;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNgayNTNB;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCao;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGioNTNB;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNgayPYC;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNgayNTXD;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGioNTXD;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKhoiLuongHD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        /// <summary>
        /// Second data layout control inside layoutControl2, next to dataLayoutControl.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl_DuThau;
        private DevExpress.XtraEditors.TextEdit txt_DT_STT;
        private DevExpress.XtraEditors.TextEdit txt_DT_MaCT;
        private DevExpress.XtraEditors.TextEdit txt_TenCongTac;
        private DevExpress.XtraEditors.TextEdit textEdit41;
        private DevExpress.XtraEditors.TextEdit KhoiLuongTextEdit;
        private DevExpress.XtraEditors.TextEdit DonGiaTextEdit;
        private DevExpress.XtraEditors.TextEdit ThanhTienTextEdit;
        private DevExpress.XtraEditors.TextEdit txt_BatDauDuThau;
        private DevExpress.XtraEditors.TextEdit txt_KetThucDuThau;
        private DevExpress.XtraEditors.ComboBoxEdit danhSachDuThaus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup51;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSTT1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMaCongTac1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTenCongTac1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDonVi1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDonGia;
        private DevExpress.XtraLayout.LayoutControlItem ItemForThanhTien;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem101;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlSheet;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit cbMauCongTrinh;
        private DevExpress.XtraEditors.SimpleButton btn_OK;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        /// <summary>
        /// StyleController of the Tổng hợp and Dự toán editors configured in
        /// InitializeComponentPart8, so their styling comes from this control.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit te_TTDocVaoDuThau;
        private DevExpress.XtraEditors.TextEdit Te_DonGiaNC;
        private DevExpress.XtraEditors.TextEdit Te_DonGiaMay;
        private DevExpress.XtraEditors.TextEdit Te_DonGiaVL;
        private DevExpress.XtraEditors.TextEdit txt_STTND;
        private DevExpress.XtraEditors.TextEdit te_VL_NCCBOQ;
        private DevExpress.XtraEditors.TextEdit te_VL_NCCDeTrinh;
        private DevExpress.XtraEditors.TextEdit te_VL_ThongSoKyThuat;
        /// <summary>
        /// Shown by the TongHop_KhoiLuongMoiThau item with the caption "Khối lượng mời thầu".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_TongHopKhoiLuongMoiThau;
        /// <summary>
        /// Shown by the TongHop_STTND item with the caption "STTND".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_TongHopSTTND;
        private DevExpress.XtraEditors.TextEdit te_GiaThangDonVi;
        private DevExpress.XtraEditors.TextEdit te_GiaThangTenVT;
        private DevExpress.XtraEditors.TextEdit te_GiaThangMaVT;
        private DevExpress.XtraEditors.TextEdit te_GiaThangDonGia;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_GiaThang;
        private DevExpress.XtraEditors.TextEdit te_GiaThangSTT;
        private DevExpress.XtraEditors.TextEdit txtHPVTDMCHUAN;
        private DevExpress.XtraEditors.TextEdit txtHPVTHS_MTC;
        private DevExpress.XtraEditors.TextEdit txtHPVTHS_NhanCong;
        private DevExpress.XtraEditors.TextEdit txt_tencongtac_HD;
        private DevExpress.XtraEditors.TextEdit txt_macongtac;
        private DevExpress.XtraEditors.TextEdit txt_STT;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_sheet;
        private DevExpress.XtraEditors.TextEdit txt_NC_Khoiluong;
        private DevExpress.XtraEditors.TextEdit txt_NC_Donvi;
        private DevExpress.XtraEditors.TextEdit txt_NC_Tenvattu;
        private DevExpress.XtraEditors.TextEdit txt_NC_Mahieu;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_NC_Tensheet;
        private DevExpress.XtraEditors.TextEdit txt_MTC_Mahieu;
        private DevExpress.XtraEditors.TextEdit txt_MTC_Tenvatlieu;
        private DevExpress.XtraEditors.ComboBoxEdit cboHPVTtenSheet;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_MTC_Tensheet;
        private DevExpress.XtraEditors.TextEdit txt_VL_Dongia;
        private DevExpress.XtraEditors.TextEdit txt_VL_Khoiluong;
        private DevExpress.XtraEditors.ComboBoxEdit cbb_VL_tensheet;
        private DevExpress.XtraEditors.TextEdit txt_VL_Donvi;
        private DevExpress.XtraEditors.TextEdit txt_VL_TenVL;
        private DevExpress.XtraEditors.TextEdit txt_VL_Mahieu;
        /// <summary>
        /// StyleController of the Công trình editors; layoutControlItem6 places it, caption hidden,
        /// so that it fills the whole 1122 by 312 Công trình tab page.
        /// </summary>
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.TextEdit CongTrinh_DonGiaTrienKhai;
        private DevExpress.XtraEditors.TextEdit te_NoiDungTH;
        private DevExpress.XtraEditors.TextEdit te_ThongSoKyThuat;
        private DevExpress.XtraEditors.TextEdit Te_DDNhom;
        private DevExpress.XtraEditors.TextEdit Te_DDTuyen;
        private DevExpress.XtraEditors.TextEdit Te_DDCT;
        private DevExpress.XtraEditors.TextEdit te_EndTuyen;
        /// <summary>
        /// Labelled "Kết thúc nhóm" by layoutControlItem23 at (486, 272), directly under the "Ký
        /// hiệu nhóm" row.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_EndNhom;
        /// <summary>
        /// Labelled "Ký hiệu Tuyến" by layoutControlItem18 at (894, 246), sharing a row with
        /// te_Nhom: 408 plus 224 pixels fill the 632-pixel right block.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_PhanTuyen;
        /// <summary>
        /// Labelled "Ký hiệu nhóm" by layoutControlItem14 at (486, 246).
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_Nhom;
        /// <summary>
        /// Placed by layoutControlItem7 at (979, 104) with the item caption hidden, so only the
        /// check box's own text shows.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ce_LayMotSheet;
        /// <summary>
        /// Lookup editor that layoutControlItem65 labels "Tên công trình", spanning the 632-pixel
        /// right block at y 194.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lUE_ToChucCaNhan;
        /// <summary>
        /// Labelled "Cách lấy dữ liệu"; its item is 40 pixels tall, against 26 for the single-line
        /// rows, which leaves room for the radio options.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rg_LayDuLieu;
        /// <summary>
        /// Labelled " Hệ số cấu kiện", with a leading space in the caption, by layoutControlItem62
        /// at (775, 78).
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_HeSoCauKien;
        /// <summary>
        /// Date editor labelled "Ngày KT kế hoạch" by layoutControlItem38 at (486, 104), the row
        /// below the start date.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit De_End;
        /// <summary>
        /// Date editor labelled "Ngày BĐ kế hoạch" by layoutControlItem8 at (486, 78).
        /// </summary>
        private DevExpress.XtraEditors.DateEdit De_Begin;
        /// <summary>
        /// Labelled "Dòng kết thúc" on the bottom row at y 260, right of the start-row editor at x
        /// 204.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit nud_congtrinh_end;
        /// <summary>
        /// Labelled "Dòng bắt đầu" on the bottom row at y 260, x 0.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit nud_congtrinh_begin;
        /// <summary>
        /// Placed by layoutControlItem5 across the 632-pixel right block at y 130, with its caption
        /// hidden and a 24-pixel row.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbb_haophivattu;
        /// <summary>
        /// With txtCTMaDuToan and txtCTTenCongTac this fills the first three rows of the left
        /// column, captioned STT, Mã công tác and Tên công tác at y 0, 26 and 52.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_congtrinh_stt;
        private DevExpress.XtraEditors.TextEdit txtCTMaDuToan;
        private DevExpress.XtraEditors.TextEdit txtCTTenCongTac;
        private DevExpress.XtraEditors.TextEdit Te_DonGiaNhom;
        private DevExpress.XtraEditors.TextEdit CongTrinh_TenCongTacTrienKhai;
        private DevExpress.XtraEditors.TextEdit txtCTDonVi;
        private DevExpress.XtraEditors.TextEdit txt_congtrinh_sttND;
        /// <summary>
        /// Shown by ItemForKhoiLuongPS1 with the caption "Thành tiền đọc vào"; item names in this
        /// group often do not match the editors they show, so follow each item's Control
        /// assignment.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_TTDocVao;
        /// <summary>
        /// Shown by ItemForNBDThiCong1 with the caption "Ngày BĐ Dự án" at (643, 33); te_KHEnd sits
        /// one row lower at y 59 as "Ngày KT Dự án".
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_KHBegin;
        private DevExpress.XtraEditors.TextEdit te_KHEnd;
        private DevExpress.XtraEditors.TextEdit txtCTKhoiLuongDocVao;
        /// <summary>
        /// The four unit-price boxes share x 406 and sit at y 85, 111, 137 and 163 for VatLieu,
        /// NhanCong, May and VatLieuKhac: one 26-pixel row apart, matching their items at y 78 to
        /// 156.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCTDGVatLieuKhac;
        private DevExpress.XtraEditors.TextEdit txtCTDGVatLieu;
        private DevExpress.XtraEditors.TextEdit txtCTDGNhanCong;
        private DevExpress.XtraEditors.TextEdit txtCTDGMay;
        /// <summary>
        /// Left-column box at (157, 111), directly above DonGiaHD at (157, 137).
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtCTKhoiLuong;
        private DevExpress.XtraEditors.TextEdit DonGiaHD;
        /// <summary>
        /// Labelled "Số bộ phận giống nhau" by CongTrinh_SL at (0, 156).
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_BoPhanGiongNhau;
        /// <summary>
        /// Shown by ItemForHeSoCauKien1 with the caption "Lý trình cao độ", not by the item whose
        /// name matches.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit Te_LyTrinhCaoDo;
        /// <summary>
        /// te_Dai and te_Rong share the row at y 234, and te_Cao is placed far right at (775, 26)
        /// in the fourth column.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_Dai;
        private DevExpress.XtraEditors.TextEdit te_Rong;
        private DevExpress.XtraEditors.TextEdit te_Cao;
        /// <summary>
        /// Sheet picker with a yellow background and a sorted item list; DisableTextEditor blocks
        /// typing, so a value can only be chosen from the list, and each new choice runs
        /// cboCTtenSheet_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cboCTtenSheet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        /// <summary>
        /// Named "Root" with its borders hidden and indents kept; it wraps only LayOut, at the same
        /// 1118 by 308 size.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup22;
        /// <summary>
        /// Borderless, captionless group of 42 items laid on a grid of columns at x 0, 249, 486 and
        /// 775 with 26-pixel rows; for example CongTrinh_DonGiaNC at (249, 104) is the fifth row,
        /// since 104 / 26 = 4 counting from zero.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup LayOut;
        /// <summary>
        /// Items in this block share a TextSize of 138 by 15, so every caption takes the same width
        /// and the editors line up: each editor sits 157 pixels right of and 7 pixels below its
        /// item's corner, for example item (249, 0) gives box (406, 7).
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_STT;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_MaCongTac;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_STTND;
        private DevExpress.XtraLayout.LayoutControlItem ItemForKhoiLuongPS1;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_SL;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHeSoCauKien1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNBDThiCong1;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_Dai;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNKTThiCong1;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_Rong;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_Cao;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonGiaVatLieuKhac;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonGiaVL;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonGiaNC;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonGiaMay;
        /// <summary>
        /// Labels cboCTtenSheet "Sheet" at the top of the fourth column, (775, 0), 343 wide.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        /// <summary>
        /// Caption hidden, so cbb_haophivattu takes the whole 632-pixel width of its row.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// Hosts nud_congtrinh_begin as "Dòng bắt đầu", 204 wide; layoutControlItem16 follows at x
        /// 204 with 285 pixels, so the pair ends at x 489.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem64;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLanThiCong1;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_KhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonGiaHD;
        private DevExpress.XtraLayout.LayoutControlItem CongTrinh_DonGiaNhom;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNgayNTNB1;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl_DuThau1;
        private DevExpress.XtraEditors.TextEdit te_TenVatTuHaoPhi;
        private DevExpress.XtraEditors.TextEdit te_MaVatTuHaoPhi;
        private DevExpress.XtraEditors.TextEdit txtHPVTHS;
        private DevExpress.XtraEditors.TextEdit txtHPVTSTT;
        private DevExpress.XtraEditors.TextEdit txtHPVTMaCongTac;
        private DevExpress.XtraEditors.TextEdit txtHPVTTenCongTac;
        private DevExpress.XtraEditors.TextEdit txtHPVTDonVi;
        private DevExpress.XtraEditors.TextEdit txtHPVTKLVatTu;
        private DevExpress.XtraEditors.TextEdit txtHPVTDonGia;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup52;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_HaoPhi1;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_STT;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_MaCongTac;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_KhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DonGia;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_HeSo;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_MaVatLieu;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_TenVatTu;
        private DevExpress.XtraEditors.TextEdit txt_VT_STT;
        private DevExpress.XtraEditors.TextEdit txt_MTC_STT;
        private DevExpress.XtraEditors.TextEdit txt_MTC_Donvi;
        private DevExpress.XtraEditors.TextEdit txt_MTC_Khoiluong;
        private DevExpress.XtraEditors.TextEdit txt_MTC_Dongia;
        private DevExpress.XtraEditors.TextEdit txt_NC_STT;
        private DevExpress.XtraEditors.TextEdit txt_NC_Dongia;
        private DevExpress.XtraEditors.TextEdit txt_tendonvi;
        private DevExpress.XtraEditors.TextEdit txt_klduthau;
        private DevExpress.XtraEditors.TextEdit txt_dongiaduthau;
        private DevExpress.XtraEditors.TextEdit te_TongHopSTT;
        /// <summary>
        /// Shown by layoutControlItem20 as "Sheet tổng hợp", taking the full right half of the Tổng
        /// hợp page.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_TongHop;
        private DevExpress.XtraEditors.TextEdit te_TongHopDonGia;
        /// <summary>
        /// Like the other Tổng hợp boxes it uses layoutControl3 as its StyleController.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_TongHopMaHieu;
        private DevExpress.XtraEditors.TextEdit te_TongHopTenCT;
        private DevExpress.XtraEditors.TextEdit te_TongHopDonVi;
        private DevExpress.XtraEditors.TextEdit te_TongHopKhoiLuong;
        /// <summary>
        /// Starts at 1 and cannot go below 1: new decimal(new int[] {1, 0, 0, 0}) is low word 1,
        /// middle and high words 0 and scale 0, which gives the value 1.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit nud_tonghop_begin;
        /// <summary>
        /// Same start value and minimum of 1 as nud_tonghop_begin, so both row numbers begin at 1
        /// and cannot go below it.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit nud_tonghop_end;
        /// <summary>
        /// These Dự toán boxes, through txt_klduthauCT, get a simple border, upper-case casing,
        /// layoutControl3 as StyleController and tab indexes 57 to 72, but this code sets no
        /// Location or Size for them.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit te_DuToan_STT;
        private DevExpress.XtraEditors.TextEdit te_DuToan_MaHieu;
        private DevExpress.XtraEditors.TextEdit te_DuToan_TenCongTac;
        private DevExpress.XtraEditors.TextEdit te_DuToanDonVi;
        private DevExpress.XtraEditors.TextEdit te_DuToanDonGiaVL;
        private DevExpress.XtraEditors.TextEdit te_DuToanDonGiaNC;
        private DevExpress.XtraEditors.TextEdit te_DuToanDonGiaMay;
        private DevExpress.XtraEditors.TextEdit te_DuToanKL;
        /// <summary>
        /// Its SelectedIndexChanged runs the same cboCTtenSheet_SelectedIndexChanged handler as the
        /// Công trình sheet combo, so one handler serves both combos.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_DuToan;
        private DevExpress.XtraEditors.TextEdit te_DuToanDonGiaHD;
        private DevExpress.XtraEditors.TextEdit te_DuToanLyTrinh;
        /// <summary>
        /// Both the date editor's Properties and its CalendarTimeProperties enter BeginInit,
        /// because the calendar's time settings are a separate ISupportInitialize object.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit De_DuToanBegin;
        private DevExpress.XtraEditors.DateEdit De_DuToanEnd;
        private DevExpress.XtraEditors.TextEdit te_DuToanKHBegin;
        private DevExpress.XtraEditors.TextEdit te_DuToanKHEnd;
        private DevExpress.XtraEditors.TextEdit txt_klduthauCT;
        /// <summary>
        /// Named "Root" with its borders hidden; it holds only tabbedControlGroup2, 1152 by 367.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        /// <summary>
        /// Bold 9-point Arial tab headers; the Công trình page is selected first, and the pages are
        /// added in this order: Công trình, Tổng hợp, Dự thầu, Chi tiết dự toán, Hao phí, Nhân
        /// công, MTC, Vật liệu, Giá tháng.
        /// </summary>
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_CongTrinh;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        /// <summary>
        /// Its left column of 560-pixel items stacks 24-pixel rows from y 0 to 192; the last row
        /// stretches 96 pixels (216 + 96 = 312) to reach the page bottom, and layoutControlItem20
        /// fills the right side from x 560 (560 + 562 = 1122).
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_TongHopCTCha;
        /// <summary>
        /// The Tổng hợp captions are bold dark green with a 198-pixel text width, and each box sits
        /// at item position plus (227, 42); for example TongHop_TenCongTac at (0, 48) puts
        /// te_TongHopTenCT at (227, 90).
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem TongHop_STT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_MaCongTac;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_DonGia;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_KhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Hosts nud_tonghop_end; as the last left-column row it is 96 pixels tall, so it takes up
        /// the height left on the page.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_STTND;
        private DevExpress.XtraLayout.LayoutControlItem TongHop_KhoiLuongMoiThau;
        /// <summary>
        /// Dự thầu page with ten items, 1122 by 312 like the other pages.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlGroup lcg_DuThau;
        /// <summary>
        /// Shows txt_tendonvi, with the same bold dark green caption style as the Tổng hợp items.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem DuThau_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_STT;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_MaCongTac;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_KhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_KhoiLuongChiTiet;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_STTND;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_TTDocVao;
        private DevExpress.XtraLayout.LayoutControlItem DuThau_DonGia;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ChiTietDuToan;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_STT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_MaCongTac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_KhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_DonGiaNC;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_DonGiaMay;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_DonGiaVL;
        private DevExpress.XtraLayout.LayoutControlItem DuToan_DonGiaHD;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_HaoPhi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DinhMucNC;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DinhMucMTC;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DinhMucVL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DonGiaVL;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DonGiaNC;
        private DevExpress.XtraLayout.LayoutControlItem HaoPhi_DonGiaMay;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_Nhancong;
        private DevExpress.XtraLayout.LayoutControlItem NhanCong_STT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem NhanCong_DonGia;
        private DevExpress.XtraLayout.LayoutControlItem NhanCong_MaVatTu;
        private DevExpress.XtraLayout.LayoutControlItem NhanCong_TenVatLieu;
        private DevExpress.XtraLayout.LayoutControlItem NhanCong_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_MTC;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem MayThiCong_STT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem MayThiCong_TenVatLieu;
        private DevExpress.XtraLayout.LayoutControlItem MayThiCong_MaVatTu;
        private DevExpress.XtraLayout.LayoutControlItem MayThiCong_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem MayThiCong_DonGia;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_VatLieu;
        private DevExpress.XtraLayout.LayoutControlItem VatLieu_STT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlItem VatLieu_MaVatTu;
        private DevExpress.XtraLayout.LayoutControlItem VatLieu_TenVatLieu;
        private DevExpress.XtraLayout.LayoutControlItem VatLieu_DonVi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem VatLieu_KhoiLuong;
        private DevExpress.XtraLayout.LayoutControlItem VatLieu_DonGia;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_GiaThang;
        private DevExpress.XtraLayout.LayoutControlItem GiaThang_STT;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem67;
        private DevExpress.XtraLayout.LayoutControlItem GiaThang_DonGia;
        private DevExpress.XtraLayout.LayoutControlItem GiaThang_MaHieu;
        private DevExpress.XtraLayout.LayoutControlItem GiaThang_TenVatTu;
        private DevExpress.XtraLayout.LayoutControlItem GiaThang_DonVi;
        /// <summary>
        /// Its layout is suspended in InitializeComponentPart2, so arranging its items waits until
        /// ResumeLayout is called.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SimpleButton sb_ChonLaiFile;
        /// <summary>
        /// Its Properties object enters the BeginInit batch in InitializeComponentPart2, as does
        /// hLE_File's.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbe_MauCongTrinh;
        private DevExpress.XtraEditors.HyperLinkEdit hLE_File;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton sb_Huy;
        private DevExpress.XtraEditors.SimpleButton sb_ReadExcel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraEditors.XtraOpenFileDialog m_openFileDialog;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup16;
        /// <summary>
        /// Enters the BeginInit batch in InitializeComponentPart2 along with the editors.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        /// <summary>
        /// These controls ending in 11 enter the BeginInit batch in InitializeComponentPart2
        /// through their Properties objects.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit danhSachDuThaus11;
        private DevExpress.XtraEditors.TextEdit txt_KetThucDuThau11;
        private DevExpress.XtraEditors.TextEdit txt_BatDauDuThau11;
        private DevExpress.XtraEditors.TextEdit ThanhTienTextEdit11;
        private DevExpress.XtraEditors.TextEdit DonGiaTextEdit11;
        private DevExpress.XtraEditors.TextEdit KhoiLuongTextEdit11;
        private DevExpress.XtraEditors.TextEdit textEdit42;
        private DevExpress.XtraEditors.TextEdit txt_TenCongTac11;
        private DevExpress.XtraEditors.TextEdit txt_DT_MaCT11;
        private DevExpress.XtraEditors.TextEdit txt_DT_STT11;
        private PhanMemQuanLyThiCong.Controls.CustomControl.CustomSpreadsheetControl spsheet_XemFile;
    }
}
