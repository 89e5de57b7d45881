namespace PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau
{
    partial class Uc_LuaChonNhaThau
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

        private void InitializeComponent()
        {
            this.clb_NhaThau = new System.Windows.Forms.CheckedListBox();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.ce_ChonTatCa = new DevExpress.XtraEditors.CheckEdit();
            this.sb_XacNhan = new DevExpress.XtraEditors.SimpleButton();
            this.pc_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // clb_NhaThau
            // 
            this.clb_NhaThau.CheckOnClick = true;
            this.clb_NhaThau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_NhaThau.Name = "clb_NhaThau";
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.ce_ChonTatCa);
            this.pc_Bottom.Controls.Add(this.sb_XacNhan);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(500, 40);
            // 
            // ce_ChonTatCa
            // 
            this.ce_ChonTatCa.Location = new System.Drawing.Point(8, 10);
            this.ce_ChonTatCa.Name = "ce_ChonTatCa";
            this.ce_ChonTatCa.Properties.Caption = "Chọn tất cả";
            this.ce_ChonTatCa.Size = new System.Drawing.Size(150, 20);
            this.ce_ChonTatCa.CheckedChanged += new System.EventHandler(this.ce_ChonTatCa_CheckedChanged);
            // 
            // sb_XacNhan
            // 
            this.sb_XacNhan.Location = new System.Drawing.Point(380, 6);
            this.sb_XacNhan.Name = "sb_XacNhan";
            this.sb_XacNhan.Size = new System.Drawing.Size(110, 28);
            this.sb_XacNhan.Text = "Xác nhận";
            this.sb_XacNhan.Click += new System.EventHandler(this.sb_XacNhan_Click);
            // 
            // Uc_LuaChonNhaThau
            // 
            this.Controls.Add(this.clb_NhaThau);
            this.Controls.Add(this.pc_Bottom);
            this.Name = "Uc_LuaChonNhaThau";
            this.Size = new System.Drawing.Size(500, 400);
            this.pc_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox clb_NhaThau;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.CheckEdit ce_ChonTatCa;
        private DevExpress.XtraEditors.SimpleButton sb_XacNhan;
    }
}
