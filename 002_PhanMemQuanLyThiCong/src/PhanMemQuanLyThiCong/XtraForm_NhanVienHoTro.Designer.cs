namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_NhanVienHoTro
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gc_NhanVien = new DevExpress.XtraGrid.GridControl();
            this.lv_NhanVien = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField_bandedGridColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_bandedGridColumn6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.rILUE_ViTri = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.layoutViewField_bandedGridColumn12 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.bandedGridColumn18 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_bandedGridColumn18 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.bandedGridColumn22 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_bandedGridColumn22 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_PhoTo1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_bandedGridColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_PhoTo2 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_bandedGridColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_UrlImage = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_Code = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2_1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_LogoFirst = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2_2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.col_LogoSecond = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.RiDE_Ngay = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.Ricbo_TrangThai = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Ricbo_GioiTinh = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.Ricbo_VanPhongCongTruong = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.rILUE_PhongBan = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_NhanVien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv_NhanVien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiDE_Ngay.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiDE_Ngay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ricbo_TrangThai)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ricbo_GioiTinh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ricbo_VanPhongCongTruong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rILUE_ViTri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rILUE_PhongBan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_NhanVien
            // 
            this.gc_NhanVien.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_NhanVien.Location = new System.Drawing.Point(0, 0);
            this.gc_NhanVien.MainView = this.lv_NhanVien;
            this.gc_NhanVien.Name = "gc_NhanVien";
            this.gc_NhanVien.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RiDE_Ngay,
            this.repositoryItemHyperLinkEdit1,
            this.Ricbo_TrangThai,
            this.Ricbo_GioiTinh,
            this.Ricbo_VanPhongCongTruong,
            this.rILUE_ViTri,
            this.rILUE_PhongBan,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1});
            this.gc_NhanVien.Size = new System.Drawing.Size(976, 503);
            this.gc_NhanVien.TabIndex = 3;
            this.gc_NhanVien.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lv_NhanVien});
            // 
            // lv_NhanVien
            // 
            this.lv_NhanVien.ActiveFilterEnabled = false;
            this.lv_NhanVien.CardCaptionFormat = "Nhân viên số {0} trên tổng {1} - {TenNhanVien}";
            this.lv_NhanVien.CardMinSize = new System.Drawing.Size(444, 195);
            this.lv_NhanVien.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn12,
            this.bandedGridColumn18,
            this.bandedGridColumn22,
            this.col_PhoTo1,
            this.col_PhoTo2,
            this.layoutViewColumn1,
            this.col_UrlImage,
            this.col_Code,
            this.col_LogoFirst,
            this.col_LogoSecond});
            this.lv_NhanVien.DetailAutoHeight = false;
            this.lv_NhanVien.GridControl = this.gc_NhanVien;
            this.lv_NhanVien.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn2_1,
            this.layoutViewField_layoutViewColumn2,
            this.layoutViewField_layoutViewColumn2_2,
            this.layoutViewField_layoutViewColumn3,
            this.layoutViewField_bandedGridColumn2,
            this.layoutViewField_bandedGridColumn1,
            this.layoutViewField_bandedGridColumn22});
            this.lv_NhanVien.Name = "lv_NhanVien";
            this.lv_NhanVien.OptionsCustomization.AllowFilter = false;
            this.lv_NhanVien.OptionsFilter.AllowFilterEditor = false;
            this.lv_NhanVien.OptionsItemText.TextToControlDistance = 25;
            this.lv_NhanVien.OptionsView.ShowCardExpandButton = false;
            this.lv_NhanVien.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.lv_NhanVien.OptionsView.ShowHeaderPanel = false;
            this.lv_NhanVien.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.lv_NhanVien.TemplateCard = this.layoutViewCard1;
            this.lv_NhanVien.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.lv_NhanVien_CustomUnboundColumnData);
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "Ảnh đại diện";
            this.bandedGridColumn5.ColumnEdit = this.repositoryItemPictureEdit1;
            this.bandedGridColumn5.FieldName = "PhoTo";
            this.bandedGridColumn5.LayoutViewField = this.layoutViewField_bandedGridColumn5;
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.UnboundDataType = typeof(object);
            this.bandedGridColumn5.Width = 147;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.PictureInterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            this.repositoryItemPictureEdit1.PictureStoreMode = DevExpress.XtraEditors.Controls.PictureStoreMode.Image;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            // 
            // layoutViewField_bandedGridColumn5
            // 
            this.layoutViewField_bandedGridColumn5.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn5.EditorPreferredWidth = 170;
            this.layoutViewField_bandedGridColumn5.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_bandedGridColumn5.Name = "layoutViewField_bandedGridColumn5";
            this.layoutViewField_bandedGridColumn5.Size = new System.Drawing.Size(174, 154);
            this.layoutViewField_bandedGridColumn5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn5.TextVisible = false;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn6.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn6.Caption = "Họ và tên";
            this.bandedGridColumn6.FieldName = "TenNhanVien";
            this.bandedGridColumn6.LayoutViewField = this.layoutViewField_bandedGridColumn6;
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn6.Width = 265;
            // 
            // layoutViewField_bandedGridColumn6
            // 
            this.layoutViewField_bandedGridColumn6.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn6.EditorPreferredWidth = 246;
            this.layoutViewField_bandedGridColumn6.Location = new System.Drawing.Point(174, 41);
            this.layoutViewField_bandedGridColumn6.MaxSize = new System.Drawing.Size(250, 43);
            this.layoutViewField_bandedGridColumn6.MinSize = new System.Drawing.Size(250, 43);
            this.layoutViewField_bandedGridColumn6.Name = "layoutViewField_bandedGridColumn6";
            this.layoutViewField_bandedGridColumn6.Size = new System.Drawing.Size(250, 43);
            this.layoutViewField_bandedGridColumn6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_bandedGridColumn6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn6.TextVisible = false;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Italic);
            this.bandedGridColumn12.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn12.Caption = "Chức vụ";
            this.bandedGridColumn12.FieldName = "ChucVuMacDinh";
            this.bandedGridColumn12.LayoutViewField = this.layoutViewField_bandedGridColumn12;
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn12.Width = 265;
            // 
            // rILUE_ViTri
            // 
            this.rILUE_ViTri.AutoHeight = false;
            this.rILUE_ViTri.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rILUE_ViTri.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten", "Tên vị trí")});
            this.rILUE_ViTri.DisplayMember = "Ten";
            this.rILUE_ViTri.Name = "rILUE_ViTri";
            this.rILUE_ViTri.NullText = "";
            this.rILUE_ViTri.ValueMember = "Code";
            // 
            // layoutViewField_bandedGridColumn12
            // 
            this.layoutViewField_bandedGridColumn12.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn12.EditorPreferredWidth = 246;
            this.layoutViewField_bandedGridColumn12.Location = new System.Drawing.Point(174, 84);
            this.layoutViewField_bandedGridColumn12.MaxSize = new System.Drawing.Size(250, 37);
            this.layoutViewField_bandedGridColumn12.MinSize = new System.Drawing.Size(250, 37);
            this.layoutViewField_bandedGridColumn12.Name = "layoutViewField_bandedGridColumn12";
            this.layoutViewField_bandedGridColumn12.Size = new System.Drawing.Size(250, 37);
            this.layoutViewField_bandedGridColumn12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_bandedGridColumn12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn12.TextVisible = false;
            // 
            // bandedGridColumn18
            // 
            this.bandedGridColumn18.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn18.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.bandedGridColumn18.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn18.AppearanceCell.Options.UseForeColor = true;
            this.bandedGridColumn18.AppearanceHeader.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn18.AppearanceHeader.Options.UseFont = true;
            this.bandedGridColumn18.Caption = "Mã nhân viên";
            this.bandedGridColumn18.FieldName = "SoDienThoai";
            this.bandedGridColumn18.LayoutViewField = this.layoutViewField_bandedGridColumn18;
            this.bandedGridColumn18.Name = "bandedGridColumn18";
            this.bandedGridColumn18.OptionsColumn.ReadOnly = true;
            this.bandedGridColumn18.Width = 265;
            // 
            // layoutViewField_bandedGridColumn18
            // 
            this.layoutViewField_bandedGridColumn18.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn18.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn18.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewField_bandedGridColumn18.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_bandedGridColumn18.EditorPreferredWidth = 246;
            this.layoutViewField_bandedGridColumn18.Location = new System.Drawing.Point(174, 121);
            this.layoutViewField_bandedGridColumn18.MaxSize = new System.Drawing.Size(250, 33);
            this.layoutViewField_bandedGridColumn18.MinSize = new System.Drawing.Size(250, 33);
            this.layoutViewField_bandedGridColumn18.Name = "layoutViewField_bandedGridColumn18";
            this.layoutViewField_bandedGridColumn18.Size = new System.Drawing.Size(250, 33);
            this.layoutViewField_bandedGridColumn18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_bandedGridColumn18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutViewField_bandedGridColumn18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn18.TextVisible = false;
            // 
            // bandedGridColumn22
            // 
            this.bandedGridColumn22.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.bandedGridColumn22.AppearanceCell.Options.UseFont = true;
            this.bandedGridColumn22.AppearanceCell.Options.UseTextOptions = true;
            this.bandedGridColumn22.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn22.Caption = "Thẻ ra vào";
            this.bandedGridColumn22.FieldName = "bandedGridColumn22";
            this.bandedGridColumn22.LayoutViewField = this.layoutViewField_bandedGridColumn22;
            this.bandedGridColumn22.Name = "bandedGridColumn22";
            this.bandedGridColumn22.UnboundDataType = typeof(string);
            this.bandedGridColumn22.UnboundExpression = "\'THẺ RA/VÀO CÔNG TRƯỜNG\'";
            this.bandedGridColumn22.Width = 99;
            // 
            // layoutViewField_bandedGridColumn22
            // 
            this.layoutViewField_bandedGridColumn22.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn22.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn22.EditorPreferredWidth = 20;
            this.layoutViewField_bandedGridColumn22.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_bandedGridColumn22.MaxSize = new System.Drawing.Size(250, 41);
            this.layoutViewField_bandedGridColumn22.MinSize = new System.Drawing.Size(250, 41);
            this.layoutViewField_bandedGridColumn22.Name = "layoutViewField_bandedGridColumn22";
            this.layoutViewField_bandedGridColumn22.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_bandedGridColumn22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_bandedGridColumn22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn22.TextVisible = false;
            // 
            // col_PhoTo1
            // 
            this.col_PhoTo1.AppearanceCell.Options.UseTextOptions = true;
            this.col_PhoTo1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PhoTo1.Caption = "PhoTo1";
            this.col_PhoTo1.ColumnEdit = this.repositoryItemPictureEdit1;
            this.col_PhoTo1.FieldName = "PhoTo1";
            this.col_PhoTo1.LayoutViewField = this.layoutViewField_bandedGridColumn1;
            this.col_PhoTo1.Name = "col_PhoTo1";
            this.col_PhoTo1.UnboundDataType = typeof(object);
            // 
            // layoutViewField_bandedGridColumn1
            // 
            this.layoutViewField_bandedGridColumn1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewField_bandedGridColumn1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_bandedGridColumn1.EditorPreferredWidth = 20;
            this.layoutViewField_bandedGridColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_bandedGridColumn1.MaxSize = new System.Drawing.Size(499, 55);
            this.layoutViewField_bandedGridColumn1.MinSize = new System.Drawing.Size(499, 55);
            this.layoutViewField_bandedGridColumn1.Name = "layoutViewField_bandedGridColumn1";
            this.layoutViewField_bandedGridColumn1.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_bandedGridColumn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_bandedGridColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn1.TextVisible = false;
            // 
            // col_PhoTo2
            // 
            this.col_PhoTo2.AppearanceCell.Options.UseTextOptions = true;
            this.col_PhoTo2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_PhoTo2.Caption = "PhoTo2";
            this.col_PhoTo2.ColumnEdit = this.repositoryItemPictureEdit1;
            this.col_PhoTo2.FieldName = "PhoTo2";
            this.col_PhoTo2.LayoutViewField = this.layoutViewField_bandedGridColumn2;
            this.col_PhoTo2.Name = "col_PhoTo2";
            this.col_PhoTo2.UnboundDataType = typeof(object);
            // 
            // layoutViewField_bandedGridColumn2
            // 
            this.layoutViewField_bandedGridColumn2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_bandedGridColumn2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_bandedGridColumn2.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutViewField_bandedGridColumn2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutViewField_bandedGridColumn2.EditorPreferredWidth = 20;
            this.layoutViewField_bandedGridColumn2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_bandedGridColumn2.MaxSize = new System.Drawing.Size(499, 60);
            this.layoutViewField_bandedGridColumn2.MinSize = new System.Drawing.Size(499, 60);
            this.layoutViewField_bandedGridColumn2.Name = "layoutViewField_bandedGridColumn2";
            this.layoutViewField_bandedGridColumn2.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_bandedGridColumn2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_bandedGridColumn2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_bandedGridColumn2.TextVisible = false;
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.AppearanceCell.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.layoutViewColumn1.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumn1.Caption = "Dự án";
            this.layoutViewColumn1.FieldName = "DuAn";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            this.layoutViewColumn1.OptionsColumn.ReadOnly = true;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_layoutViewColumn1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 246;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(174, 0);
            this.layoutViewField_layoutViewColumn1.MaxSize = new System.Drawing.Size(250, 41);
            this.layoutViewField_layoutViewColumn1.MinSize = new System.Drawing.Size(250, 41);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(250, 41);
            this.layoutViewField_layoutViewColumn1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // col_UrlImage
            // 
            this.col_UrlImage.Caption = "layoutViewColumn2";
            this.col_UrlImage.FieldName = "UrlImage";
            this.col_UrlImage.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.col_UrlImage.Name = "col_UrlImage";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_layoutViewColumn2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(97, 13);
            // 
            // col_Code
            // 
            this.col_Code.Caption = "layoutViewColumn2";
            this.col_Code.FieldName = "Code";
            this.col_Code.LayoutViewField = this.layoutViewField_layoutViewColumn2_1;
            this.col_Code.Name = "col_Code";
            // 
            // layoutViewField_layoutViewColumn2_1
            // 
            this.layoutViewField_layoutViewColumn2_1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_layoutViewColumn2_1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_layoutViewColumn2_1.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2_1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn2_1.Name = "layoutViewField_layoutViewColumn2_1";
            this.layoutViewField_layoutViewColumn2_1.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_layoutViewColumn2_1.TextSize = new System.Drawing.Size(97, 13);
            // 
            // col_LogoFirst
            // 
            this.col_LogoFirst.Caption = "layoutViewColumn2";
            this.col_LogoFirst.FieldName = "LogoFirst";
            this.col_LogoFirst.LayoutViewField = this.layoutViewField_layoutViewColumn2_2;
            this.col_LogoFirst.Name = "col_LogoFirst";
            // 
            // layoutViewField_layoutViewColumn2_2
            // 
            this.layoutViewField_layoutViewColumn2_2.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_layoutViewColumn2_2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_layoutViewColumn2_2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2_2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn2_2.Name = "layoutViewField_layoutViewColumn2_2";
            this.layoutViewField_layoutViewColumn2_2.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_layoutViewColumn2_2.TextSize = new System.Drawing.Size(97, 20);
            // 
            // col_LogoSecond
            // 
            this.col_LogoSecond.Caption = "layoutViewColumn3";
            this.col_LogoSecond.FieldName = "LogoSecond";
            this.col_LogoSecond.LayoutViewField = this.layoutViewField_layoutViewColumn3;
            this.col_LogoSecond.Name = "col_LogoSecond";
            // 
            // layoutViewField_layoutViewColumn3
            // 
            this.layoutViewField_layoutViewColumn3.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewField_layoutViewColumn3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewField_layoutViewColumn3.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn3.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn3.Name = "layoutViewField_layoutViewColumn3";
            this.layoutViewField_layoutViewColumn3.Size = new System.Drawing.Size(499, 310);
            this.layoutViewField_layoutViewColumn3.TextSize = new System.Drawing.Size(97, 20);
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.AppearanceGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewCard1.AppearanceGroup.Options.UseFont = true;
            this.layoutViewCard1.AppearanceItemCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.layoutViewCard1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_bandedGridColumn5,
            this.layoutViewField_layoutViewColumn1,
            this.layoutViewField_bandedGridColumn6,
            this.layoutViewField_bandedGridColumn12,
            this.layoutViewField_bandedGridColumn18});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 25;
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // RiDE_Ngay
            // 
            this.RiDE_Ngay.AutoHeight = false;
            this.RiDE_Ngay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RiDE_Ngay.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.RiDE_Ngay.Name = "RiDE_Ngay";
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.Appearance.Font = new System.Drawing.Font("Times New Roman", 10F, System.Drawing.FontStyle.Bold);
            this.repositoryItemHyperLinkEdit1.Appearance.Options.UseFont = true;
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            // 
            // Ricbo_TrangThai
            // 
            this.Ricbo_TrangThai.AutoHeight = false;
            this.Ricbo_TrangThai.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Ricbo_TrangThai.Items.AddRange(new object[] {
            "Đang làm việc",
            "Nghỉ việc"});
            this.Ricbo_TrangThai.Name = "Ricbo_TrangThai";
            // 
            // Ricbo_GioiTinh
            // 
            this.Ricbo_GioiTinh.AutoHeight = false;
            this.Ricbo_GioiTinh.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Ricbo_GioiTinh.Items.AddRange(new object[] {
            "Nam",
            "Nữ",
            "Khác"});
            this.Ricbo_GioiTinh.Name = "Ricbo_GioiTinh";
            // 
            // Ricbo_VanPhongCongTruong
            // 
            this.Ricbo_VanPhongCongTruong.AutoHeight = false;
            this.Ricbo_VanPhongCongTruong.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Ricbo_VanPhongCongTruong.Items.AddRange(new object[] {
            "Văn phòng",
            "Công trường",
            "Công nhật",
            "Công khoán",
            "Không kiểm soát giờ"});
            this.Ricbo_VanPhongCongTruong.Name = "Ricbo_VanPhongCongTruong";
            // 
            // rILUE_PhongBan
            // 
            this.rILUE_PhongBan.AutoHeight = false;
            this.rILUE_PhongBan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rILUE_PhongBan.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten", "Tên phòng ban")});
            this.rILUE_PhongBan.DisplayMember = "Ten";
            this.rILUE_PhongBan.Name = "rILUE_PhongBan";
            this.rILUE_PhongBan.ValueMember = "Code";
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            // 
            // XtraForm_NhanVienHoTro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 503);
            this.Controls.Add(this.gc_NhanVien);
            this.Name = "XtraForm_NhanVienHoTro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách Nhân viên hỗ trợ";
            this.Load += new System.EventHandler(this.XtraForm_NhanVienHoTro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gc_NhanVien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lv_NhanVien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_bandedGridColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiDE_Ngay.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RiDE_Ngay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ricbo_TrangThai)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ricbo_GioiTinh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Ricbo_VanPhongCongTruong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rILUE_ViTri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rILUE_PhongBan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gc_NhanVien;
        private DevExpress.XtraGrid.Views.Layout.LayoutView lv_NhanVien;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn bandedGridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn5;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn6;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn bandedGridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rILUE_ViTri;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn12;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn18;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn bandedGridColumn22;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn22;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_PhoTo1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_PhoTo2;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_bandedGridColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutViewColumn1;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_UrlImage;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_Code;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2_1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_LogoFirst;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn2_2;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn col_LogoSecond;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn3;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RiDE_Ngay;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Ricbo_TrangThai;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Ricbo_GioiTinh;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox Ricbo_VanPhongCongTruong;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rILUE_PhongBan;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
    }
}
