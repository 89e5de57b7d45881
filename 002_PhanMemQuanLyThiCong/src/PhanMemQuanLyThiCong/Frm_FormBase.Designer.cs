namespace PhanMemQuanLyThiCong
{
    partial class Frm_FormBase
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
            this.lb_HoTen = new DevExpress.XtraEditors.LabelControl();
            this.te_HoTen = new DevExpress.XtraEditors.TextEdit();
            this.lb_SerialNo = new DevExpress.XtraEditors.LabelControl();
            this.te_SerialNo = new DevExpress.XtraEditors.TextEdit();
            this.sb_DangKy = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_HoTen, te_HoTen
            // 
            this.lb_HoTen.Location = new System.Drawing.Point(16, 22);
            this.lb_HoTen.Name = "lb_HoTen";
            this.lb_HoTen.Text = "Tên đăng ký:";
            this.te_HoTen.Location = new System.Drawing.Point(110, 18);
            this.te_HoTen.Name = "te_HoTen";
            this.te_HoTen.Size = new System.Drawing.Size(260, 24);
            // 
            // lb_SerialNo, te_SerialNo
            // 
            this.lb_SerialNo.Location = new System.Drawing.Point(16, 58);
            this.lb_SerialNo.Name = "lb_SerialNo";
            this.lb_SerialNo.Text = "Số serial:";
            this.te_SerialNo.Location = new System.Drawing.Point(110, 54);
            this.te_SerialNo.Name = "te_SerialNo";
            this.te_SerialNo.Size = new System.Drawing.Size(260, 24);
            // 
            // sb_DangKy
            // 
            this.sb_DangKy.Location = new System.Drawing.Point(270, 92);
            this.sb_DangKy.Name = "sb_DangKy";
            this.sb_DangKy.Size = new System.Drawing.Size(100, 28);
            this.sb_DangKy.Text = "Đăng ký";
            this.sb_DangKy.Click += new System.EventHandler(this.sb_DangKy_Click);
            // 
            // Frm_FormBase
            // 
            this.AcceptButton = this.sb_DangKy;
            this.ClientSize = new System.Drawing.Size(390, 134);
            this.Controls.Add(this.lb_HoTen);
            this.Controls.Add(this.te_HoTen);
            this.Controls.Add(this.lb_SerialNo);
            this.Controls.Add(this.te_SerialNo);
            this.Controls.Add(this.sb_DangKy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Frm_FormBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đăng ký bản quyền";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lb_HoTen;
        private DevExpress.XtraEditors.TextEdit te_HoTen;
        private DevExpress.XtraEditors.LabelControl lb_SerialNo;
        private DevExpress.XtraEditors.TextEdit te_SerialNo;
        private DevExpress.XtraEditors.SimpleButton sb_DangKy;
    }
}
