namespace PhanMemQuanLyThiCong
{
    partial class XtraForm_DocDanhSachNhaThau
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
            this.lb_File = new DevExpress.XtraEditors.LabelControl();
            this.spreadsheetControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.pc_Bottom = new DevExpress.XtraEditors.PanelControl();
            this.sb_DocDuLieu = new DevExpress.XtraEditors.SimpleButton();
            this.pc_Bottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_File
            // 
            this.lb_File.AutoSize = false;
            this.lb_File.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_File.Name = "lb_File";
            this.lb_File.Size = new System.Drawing.Size(800, 24);
            // 
            // spreadsheetControl
            // 
            this.spreadsheetControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl.Name = "spreadsheetControl";
            // 
            // pc_Bottom
            // 
            this.pc_Bottom.Controls.Add(this.sb_DocDuLieu);
            this.pc_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pc_Bottom.Name = "pc_Bottom";
            this.pc_Bottom.Size = new System.Drawing.Size(800, 40);
            // 
            // sb_DocDuLieu
            // 
            this.sb_DocDuLieu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sb_DocDuLieu.Location = new System.Drawing.Point(640, 6);
            this.sb_DocDuLieu.Name = "sb_DocDuLieu";
            this.sb_DocDuLieu.Size = new System.Drawing.Size(150, 28);
            this.sb_DocDuLieu.Text = "Đọc danh sách";
            this.sb_DocDuLieu.Click += new System.EventHandler(this.sb_DocDuLieu_Click);
            // 
            // XtraForm_DocDanhSachNhaThau
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.spreadsheetControl);
            this.Controls.Add(this.lb_File);
            this.Controls.Add(this.pc_Bottom);
            this.Name = "XtraForm_DocDanhSachNhaThau";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Đọc danh sách nhà thầu từ Excel";
            this.Load += new System.EventHandler(this.XtraForm_DocDanhSachNhaThau_Load);
            this.pc_Bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lb_File;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl;
        private DevExpress.XtraEditors.PanelControl pc_Bottom;
        private DevExpress.XtraEditors.SimpleButton sb_DocDuLieu;
    }
}
