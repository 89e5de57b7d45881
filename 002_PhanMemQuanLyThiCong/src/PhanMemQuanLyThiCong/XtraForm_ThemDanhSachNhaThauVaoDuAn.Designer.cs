using PhanMemQuanLyThiCong.Common.Classess;

namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_ThemDanhSachNhaThauVaoDuAn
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
            this.rg_Loai = new DevExpress.XtraEditors.RadioGroup();
            this.clb_NhaThau = new System.Windows.Forms.CheckedListBox();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sb_Them = new DevExpress.XtraEditors.SimpleButton();
            this.pc_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // rg_Loai: the category the checked contractors join (value: the unit table)
            // 
            this.rg_Loai.Dock = System.Windows.Forms.DockStyle.Top;
            this.rg_Loai.Name = "rg_Loai";
            this.rg_Loai.Size = new System.Drawing.Size(520, 32);
            this.rg_Loai.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TableNames.Tbl_ThongTinNhaThau, "Nhà thầu chính"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TableNames.Tbl_ThongTinNhaThauPhu, "Nhà thầu phụ"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TableNames.Tbl_ThongTinToDoiThiCong, "Tổ đội thi công"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(TableNames.Tbl_ThongTinNhaCungCap, "Nhà cung cấp")});
            this.rg_Loai.EditValue = TableNames.Tbl_ThongTinNhaThauPhu;
            // 
            // clb_NhaThau
            // 
            this.clb_NhaThau.CheckOnClick = true;
            this.clb_NhaThau.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clb_NhaThau.Name = "clb_NhaThau";
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sb_Them);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(520, 40);
            // 
            // sb_Them
            // 
            this.sb_Them.Location = new System.Drawing.Point(380, 6);
            this.sb_Them.Name = "sb_Them";
            this.sb_Them.Size = new System.Drawing.Size(130, 28);
            this.sb_Them.Text = "Thêm vào dự án";
            this.sb_Them.Click += new System.EventHandler(this.sb_Them_Click);
            // 
            // XtraForm_ThemDanhSachNhaThauVaoDuAn
            // 
            this.ClientSize = new System.Drawing.Size(520, 400);
            this.Controls.Add(this.clb_NhaThau);
            this.Controls.Add(this.rg_Loai);
            this.Controls.Add(this.pc_Bottom);
            this.Name = "XtraForm_ThemDanhSachNhaThauVaoDuAn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thêm nhà thầu trong danh sách công ty vào dự án";
            this.pc_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.RadioGroup rg_Loai;
        private System.Windows.Forms.CheckedListBox clb_NhaThau;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sb_Them;
    }
}
