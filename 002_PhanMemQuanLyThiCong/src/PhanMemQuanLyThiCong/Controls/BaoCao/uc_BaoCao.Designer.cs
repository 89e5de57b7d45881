namespace PhanMemQuanLyThiCong.Controls.BaoCao
{
    partial class uc_BaoCao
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
            this.pc_Top = new DevExpress.XtraEditors.PanelControl();
            this.rg_Preview = new DevExpress.XtraEditors.RadioGroup();
            this.sb_Xuat = new DevExpress.XtraEditors.SimpleButton();
            this.spreadSheet = new SYVILIO.Infrastructure.CustomHandler.CustomSpreadSheet();
            this.richEditControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.pc_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // pc_Top
            // 
            this.pc_Top.Controls.Add(this.rg_Preview);
            this.pc_Top.Controls.Add(this.sb_Xuat);
            this.pc_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pc_Top.Name = "pc_Top";
            this.pc_Top.Size = new System.Drawing.Size(900, 36);
            // 
            // rg_Preview
            // 
            this.rg_Preview.Location = new System.Drawing.Point(4, 4);
            this.rg_Preview.Name = "rg_Preview";
            this.rg_Preview.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Mẫu báo cáo") { AccessibleName = "Mau" },
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Báo cáo hoàn chỉnh") { AccessibleName = "HoanChinh" }});
            this.rg_Preview.EditValue = 0;
            this.rg_Preview.Size = new System.Drawing.Size(320, 28);
            // 
            // sb_Xuat
            // 
            this.sb_Xuat.Location = new System.Drawing.Point(330, 4);
            this.sb_Xuat.Name = "sb_Xuat";
            this.sb_Xuat.Size = new System.Drawing.Size(100, 28);
            this.sb_Xuat.Text = "Xuất file";
            // 
            // spreadSheet
            // 
            this.spreadSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadSheet.Name = "spreadSheet";
            // 
            // richEditControl
            // 
            this.richEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditControl.Name = "richEditControl";
            this.richEditControl.Visible = false;
            // 
            // uc_BaoCao
            // 
            this.Controls.Add(this.spreadSheet);
            this.Controls.Add(this.richEditControl);
            this.Controls.Add(this.pc_Top);
            this.Name = "uc_BaoCao";
            this.Size = new System.Drawing.Size(900, 600);
            this.pc_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pc_Top;
        private DevExpress.XtraEditors.RadioGroup rg_Preview;
        private DevExpress.XtraEditors.SimpleButton sb_Xuat;
        private SYVILIO.Infrastructure.CustomHandler.CustomSpreadSheet spreadSheet;
        private DevExpress.XtraRichEdit.RichEditControl richEditControl;
    }
}
