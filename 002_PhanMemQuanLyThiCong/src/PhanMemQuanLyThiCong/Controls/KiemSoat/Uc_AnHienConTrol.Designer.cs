namespace PhanMemQuanLyThiCong.Controls.KiemSoat
{
    partial class Uc_AnHienConTrol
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_AnHienConTrol));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.tl_Data = new SYVILIO.Infrastructure.CustomHandler.CustomTreeList();
            this.STT = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.sb_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tl_Data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.tl_Data);
            this.layoutControl1.Controls.Add(this.sb_Ok);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1172, 695);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // tl_Data
            // 
            this.tl_Data.AllowDrop = true;
            this.tl_Data.Appearance.Caption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tl_Data.Appearance.Caption.Options.UseFont = true;
            this.tl_Data.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tl_Data.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Blue;
            this.tl_Data.Appearance.HeaderPanel.Options.UseFont = true;
            this.tl_Data.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.tl_Data.CheckBoxFieldName = "Visible";
            this.tl_Data.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.STT,
            this.treeListColumn2});
            this.tl_Data.Dropped = true;
            this.tl_Data.KeyFieldName = "Code";
            this.tl_Data.Location = new System.Drawing.Point(12, 12);
            this.tl_Data.Name = "tl_Data";
            this.tl_Data.OptionsBehavior.Editable = false;
            this.tl_Data.OptionsBehavior.ReadOnly = true;
            this.tl_Data.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            this.tl_Data.OptionsSelection.SelectNodesOnRightClick = true;
            this.tl_Data.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
            this.tl_Data.OptionsView.RootCheckBoxStyle = DevExpress.XtraTreeList.NodeCheckBoxStyle.Check;
            this.tl_Data.ParentFieldName = "ParentCode";
            this.tl_Data.RootValue = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tl_Data.Size = new System.Drawing.Size(1148, 629);
            this.tl_Data.TabIndex = 86;
            // 
            // STT
            // 
            this.STT.Caption = "Hiển thị/STT";
            this.STT.FieldName = "STT";
            this.STT.MaxWidth = 120;
            this.STT.MinWidth = 120;
            this.STT.Name = "STT";
            this.STT.OptionsColumn.FixedWidth = true;
            this.STT.OptionsColumn.ReadOnly = true;
            this.STT.Visible = true;
            this.STT.VisibleIndex = 0;
            this.STT.Width = 120;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "Tên Trang cài đặt";
            this.treeListColumn2.FieldName = "TenTab";
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.OptionsColumn.ReadOnly = true;
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            // 
            // sb_Ok
            // 
            this.sb_Ok.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.sb_Ok.Appearance.BorderColor = System.Drawing.Color.White;
            this.sb_Ok.Appearance.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sb_Ok.Appearance.Options.UseBackColor = true;
            this.sb_Ok.Appearance.Options.UseBorderColor = true;
            this.sb_Ok.Appearance.Options.UseFont = true;
            this.sb_Ok.Appearance.Options.UseTextOptions = true;
            this.sb_Ok.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sb_Ok.AppearanceHovered.BackColor = System.Drawing.Color.OldLace;
            this.sb_Ok.AppearanceHovered.Options.UseBackColor = true;
            this.sb_Ok.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.sb_Ok.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sb_Ok.ImageOptions.Image")));
            this.sb_Ok.Location = new System.Drawing.Point(980, 645);
            this.sb_Ok.Margin = new System.Windows.Forms.Padding(2);
            this.sb_Ok.Name = "sb_Ok";
            this.sb_Ok.Size = new System.Drawing.Size(180, 38);
            this.sb_Ok.StyleController = this.layoutControl1;
            this.sb_Ok.TabIndex = 85;
            this.sb_Ok.TabStop = false;
            this.sb_Ok.Text = "Lưu dữ liệu";
            this.sb_Ok.Click += new System.EventHandler(this.sb_Ok_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1172, 695);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.sb_Ok;
            this.layoutControlItem2.Location = new System.Drawing.Point(968, 633);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(184, 42);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.tl_Data;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1152, 633);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 633);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(968, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Uc_AnHienConTrol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Uc_AnHienConTrol";
            this.Size = new System.Drawing.Size(1172, 695);
            this.Load += new System.EventHandler(this.Uc_AnHienConTrol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tl_Data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton sb_Ok;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private SYVILIO.Infrastructure.CustomHandler.CustomTreeList tl_Data;
        private DevExpress.XtraTreeList.Columns.TreeListColumn STT;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
