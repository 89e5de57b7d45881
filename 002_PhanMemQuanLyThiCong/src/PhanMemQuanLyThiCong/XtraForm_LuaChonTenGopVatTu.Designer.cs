namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_LuaChonTenGopVatTu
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
            this.gc_TenGop = new DevExpress.XtraGrid.GridControl();
            this.gv_TenGop = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sb_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.sb_Huy = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gc_TenGop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_TenGop)).BeginInit();
            this.SuspendLayout();
            // 
            // gc_TenGop
            // 
            this.gc_TenGop.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gc_TenGop.Location = new System.Drawing.Point(12, 12);
            this.gc_TenGop.MainView = this.gv_TenGop;
            this.gc_TenGop.Name = "gc_TenGop";
            this.gc_TenGop.Size = new System.Drawing.Size(560, 300);
            this.gc_TenGop.TabIndex = 0;
            this.gc_TenGop.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_TenGop});
            // 
            // gv_TenGop
            // 
            this.gv_TenGop.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gv_TenGop.GridControl = this.gc_TenGop;
            this.gv_TenGop.Name = "gv_TenGop";
            this.gv_TenGop.OptionsBehavior.Editable = false;
            this.gv_TenGop.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mã hiệu";
            this.gridColumn1.FieldName = "MaHieu";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tên gộp";
            this.gridColumn2.FieldName = "Ten";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Đơn vị";
            this.gridColumn3.FieldName = "DonVi";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // sb_Ok
            // 
            this.sb_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Ok.Location = new System.Drawing.Point(392, 322);
            this.sb_Ok.Name = "sb_Ok";
            this.sb_Ok.Size = new System.Drawing.Size(86, 26);
            this.sb_Ok.TabIndex = 1;
            this.sb_Ok.Text = "Đồng ý";
            this.sb_Ok.Click += new System.EventHandler(this.sb_Ok_Click);
            // 
            // sb_Huy
            // 
            this.sb_Huy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sb_Huy.Location = new System.Drawing.Point(486, 322);
            this.sb_Huy.Name = "sb_Huy";
            this.sb_Huy.Size = new System.Drawing.Size(86, 26);
            this.sb_Huy.TabIndex = 2;
            this.sb_Huy.Text = "Hủy";
            this.sb_Huy.Click += new System.EventHandler(this.sb_Huy_Click);
            // 
            // XtraForm_LuaChonTenGopVatTu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 360);
            this.Controls.Add(this.gc_TenGop);
            this.Controls.Add(this.sb_Ok);
            this.Controls.Add(this.sb_Huy);
            this.Name = "XtraForm_LuaChonTenGopVatTu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chọn Tên Gộp";
            ((System.ComponentModel.ISupportInitialize)(this.gc_TenGop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_TenGop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gc_TenGop;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_TenGop;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.SimpleButton sb_Ok;
        private DevExpress.XtraEditors.SimpleButton sb_Huy;
    }
}
