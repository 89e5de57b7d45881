namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_DanhSachGopCongTacVaNhanCong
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_CongTac = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlc_TenGopNhanCong = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.slue_TenGopNC = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.tl_GopNC = new DevExpress.XtraTreeList.TreeList();
            this.ribt_XoaGopNC = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sb_ChonAll = new DevExpress.XtraEditors.SimpleButton();
            this.sb_HuyAll = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_CongTac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slue_TenGopNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_GopNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribt_XoaGopNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_CongTac);
            this.layoutControl1.Controls.Add(this.groupControl1);
            this.layoutControl1.Controls.Add(this.sb_ChonAll);
            this.layoutControl1.Controls.Add(this.sb_HuyAll);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1008, 558);
            this.layoutControl1.TabIndex = 0;
            // 
            // tl_CongTac
            // 
            this.tl_CongTac.CheckBoxFieldName = "IsHienThi";
            this.tl_CongTac.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3,
            this.tlc_TenGopNhanCong});
            this.tl_CongTac.Name = "tl_CongTac";
            this.tl_CongTac.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.tl_CongTac.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_CongTac.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.slue_TenGopNC});
            this.tl_CongTac.TabIndex = 1;
            this.tl_CongTac.NodeCellStyle += new DevExpress.XtraTreeList.GetCustomNodeCellStyleEventHandler(this.tl_CongTac_NodeCellStyle);
            this.tl_CongTac.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.tl_CongTac_PopupMenuShowing);
            this.tl_CongTac.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_CongTac_CellValueChanged);
            this.tl_CongTac.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.tl_CongTac_ShowingEditor);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "Mã hiệu";
            this.treeListColumn1.FieldName = "MaHieu";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 122;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Tên công tác";
            this.treeListColumn2.FieldName = "TenCongViec";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 420;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = "Đơn vị";
            this.treeListColumn3.FieldName = "DonVi";
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 2;
            this.treeListColumn3.Width = 100;
            // 
            // tlc_TenGopNhanCong
            // 
            this.tlc_TenGopNhanCong.Caption = "Tên Gộp Nhân Công";
            this.tlc_TenGopNhanCong.ColumnEdit = this.slue_TenGopNC;
            this.tlc_TenGopNhanCong.FieldName = "CodeGopVatTu";
            this.tlc_TenGopNhanCong.Name = "tlc_TenGopNhanCong";
            this.tlc_TenGopNhanCong.Visible = true;
            this.tlc_TenGopNhanCong.VisibleIndex = 3;
            this.tlc_TenGopNhanCong.Width = 292;
            // 
            // slue_TenGopNC
            // 
            this.slue_TenGopNC.DisplayMember = "Ten";
            this.slue_TenGopNC.Name = "slue_TenGopNC";
            this.slue_TenGopNC.NullText = "";
            this.slue_TenGopNC.ValueMember = "Code";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.tl_GopNC);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Danh sách Tên Gộp Nhân Công";
            // 
            // tl_GopNC
            // 
            this.tl_GopNC.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4,
            this.treeListColumn5,
            this.treeListColumn6,
            this.treeListColumn7});
            this.tl_GopNC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tl_GopNC.KeyFieldName = "Code";
            this.tl_GopNC.Name = "tl_GopNC";
            this.tl_GopNC.ParentFieldName = "CodeGopVatTu";
            this.tl_GopNC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ribt_XoaGopNC});
            this.tl_GopNC.TabIndex = 0;
            this.tl_GopNC.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.tl_GopNC_CellValueChanged);
            // 
            // treeListColumn4
            // 
            this.treeListColumn4.Caption = "Mã hiệu";
            this.treeListColumn4.FieldName = "MaHieu";
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            this.treeListColumn4.Width = 100;
            // 
            // treeListColumn5
            // 
            this.treeListColumn5.Caption = "Tên Gộp Nhân Công";
            this.treeListColumn5.FieldName = "Ten";
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 1;
            this.treeListColumn5.Width = 500;
            // 
            // treeListColumn6
            // 
            this.treeListColumn6.Caption = "Đơn vị";
            this.treeListColumn6.FieldName = "DonVi";
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 2;
            this.treeListColumn6.Width = 100;
            // 
            // treeListColumn7
            // 
            this.treeListColumn7.Caption = "Xóa";
            this.treeListColumn7.ColumnEdit = this.ribt_XoaGopNC;
            this.treeListColumn7.FieldName = "Xoa";
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 3;
            this.treeListColumn7.Width = 61;
            // 
            // ribt_XoaGopNC
            // 
            this.ribt_XoaGopNC.Name = "ribt_XoaGopNC";
            this.ribt_XoaGopNC.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ribt_XoaGopNC.Click += new System.EventHandler(this.ribt_XoaGopNC_Click);
            // 
            // sb_ChonAll
            // 
            this.sb_ChonAll.Name = "sb_ChonAll";
            this.sb_ChonAll.TabIndex = 4;
            this.sb_ChonAll.Text = "Chọn tất cả";
            this.sb_ChonAll.Click += new System.EventHandler(this.sb_ChonAll_Click);
            // 
            // sb_HuyAll
            // 
            this.sb_HuyAll.Name = "sb_HuyAll";
            this.sb_HuyAll.TabIndex = 3;
            this.sb_HuyAll.Text = "Hủy chọn tất cả";
            this.sb_HuyAll.Click += new System.EventHandler(this.sb_HuyAll_Click);
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1008, 558);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.tl_CongTac;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1008, 300);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1008, 226);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.sb_HuyAll;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 526);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(504, 30);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.sb_ChonAll;
            this.layoutControlItem4.Location = new System.Drawing.Point(504, 526);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(504, 30);
            this.layoutControlItem4.TextVisible = false;
            // 
            // XtraForm_DanhSachGopCongTacVaNhanCong
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 558);
            this.Controls.Add(this.layoutControl1);
            this.Name = "XtraForm_DanhSachGopCongTacVaNhanCong";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Danh sách Gộp Công Tác và Nhân Công";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_CongTac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slue_TenGopNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_GopNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribt_XoaGopNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraTreeList.TreeList tl_CongTac;
        private DevExpress.XtraTreeList.TreeList tl_GopNC;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlc_TenGopNhanCong;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit slue_TenGopNC;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ribt_XoaGopNC;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton sb_ChonAll;
        private DevExpress.XtraEditors.SimpleButton sb_HuyAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
