namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_ImportCost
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txt_MoTa = new DevExpress.XtraEditors.TextEdit();
            this.txt_DonVi = new DevExpress.XtraEditors.TextEdit();
            this.txt_PhanTramKhauHao = new DevExpress.XtraEditors.TextEdit();
            this.txt_DonGia = new DevExpress.XtraEditors.TextEdit();
            this.txt_KhoiLuong = new DevExpress.XtraEditors.TextEdit();
            this.bt_AutoFill = new DevExpress.XtraEditors.SimpleButton();
            this.txtId = new DevExpress.XtraEditors.TextEdit();
            this.txt_Code = new DevExpress.XtraEditors.TextEdit();
            this.bt_HuongDan = new DevExpress.XtraEditors.SimpleButton();
            this.txt_Note = new DevExpress.XtraEditors.TextEdit();
            this.txt_TMDT = new DevExpress.XtraEditors.TextEdit();
            this.txt_TenCongTac = new DevExpress.XtraEditors.TextEdit();
            this.nud_DenDong = new System.Windows.Forms.NumericUpDown();
            this.nud_TuDong = new System.Windows.Forms.NumericUpDown();
            this.bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.bt_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.link_file = new System.Windows.Forms.LinkLabel();
            this.txt_STT = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spsheet_XemFile = new PhanMemQuanLyThiCong.Controls.CustomControl.CustomSpreadsheetControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoTa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonVi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhanTramKhauHao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonGia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KhoiLuong.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TMDT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txt_MoTa);
            this.layoutControl1.Controls.Add(this.txt_DonVi);
            this.layoutControl1.Controls.Add(this.txt_PhanTramKhauHao);
            this.layoutControl1.Controls.Add(this.txt_DonGia);
            this.layoutControl1.Controls.Add(this.txt_KhoiLuong);
            this.layoutControl1.Controls.Add(this.bt_AutoFill);
            this.layoutControl1.Controls.Add(this.txtId);
            this.layoutControl1.Controls.Add(this.txt_Code);
            this.layoutControl1.Controls.Add(this.bt_HuongDan);
            this.layoutControl1.Controls.Add(this.txt_Note);
            this.layoutControl1.Controls.Add(this.txt_TMDT);
            this.layoutControl1.Controls.Add(this.txt_TenCongTac);
            this.layoutControl1.Controls.Add(this.nud_DenDong);
            this.layoutControl1.Controls.Add(this.nud_TuDong);
            this.layoutControl1.Controls.Add(this.bt_Cancel);
            this.layoutControl1.Controls.Add(this.bt_Ok);
            this.layoutControl1.Controls.Add(this.link_file);
            this.layoutControl1.Controls.Add(this.txt_STT);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(989, 537);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txt_MoTa
            // 
            this.txt_MoTa.EditValue = "";
            this.txt_MoTa.Location = new System.Drawing.Point(122, 107);
            this.txt_MoTa.Name = "txt_MoTa";
            this.txt_MoTa.Size = new System.Drawing.Size(50, 20);
            this.txt_MoTa.StyleController = this.layoutControl1;
            this.txt_MoTa.TabIndex = 40;
            // 
            // txt_DonVi
            // 
            this.txt_DonVi.EditValue = "";
            this.txt_DonVi.Location = new System.Drawing.Point(122, 83);
            this.txt_DonVi.Name = "txt_DonVi";
            this.txt_DonVi.Size = new System.Drawing.Size(50, 20);
            this.txt_DonVi.StyleController = this.layoutControl1;
            this.txt_DonVi.TabIndex = 39;
            // 
            // txt_PhanTramKhauHao
            // 
            this.txt_PhanTramKhauHao.EditValue = "";
            this.txt_PhanTramKhauHao.Location = new System.Drawing.Point(284, 83);
            this.txt_PhanTramKhauHao.Name = "txt_PhanTramKhauHao";
            this.txt_PhanTramKhauHao.Size = new System.Drawing.Size(50, 20);
            this.txt_PhanTramKhauHao.StyleController = this.layoutControl1;
            this.txt_PhanTramKhauHao.TabIndex = 37;
            // 
            // txt_DonGia
            // 
            this.txt_DonGia.EditValue = "";
            this.txt_DonGia.Location = new System.Drawing.Point(284, 59);
            this.txt_DonGia.Name = "txt_DonGia";
            this.txt_DonGia.Size = new System.Drawing.Size(50, 20);
            this.txt_DonGia.StyleController = this.layoutControl1;
            this.txt_DonGia.TabIndex = 36;
            // 
            // txt_KhoiLuong
            // 
            this.txt_KhoiLuong.EditValue = "";
            this.txt_KhoiLuong.Location = new System.Drawing.Point(122, 59);
            this.txt_KhoiLuong.Name = "txt_KhoiLuong";
            this.txt_KhoiLuong.Size = new System.Drawing.Size(50, 20);
            this.txt_KhoiLuong.StyleController = this.layoutControl1;
            this.txt_KhoiLuong.TabIndex = 35;
            // 
            // bt_AutoFill
            // 
            this.bt_AutoFill.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.bt_AutoFill.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_AutoFill.Appearance.Options.UseBackColor = true;
            this.bt_AutoFill.Appearance.Options.UseFont = true;
            this.bt_AutoFill.ImageOptions.SvgImage = global::PhanMemQuanLyThiCong.Properties.Resources.actions_edit;
            this.bt_AutoFill.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.bt_AutoFill.Location = new System.Drawing.Point(512, 167);
            this.bt_AutoFill.Name = "bt_AutoFill";
            this.bt_AutoFill.Size = new System.Drawing.Size(120, 22);
            this.bt_AutoFill.StyleController = this.layoutControl1;
            this.bt_AutoFill.TabIndex = 34;
            this.bt_AutoFill.Text = "Điền cột tự động";
            this.bt_AutoFill.Click += new System.EventHandler(this.bt_AutoFill_Click);
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(122, 131);
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(50, 20);
            this.txtId.StyleController = this.layoutControl1;
            this.txtId.TabIndex = 33;
            // 
            // txt_Code
            // 
            this.txt_Code.EditValue = "";
            this.txt_Code.Location = new System.Drawing.Point(284, 35);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(50, 20);
            this.txt_Code.StyleController = this.layoutControl1;
            this.txt_Code.TabIndex = 30;
            // 
            // bt_HuongDan
            // 
            this.bt_HuongDan.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.bt_HuongDan.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_HuongDan.Appearance.Options.UseBackColor = true;
            this.bt_HuongDan.Appearance.Options.UseFont = true;
            this.bt_HuongDan.Location = new System.Drawing.Point(636, 167);
            this.bt_HuongDan.Name = "bt_HuongDan";
            this.bt_HuongDan.Size = new System.Drawing.Size(351, 22);
            this.bt_HuongDan.StyleController = this.layoutControl1;
            this.bt_HuongDan.TabIndex = 23;
            this.bt_HuongDan.Text = "Hướng dẫn";
            this.bt_HuongDan.Click += new System.EventHandler(this.bt_HuongDan_Click);
            // 
            // txt_Note
            // 
            this.txt_Note.EditValue = "";
            this.txt_Note.Location = new System.Drawing.Point(446, 83);
            this.txt_Note.Name = "txt_Note";
            this.txt_Note.Size = new System.Drawing.Size(50, 20);
            this.txt_Note.StyleController = this.layoutControl1;
            this.txt_Note.TabIndex = 18;
            // 
            // txt_TMDT
            // 
            this.txt_TMDT.EditValue = "";
            this.txt_TMDT.Location = new System.Drawing.Point(446, 59);
            this.txt_TMDT.Name = "txt_TMDT";
            this.txt_TMDT.Size = new System.Drawing.Size(50, 20);
            this.txt_TMDT.StyleController = this.layoutControl1;
            this.txt_TMDT.TabIndex = 15;
            // 
            // txt_TenCongTac
            // 
            this.txt_TenCongTac.EditValue = "C";
            this.txt_TenCongTac.Location = new System.Drawing.Point(446, 35);
            this.txt_TenCongTac.Name = "txt_TenCongTac";
            this.txt_TenCongTac.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_TenCongTac.Properties.Appearance.Options.UseBackColor = true;
            this.txt_TenCongTac.Size = new System.Drawing.Size(50, 20);
            this.txt_TenCongTac.StyleController = this.layoutControl1;
            this.txt_TenCongTac.TabIndex = 14;
            // 
            // nud_DenDong
            // 
            this.nud_DenDong.Location = new System.Drawing.Point(446, 119);
            this.nud_DenDong.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_DenDong.Name = "nud_DenDong";
            this.nud_DenDong.Size = new System.Drawing.Size(50, 20);
            this.nud_DenDong.TabIndex = 13;
            this.nud_DenDong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nud_TuDong
            // 
            this.nud_TuDong.Location = new System.Drawing.Point(284, 119);
            this.nud_TuDong.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_TuDong.Name = "nud_TuDong";
            this.nud_TuDong.Size = new System.Drawing.Size(50, 20);
            this.nud_TuDong.TabIndex = 12;
            this.nud_TuDong.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bt_Cancel
            // 
            this.bt_Cancel.Appearance.BackColor = System.Drawing.Color.Red;
            this.bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Cancel.Appearance.Options.UseBackColor = true;
            this.bt_Cancel.Appearance.Options.UseFont = true;
            this.bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Cancel.Location = new System.Drawing.Point(2, 513);
            this.bt_Cancel.Name = "bt_Cancel";
            this.bt_Cancel.Size = new System.Drawing.Size(109, 22);
            this.bt_Cancel.StyleController = this.layoutControl1;
            this.bt_Cancel.TabIndex = 11;
            this.bt_Cancel.Text = "Hủy";
            // 
            // bt_Ok
            // 
            this.bt_Ok.Appearance.BackColor = System.Drawing.Color.Cyan;
            this.bt_Ok.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bt_Ok.Appearance.Options.UseBackColor = true;
            this.bt_Ok.Appearance.Options.UseFont = true;
            this.bt_Ok.Location = new System.Drawing.Point(2, 167);
            this.bt_Ok.Name = "bt_Ok";
            this.bt_Ok.Size = new System.Drawing.Size(506, 22);
            this.bt_Ok.StyleController = this.layoutControl1;
            this.bt_Ok.TabIndex = 3;
            this.bt_Ok.Text = "Đọc vào";
            this.bt_Ok.Click += new System.EventHandler(this.bt_Ok_Click);
            // 
            // link_file
            // 
            this.link_file.Location = new System.Drawing.Point(512, 18);
            this.link_file.Name = "link_file";
            this.link_file.Size = new System.Drawing.Size(475, 20);
            this.link_file.TabIndex = 10;
            this.link_file.TabStop = true;
            this.link_file.Text = "Chọn file";
            this.link_file.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.link_file_LinkClicked);
            // 
            // txt_STT
            // 
            this.txt_STT.EditValue = "A";
            this.txt_STT.Location = new System.Drawing.Point(122, 35);
            this.txt_STT.Name = "txt_STT";
            this.txt_STT.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt_STT.Properties.Appearance.Options.UseBackColor = true;
            this.txt_STT.Size = new System.Drawing.Size(50, 20);
            this.txt_STT.StyleController = this.layoutControl1;
            this.txt_STT.TabIndex = 5;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spsheet_XemFile);
            this.panelControl1.Location = new System.Drawing.Point(5, 196);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(979, 310);
            this.panelControl1.TabIndex = 4;
            // 
            // spsheet_XemFile
            // 
            this.spsheet_XemFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spsheet_XemFile.Location = new System.Drawing.Point(2, 2);
            this.spsheet_XemFile.Name = "spsheet_XemFile";
            this.spsheet_XemFile.Size = new System.Drawing.Size(975, 306);
            this.spsheet_XemFile.TabIndex = 0;
            this.spsheet_XemFile.CustomSpSheet_DocumentLoaded += new System.EventHandler(this.spsheet_XemFile_DocumentLoaded);
            this.spsheet_XemFile.CustomSpSheet_ActiveSheetChanged += new DevExpress.Spreadsheet.ActiveSheetChangedEventHandler(this.spsheet_XemFile_ActiveSheetChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlGroup1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.emptySpaceItem1,
            this.layoutControlItem18,
            this.layoutControlItem5});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(989, 537);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem1.Size = new System.Drawing.Size(989, 320);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.layoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem23,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem13,
            this.layoutControlItem12,
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.layoutControlItem10,
            this.layoutControlItem3,
            this.layoutControlItem17});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(510, 165);
            this.layoutControlGroup1.Text = "Cài đặt thông số";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txt_STT;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "STT";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.txt_Code;
            this.layoutControlItem23.Location = new System.Drawing.Point(162, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "Ký hiệu/Quy ước";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txt_TenCongTac;
            this.layoutControlItem4.Location = new System.Drawing.Point(324, 0);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Tên";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.txt_TMDT;
            this.layoutControlItem6.Location = new System.Drawing.Point(324, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Giá trị";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.txt_DonGia;
            this.layoutControlItem13.Location = new System.Drawing.Point(162, 24);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Đơn giá";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.txt_KhoiLuong;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Khối lượng";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.txt_PhanTramKhauHao;
            this.layoutControlItem16.Location = new System.Drawing.Point(162, 48);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(162, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "Phần trăm khấu hao";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.txt_DonVi;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Đơn vị";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.txt_Note;
            this.layoutControlItem14.Location = new System.Drawing.Point(324, 48);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(162, 0);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Ghi chú";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem11.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem11.Control = this.nud_DenDong;
            this.layoutControlItem11.Location = new System.Drawing.Point(324, 72);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(162, 48);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "Đến dòng";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControlItem10.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem10.Control = this.nud_TuDong;
            this.layoutControlItem10.Location = new System.Drawing.Point(162, 72);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(132, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(162, 48);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Từ dòng";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.txtId;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(172, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(162, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Id";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.txt_MoTa;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(162, 24);
            this.layoutControlItem17.Text = "Mô tả";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.link_file;
            this.layoutControlItem7.Location = new System.Drawing.Point(510, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(479, 40);
            this.layoutControlItem7.Text = "Đường dẫn file";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.bt_Ok;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(510, 26);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.bt_Cancel;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 511);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(113, 26);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(989, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(510, 40);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 102);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(104, 102);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(479, 125);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.bt_HuongDan;
            this.layoutControlItem18.Location = new System.Drawing.Point(634, 165);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(355, 26);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.bt_AutoFill;
            this.layoutControlItem5.Location = new System.Drawing.Point(510, 165);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(124, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(177, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Ngày bắt đầu";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            // 
            // XtraForm_ImportCost
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 537);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_ImportCost";
            this.Text = "XtraForm_ImportCost";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.XtraForm_ImportCost_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_MoTa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonVi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_PhanTramKhauHao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_DonGia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_KhoiLuong.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Note.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TMDT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_TenCongTac.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_DenDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_TuDong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_STT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraEditors.SimpleButton bt_Ok;
        private System.Windows.Forms.LinkLabel link_file;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private Controls.CustomControl.CustomSpreadsheetControl spsheet_XemFile;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider;
        private DevExpress.XtraEditors.SimpleButton bt_HuongDan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.SimpleButton bt_AutoFill;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit txtId;
        private DevExpress.XtraEditors.TextEdit txt_TMDT;
        private System.Windows.Forms.NumericUpDown nud_DenDong;
        private System.Windows.Forms.NumericUpDown nud_TuDong;
        private DevExpress.XtraEditors.TextEdit txt_STT;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txt_DonVi;
        private DevExpress.XtraEditors.TextEdit txt_PhanTramKhauHao;
        private DevExpress.XtraEditors.TextEdit txt_DonGia;
        private DevExpress.XtraEditors.TextEdit txt_KhoiLuong;
        private DevExpress.XtraEditors.TextEdit txt_Code;
        private DevExpress.XtraEditors.TextEdit txt_Note;
        private DevExpress.XtraEditors.TextEdit txt_TenCongTac;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.TextEdit txt_MoTa;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
    }
}
