namespace PhanMemQuanLyThiCong.Controls.KiemSoat.KPPT
{
    partial class Uc_ChiTietThuChiOffline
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lc_ThoiGian = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.te_TongThu = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.te_TongChi = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gc_VL = new DevExpress.XtraGrid.GridControl();
            this.gv_VL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_VL = new DevExpress.XtraLayout.LayoutControlGroup();
            this.gc_NhaThau = new DevExpress.XtraGrid.GridControl();
            this.gv_NhaThau = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lcg_NhaThau = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lc_ThoiGian
            // 
            this.lc_ThoiGian.Name = "lc_ThoiGian";
            // 
            // te_TongThu
            // 
            this.te_TongThu.Name = "te_TongThu";
            this.te_TongThu.ReadOnly = true;
            // 
            // te_TongChi
            // 
            this.te_TongChi.Name = "te_TongChi";
            this.te_TongChi.ReadOnly = true;
            // 
            // gc_VL
            // 
            this.gc_VL.MainView = this.gv_VL;
            this.gc_VL.Name = "gc_VL";
            // 
            // gv_VL
            // 
            this.gv_VL.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("LoaiChiPhi", "Loại chi phí", null, 0),
            Column("GiaTriHD", "Hợp đồng", "N0", 1),
            Column("GiaTriThucHien", "Thực hiện", "N0", 2),
            Column("ConLai", "Còn lại", "N0", 3),
            Column("TyLe", "Tỷ lệ", "P0", 4)});
            this.gv_VL.Name = "gv_VL";
            this.gv_VL.OptionsBehavior.Editable = false;
            // 
            // gc_NhaThau
            // 
            this.gc_NhaThau.MainView = this.gv_NhaThau;
            this.gc_NhaThau.Name = "gc_NhaThau";
            // 
            // gv_NhaThau
            // 
            this.gv_NhaThau.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            Column("DVTH", "Đơn vị thực hiện", null, 0),
            Column("Group", "Nhóm", null, 1),
            Column("HopDong", "Hợp đồng", "N0", 2),
            Column("KeHoach", "Kế hoạch", "N0", 3),
            Column("ThiCong", "Thi công", "N0", 4),
            Column("NghiemThu", "Nghiệm thu", "N0", 5),
            Column("ThanhToan", "Thanh toán", "N0", 6)});
            this.gv_NhaThau.Name = "gv_NhaThau";
            this.gv_NhaThau.OptionsBehavior.Editable = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lc_ThoiGian);
            this.layoutControl1.Controls.Add(this.te_TongThu);
            this.layoutControl1.Controls.Add(this.te_TongChi);
            this.layoutControl1.Controls.Add(this.gc_VL);
            this.layoutControl1.Controls.Add(this.gc_NhaThau);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.lcg_VL,
            this.lcg_NhaThau});
            this.Root.Name = "Root";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.lc_ThoiGian;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(900, 26);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.te_TongThu;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem2.Text = "Tổng thu";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(60, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.te_TongChi;
            this.layoutControlItem3.Location = new System.Drawing.Point(300, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 28);
            this.layoutControlItem3.Text = "Tổng chi";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(60, 13);
            // 
            // lcg_VL
            // 
            this.lcg_VL.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.lcg_VL.Location = new System.Drawing.Point(0, 54);
            this.lcg_VL.Name = "lcg_VL";
            this.lcg_VL.Size = new System.Drawing.Size(900, 170);
            this.lcg_VL.Text = "GIÁ TRỊ VL-NC-MTC (đồng)";
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.gc_VL;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(900, 150);
            this.layoutControlItem4.TextVisible = false;
            // 
            // lcg_NhaThau
            // 
            this.lcg_NhaThau.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.lcg_NhaThau.Location = new System.Drawing.Point(0, 224);
            this.lcg_NhaThau.Name = "lcg_NhaThau";
            this.lcg_NhaThau.Size = new System.Drawing.Size(900, 250);
            this.lcg_NhaThau.Text = "GIÁ TRỊ THEO ĐƠN VỊ THỰC HIỆN (đồng)";
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gc_NhaThau;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(900, 230);
            this.layoutControlItem5.TextVisible = false;
            // 
            // Uc_ChiTietThuChiOffline
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "Uc_ChiTietThuChiOffline";
            this.Size = new System.Drawing.Size(900, 480);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>A read-only column of the field, shown at the index, with the number format (null: none).</summary>
        private static DevExpress.XtraGrid.Columns.GridColumn Column(string fieldName, string caption, string format, int visibleIndex)
        {
            var column = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fieldName, Caption = caption, VisibleIndex = visibleIndex };
            if (format != null)
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = format;
            }
            return column;
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lc_ThoiGian;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit te_TongThu;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit te_TongChi;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.GridControl gc_VL;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_VL;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_VL;
        private DevExpress.XtraGrid.GridControl gc_NhaThau;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_NhaThau;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_NhaThau;
    }
}
