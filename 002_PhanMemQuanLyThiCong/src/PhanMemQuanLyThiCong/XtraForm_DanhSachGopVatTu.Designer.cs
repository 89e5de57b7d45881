namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_DanhSachGopVatTu
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraForm_DanhSachGopVatTu));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.cbe_CachHien = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ce_HienChiTiet = new DevExpress.XtraEditors.CheckEdit();
            this.tl_May = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn14 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn16 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lue_TenGopMay = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_GopMay = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn12 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn18 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn20 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ribt_XoaGopMay = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeListColumn21 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_GopVL = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.ribt_XoaVatLieu = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_ChonAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_HuyAll = new DevExpress.XtraEditors.SimpleButton();
            this.tl_VatLieu = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlc_TenGopVatTu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.slue_TenGopVatLieu = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lue_TenGopVatLieu = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.cg_All = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.slue_TenGopMay = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CachHien.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_HienChiTiet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_May)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TenGopMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_GopMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribt_XoaGopMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_GopVL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribt_XoaVatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_VatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slue_TenGopVatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TenGopVatLieu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cg_All)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slue_TenGopMay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.cbe_CachHien);
            this.dataLayoutControl1.Controls.Add(this.ce_HienChiTiet);
            this.dataLayoutControl1.Controls.Add(this.tl_May);
            this.dataLayoutControl1.Controls.Add(this.groupControl2);
            this.dataLayoutControl1.Controls.Add(this.groupControl1);
            this.dataLayoutControl1.Controls.Add(this.sb_ChonAll);
            this.dataLayoutControl1.Controls.Add(this.sb_HuyAll);
            this.dataLayoutControl1.Controls.Add(this.tl_VatLieu);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.Root = this.Root;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1008, 558);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // cbe_CachHien
            // 
            this.cbe_CachHien.EditValue = "Hiện theo công trình";
            this.cbe_CachHien.Enabled = false;
            this.cbe_CachHien.Location = new System.Drawing.Point(176, 524);
            this.cbe_CachHien.Name = "cbe_CachHien";
            this.cbe_CachHien.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbe_CachHien.Properties.Items.AddRange(new object[] {
            "Hiện theo công trình",
            "Hiện theo hạng mục"});
            this.cbe_CachHien.Size = new System.Drawing.Size(161, 20);
            this.cbe_CachHien.StyleController = this.dataLayoutControl1;
            this.cbe_CachHien.TabIndex = 15;
            this.cbe_CachHien.SelectedIndexChanged += new System.EventHandler(this.cbe_CachHien_SelectedIndexChanged);
            // 
            // ce_HienChiTiet
            // 
            this.ce_HienChiTiet.Location = new System.Drawing.Point(12, 524);
            this.ce_HienChiTiet.Name = "ce_HienChiTiet";
            this.ce_HienChiTiet.Properties.Caption = "Hiện chi tiết gộp vật tư";
            this.ce_HienChiTiet.Size = new System.Drawing.Size(160, 20);
            this.ce_HienChiTiet.StyleController = this.dataLayoutControl1;
            this.ce_HienChiTiet.TabIndex = 14;
            this.ce_HienChiTiet.CheckedChanged += new System.EventHandler(this.ce_HienChiTiet_CheckedChanged);
            // 
            // tl_May
            // 
            this.tl_May.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tl_May.Appearance.SelectedRow.Options.UseBackColor = true;
            this.tl_May.CheckBoxFieldName = "IsHienThi";
            this.tl_May.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn13,
            this.treeListColumn14,
            this.treeListColumn15,
            this.treeListColumn16,
            this.treeListColumn10});
            this.tl_May.Location = new System.Drawing.Point(24, 47);
            this.tl_May.Name = "tl_May";
            this.tl_May.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_May.OptionsSelection.MultiSelect = true;
            this.tl_May.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_May.OptionsView.ShowAutoFilterRow = true;
            this.tl_May.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lue_TenGopMay,
            this.slue_TenGopMay});
            this.tl_May.Size = new System.Drawing.Size(960, 228);
            this.tl_May.TabIndex = 13;
            this.tl_May.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tl_VatLieu_NodeCellStyle);
            this.tl_May.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tl_VatLieu_CustomDrawNodeCell);
            this.tl_May.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_VatLieu_PopupMenuShowing);
            this.tl_May.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_VatLieu_CellValueChanged);
            this.tl_May.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tl_VatLieu_ShowingEditor);
            // 
            // treeListColumn13
            // 
            this.treeListColumn13.Caption = "Mã hiệu";
            this.treeListColumn13.FieldName = "MaHieu";
            this.treeListColumn13.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn13.ImageOptions.Image")));
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.Visible = true;
            this.treeListColumn13.VisibleIndex = 0;
            this.treeListColumn13.Width = 132;
            // 
            // treeListColumn14
            // 
            this.treeListColumn14.Caption = "Tên vật tư";
            this.treeListColumn14.FieldName = "TenCongViec";
            this.treeListColumn14.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn14.ImageOptions.Image")));
            this.treeListColumn14.Name = "treeListColumn14";
            this.treeListColumn14.Visible = true;
            this.treeListColumn14.VisibleIndex = 1;
            this.treeListColumn14.Width = 374;
            // 
            // treeListColumn15
            // 
            this.treeListColumn15.Caption = "Đơn vị";
            this.treeListColumn15.FieldName = "DonVi";
            this.treeListColumn15.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn15.ImageOptions.Image")));
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 2;
            this.treeListColumn15.Width = 185;
            // 
            // treeListColumn16
            // 
            this.treeListColumn16.Caption = "Tên Gộp Vật Tư";
            this.treeListColumn16.ColumnEdit = this.slue_TenGopMay;
            this.treeListColumn16.FieldName = "CodeGopVatTu";
            this.treeListColumn16.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.treeListColumn16.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn16.ImageOptions.Image")));
            this.treeListColumn16.Name = "treeListColumn16";
            this.treeListColumn16.Visible = true;
            this.treeListColumn16.VisibleIndex = 3;
            this.treeListColumn16.Width = 244;
            // 
            // lue_TenGopMay
            // 
            this.lue_TenGopMay.AutoHeight = false;
            this.lue_TenGopMay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_TenGopMay.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaHieu", "Mã hiệu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten", "Ten"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DonVi", "Đơn vị")});
            this.lue_TenGopMay.DisplayMember = "Ten";
            this.lue_TenGopMay.Name = "lue_TenGopMay";
            this.lue_TenGopMay.NullText = "";
            this.lue_TenGopMay.ValueMember = "Code";
            // 
            // treeListColumn10
            // 
            this.treeListColumn10.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn10.Caption = "STT";
            this.treeListColumn10.FieldName = "STT";
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.Width = 80;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl2);
            this.groupControl2.Location = new System.Drawing.Point(24, 279);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(960, 229);
            this.groupControl2.TabIndex = 11;
            this.groupControl2.Text = "Danh sách Tên Gộp Máy thi công";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.tl_GopMay);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 23);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup4;
            this.layoutControl2.Size = new System.Drawing.Size(956, 204);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // tl_GopMay
            // 
            this.tl_GopMay.CheckBoxFieldName = "Chon";
            this.tl_GopMay.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn12,
            this.treeListColumn17,
            this.treeListColumn18,
            this.treeListColumn19,
            this.treeListColumn20,
            this.treeListColumn21});
            this.tl_GopMay.Location = new System.Drawing.Point(12, 12);
            this.tl_GopMay.Name = "tl_GopMay";
            this.tl_GopMay.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_GopMay.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_GopMay.OptionsView.ShowAutoFilterRow = true;
            this.tl_GopMay.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribt_XoaGopMay});
            this.tl_GopMay.Size = new System.Drawing.Size(932, 180);
            this.tl_GopMay.TabIndex = 6;
            this.tl_GopMay.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_GopVL_PopupMenuShowing);
            this.tl_GopMay.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_GopVL_CellValueChanged);
            // 
            // treeListColumn12
            // 
            this.treeListColumn12.Caption = "Mã hiệu";
            this.treeListColumn12.FieldName = "MaHieu";
            this.treeListColumn12.Name = "treeListColumn12";
            this.treeListColumn12.Visible = true;
            this.treeListColumn12.VisibleIndex = 0;
            this.treeListColumn12.Width = 63;
            // 
            // treeListColumn17
            // 
            this.treeListColumn17.Caption = "Tên Gộp Vật Liệu";
            this.treeListColumn17.FieldName = "Ten";
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.Visible = true;
            this.treeListColumn17.VisibleIndex = 1;
            this.treeListColumn17.Width = 336;
            // 
            // treeListColumn18
            // 
            this.treeListColumn18.Caption = "Đơn vị";
            this.treeListColumn18.FieldName = "DonVi";
            this.treeListColumn18.Name = "treeListColumn18";
            this.treeListColumn18.Visible = true;
            this.treeListColumn18.VisibleIndex = 2;
            this.treeListColumn18.Width = 43;
            // 
            // treeListColumn19
            // 
            this.treeListColumn19.Caption = "Tên hạng mục";
            this.treeListColumn19.FieldName = "TenHangMuc";
            this.treeListColumn19.Name = "treeListColumn19";
            this.treeListColumn19.OptionsColumn.ReadOnly = true;
            this.treeListColumn19.Visible = true;
            this.treeListColumn19.VisibleIndex = 3;
            this.treeListColumn19.Width = 349;
            // 
            // treeListColumn20
            // 
            this.treeListColumn20.Caption = "Xóa";
            this.treeListColumn20.ColumnEdit = this.ribt_XoaGopMay;
            this.treeListColumn20.FieldName = "Xoa";
            this.treeListColumn20.Name = "treeListColumn20";
            this.treeListColumn20.Visible = true;
            this.treeListColumn20.VisibleIndex = 4;
            this.treeListColumn20.Width = 61;
            // 
            // ribt_XoaGopMay
            // 
            this.ribt_XoaGopMay.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.ribt_XoaGopMay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ribt_XoaGopMay.Name = "ribt_XoaGopMay";
            this.ribt_XoaGopMay.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribt_XoaGopMay.Click += new System.EventHandler(this.ribt_XoaGopMay_Click);
            // 
            // treeListColumn21
            // 
            this.treeListColumn21.Caption = "STT";
            this.treeListColumn21.FieldName = "STT";
            this.treeListColumn21.Name = "treeListColumn21";
            this.treeListColumn21.Width = 55;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7});
            this.layoutControlGroup4.Name = "layoutControlGroup3";
            this.layoutControlGroup4.Size = new System.Drawing.Size(956, 204);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.tl_GopMay;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(936, 184);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl1);
            this.groupControl1.Location = new System.Drawing.Point(24, 279);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(960, 229);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "Danh sách Tên Gộp Vật Liệu";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_GopVL);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 23);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup3;
            this.layoutControl1.Size = new System.Drawing.Size(956, 204);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tl_GopVL
            // 
            this.tl_GopVL.CheckBoxFieldName = "Chon";
            this.tl_GopVL.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7,
            this.treeListColumn8,
            this.treeListColumn11});
            this.tl_GopVL.Location = new System.Drawing.Point(12, 12);
            this.tl_GopVL.Name = "tl_GopVL";
            this.tl_GopVL.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_GopVL.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_GopVL.OptionsView.ShowAutoFilterRow = true;
            this.tl_GopVL.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribt_XoaVatLieu});
            this.tl_GopVL.Size = new System.Drawing.Size(932, 180);
            this.tl_GopVL.TabIndex = 5;
            this.tl_GopVL.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tl_GopVL_NodeCellStyle);
            this.tl_GopVL.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_GopVL_PopupMenuShowing);
            this.tl_GopVL.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_GopVL_CellValueChanged);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Mã hiệu";
            this.treeListColumn4.FieldName = "MaHieu";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            this.treeListColumn4.Width = 63;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Tên Gộp Vật Liệu";
            this.treeListColumn5.FieldName = "Ten";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 1;
            this.treeListColumn5.Width = 336;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Đơn vị";
            this.treeListColumn6.FieldName = "DonVi";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 2;
            this.treeListColumn6.Width = 43;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Tên hạng mục";
            this.treeListColumn7.FieldName = "TenHangMuc";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.OptionsColumn.ReadOnly = true;
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 3;
            this.treeListColumn7.Width = 349;
            // 
            // treeListColumn8
            // 
            this.treeListColumn8.Caption = "Xóa";
            this.treeListColumn8.ColumnEdit = this.ribt_XoaVatLieu;
            this.treeListColumn8.FieldName = "Xoa";
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 4;
            this.treeListColumn8.Width = 61;
            // 
            // ribt_XoaVatLieu
            // 
            this.ribt_XoaVatLieu.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.ribt_XoaVatLieu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.ribt_XoaVatLieu.Name = "ribt_XoaVatLieu";
            this.ribt_XoaVatLieu.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribt_XoaVatLieu.Click += new System.EventHandler(this.ribt_XoaVatLieu_Click);
            // 
            // treeListColumn11
            // 
            this.treeListColumn11.Caption = "STT";
            this.treeListColumn11.FieldName = "STT";
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.OptionsColumn.ReadOnly = true;
            this.treeListColumn11.Width = 55;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(956, 204);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.tl_GopVL;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(936, 184);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // sb_ChonAll
            // 
            this.sb_ChonAll.Appearance.BackColor = System.Drawing.Color.Lime;
            this.sb_ChonAll.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sb_ChonAll.Appearance.Options.UseBackColor = true;
            this.sb_ChonAll.Appearance.Options.UseFont = true;
            this.sb_ChonAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_ChonAll.ImageOptions.Image")));
            this.sb_ChonAll.Location = new System.Drawing.Point(670, 524);
            this.sb_ChonAll.Name = "sb_ChonAll";
            this.sb_ChonAll.Size = new System.Drawing.Size(326, 22);
            this.sb_ChonAll.StyleController = this.dataLayoutControl1;
            this.sb_ChonAll.TabIndex = 7;
            this.sb_ChonAll.Text = "Chọn tất cả";
            this.sb_ChonAll.Click += new System.EventHandler(this.sb_ChonAll_Click);
            // 
            // sb_HuyAll
            // 
            this.sb_HuyAll.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.sb_HuyAll.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.sb_HuyAll.Appearance.Options.UseBackColor = true;
            this.sb_HuyAll.Appearance.Options.UseFont = true;
            this.sb_HuyAll.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_HuyAll.ImageOptions.Image")));
            this.sb_HuyAll.Location = new System.Drawing.Point(341, 524);
            this.sb_HuyAll.Name = "sb_HuyAll";
            this.sb_HuyAll.Size = new System.Drawing.Size(325, 22);
            this.sb_HuyAll.StyleController = this.dataLayoutControl1;
            this.sb_HuyAll.TabIndex = 6;
            this.sb_HuyAll.Text = "Hủy chọn tất cả";
            this.sb_HuyAll.Click += new System.EventHandler(this.sb_HuyAll_Click);
            // 
            // tl_VatLieu
            // 
            this.tl_VatLieu.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tl_VatLieu.Appearance.SelectedRow.Options.UseBackColor = true;
            this.tl_VatLieu.CheckBoxFieldName = "IsHienThi";
            this.tl_VatLieu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.tlc_TenGopVatTu,
            this.treeListColumn9});
            this.tl_VatLieu.Location = new System.Drawing.Point(24, 47);
            this.tl_VatLieu.Name = "tl_VatLieu";
            this.tl_VatLieu.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_VatLieu.OptionsSelection.MultiSelect = true;
            this.tl_VatLieu.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_VatLieu.OptionsView.ShowAutoFilterRow = true;
            this.tl_VatLieu.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lue_TenGopVatLieu,
            this.slue_TenGopVatLieu});
            this.tl_VatLieu.Size = new System.Drawing.Size(960, 228);
            this.tl_VatLieu.TabIndex = 4;
            this.tl_VatLieu.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tl_VatLieu_NodeCellStyle);
            this.tl_VatLieu.CustomDrawNodeCell += new DevExpress.XtraTreeList.CustomDrawNodeCellEventHandler(this.tl_VatLieu_CustomDrawNodeCell);
            this.tl_VatLieu.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_VatLieu_PopupMenuShowing);
            this.tl_VatLieu.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_VatLieu_CellValueChanged);
            this.tl_VatLieu.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tl_VatLieu_ShowingEditor);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Mã hiệu";
            this.treeListColumn1.FieldName = "MaHieu";
            this.treeListColumn1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn1.ImageOptions.Image")));
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 122;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Tên vật tư";
            this.treeListColumn2.FieldName = "TenCongViec";
            this.treeListColumn2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn2.ImageOptions.Image")));
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 379;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Đơn vị";
            this.treeListColumn3.FieldName = "DonVi";
            this.treeListColumn3.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("treeListColumn3.ImageOptions.Image")));
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 142;
            // 
            // tlc_TenGopVatTu
            // 
            this.tlc_TenGopVatTu.Caption = "Tên Gộp Vật Tư";
            this.tlc_TenGopVatTu.ColumnEdit = this.slue_TenGopVatLieu;
            this.tlc_TenGopVatTu.FieldName = "CodeGopVatTu";
            this.tlc_TenGopVatTu.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.tlc_TenGopVatTu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("tlc_TenGopVatTu.ImageOptions.Image")));
            this.tlc_TenGopVatTu.Name = "tlc_TenGopVatTu";
            this.tlc_TenGopVatTu.Visible = true;
            this.tlc_TenGopVatTu.VisibleIndex = 3;
            this.tlc_TenGopVatTu.Width = 292;
            // 
            // slue_TenGopVatLieu
            // 
            this.slue_TenGopVatLieu.AutoHeight = false;
            this.slue_TenGopVatLieu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slue_TenGopVatLieu.DisplayMember = "Ten";
            this.slue_TenGopVatLieu.Name = "slue_TenGopVatLieu";
            this.slue_TenGopVatLieu.NullText = "";
            this.slue_TenGopVatLieu.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.slue_TenGopVatLieu.ValueMember = "Code";
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Code";
            this.gridColumn1.FieldName = "Code";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Mã hiệu";
            this.gridColumn2.FieldName = "MaHieu";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Tên";
            this.gridColumn3.FieldName = "Ten";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Đơn vị";
            this.gridColumn4.FieldName = "DonVi";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            // 
            // treeListColumn9
            // 
            this.treeListColumn9.AppearanceCell.Options.UseTextOptions = true;
            this.treeListColumn9.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn9.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.treeListColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.treeListColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeListColumn9.Caption = "STT";
            this.treeListColumn9.FieldName = "STT";
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.Width = 67;
            // 
            // lue_TenGopVatLieu
            // 
            this.lue_TenGopVatLieu.AutoHeight = false;
            this.lue_TenGopVatLieu.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_TenGopVatLieu.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("MaHieu", "Mã hiệu"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Ten", "Ten"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DonVi", "Đơn vị")});
            this.lue_TenGopVatLieu.DisplayMember = "Ten";
            this.lue_TenGopVatLieu.Name = "lue_TenGopVatLieu";
            this.lue_TenGopVatLieu.NullText = "";
            this.lue_TenGopVatLieu.ValueMember = "Code";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.cg_All,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem2,
            this.layoutControlItem9});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1008, 558);
            this.Root.TextVisible = false;
            // 
            // cg_All
            // 
            this.cg_All.Location = new System.Drawing.Point(0, 0);
            this.cg_All.Name = "cg_All";
            this.cg_All.SelectedTabPage = this.layoutControlGroup1;
            this.cg_All.Size = new System.Drawing.Size(988, 512);
            this.cg_All.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup1,
            this.layoutControlGroup2});
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(964, 465);
            this.layoutControlGroup1.Text = "Vật liệu";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_VatLieu;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(964, 232);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(964, 233);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(964, 465);
            this.layoutControlGroup2.Text = "Máy";
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.groupControl2;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(964, 233);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.tl_May;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(964, 232);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sb_HuyAll;
            this.layoutControlItem3.Location = new System.Drawing.Point(329, 512);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(329, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sb_ChonAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(658, 512);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(330, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.ce_HienChiTiet;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 512);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(164, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.cbe_CachHien;
            this.layoutControlItem9.Location = new System.Drawing.Point(164, 512);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(165, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // slue_TenGopMay
            // 
            this.slue_TenGopMay.AutoHeight = false;
            this.slue_TenGopMay.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.slue_TenGopMay.DisplayMember = "Ten";
            this.slue_TenGopMay.Name = "slue_TenGopMay";
            this.slue_TenGopMay.NullText = "";
            this.slue_TenGopMay.PopupView = this.gridView1;
            this.slue_TenGopMay.ValueMember = "Code";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Code";
            this.gridColumn5.FieldName = "Code";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Mã hiệu";
            this.gridColumn6.FieldName = "MaHieu";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tên";
            this.gridColumn7.FieldName = "Ten";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Đơn vị";
            this.gridColumn8.FieldName = "DonVi";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // XtraForm_DanhSachGopVatTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 558);
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "XtraForm_DanhSachGopVatTu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách Gộp Vật Tư";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbe_CachHien.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_HienChiTiet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_May)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TenGopMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_GopMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribt_XoaGopMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_GopVL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribt_XoaVatLieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tl_VatLieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slue_TenGopVatLieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_TenGopVatLieu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cg_All)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slue_TenGopMay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SimpleButton sb_ChonAll;
        private DevExpress.XtraEditors.SimpleButton sb_HuyAll;
        private DevExpress.XtraTreeList.TreeList tl_VatLieu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_TenGopVatTu;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.TabbedControlGroup cg_All;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lue_TenGopVatLieu;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraTreeList.TreeList tl_May;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lue_TenGopMay;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.CheckEdit ce_HienChiTiet;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList tl_GopVL;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribt_XoaVatLieu;
        private DevExpress.XtraTreeList.TreeList tl_GopMay;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn18;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn19;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn20;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribt_XoaGopMay;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.ComboBoxEdit cbe_CachHien;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit slue_TenGopVatLieu;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit slue_TenGopMay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    }
}
