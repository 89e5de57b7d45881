namespace WF_SQLite.App.Controls {
    partial class uc_Cost {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            bt_AddCost = new DevExpress.XtraEditors.SimpleButton();
            bt_AddSubCost = new DevExpress.XtraEditors.SimpleButton();
            bt_Edit = new DevExpress.XtraEditors.SimpleButton();
            bt_Delete = new DevExpress.XtraEditors.SimpleButton();
            bt_Import = new DevExpress.XtraEditors.SimpleButton();
            bt_UpdateFromExcel = new DevExpress.XtraEditors.SimpleButton();
            lb_DuAn = new DevExpress.XtraEditors.LabelControl();
            gc_Cost = new DevExpress.XtraGrid.GridControl();
            gv_Cost = new DevExpress.XtraGrid.Views.Grid.GridView();
            col_STT = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Volumn = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            col_ThanhTien = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Note = new DevExpress.XtraGrid.Columns.GridColumn();
            col_Id = new DevExpress.XtraGrid.Columns.GridColumn();
            lb_Total = new DevExpress.XtraEditors.LabelControl();
            flp_Buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gc_Cost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_Cost).BeginInit();
            SuspendLayout();
            // 
            // flp_Buttons
            // 
            flp_Buttons.Controls.AddRange(new System.Windows.Forms.Control[] { bt_AddCost, bt_AddSubCost, bt_Edit, bt_Delete, bt_Import, bt_UpdateFromExcel });
            flp_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            flp_Buttons.Name = "flp_Buttons";
            flp_Buttons.Size = new System.Drawing.Size(988, 32);
            flp_Buttons.TabIndex = 0;
            // 
            // bt_AddCost
            // 
            bt_AddCost.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.actions_add;
            bt_AddCost.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_AddCost.Name = "bt_AddCost";
            bt_AddCost.Size = new System.Drawing.Size(130, 24);
            bt_AddCost.TabIndex = 0;
            bt_AddCost.Text = "Thêm chi phí";
            bt_AddCost.Click += bt_AddCost_Click;
            // 
            // bt_AddSubCost
            // 
            bt_AddSubCost.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.actions_add;
            bt_AddSubCost.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_AddSubCost.Name = "bt_AddSubCost";
            bt_AddSubCost.Size = new System.Drawing.Size(130, 24);
            bt_AddSubCost.TabIndex = 1;
            bt_AddSubCost.Text = "Thêm chi phí con";
            bt_AddSubCost.Click += bt_AddSubCost_Click;
            // 
            // bt_Edit
            // 
            bt_Edit.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.actions_edit;
            bt_Edit.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Edit.Name = "bt_Edit";
            bt_Edit.Size = new System.Drawing.Size(130, 24);
            bt_Edit.TabIndex = 2;
            bt_Edit.Text = "Chỉnh sửa";
            bt_Edit.Click += bt_Edit_Click;
            // 
            // bt_Delete
            // 
            bt_Delete.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.actions_deletecircled;
            bt_Delete.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Delete.Name = "bt_Delete";
            bt_Delete.Size = new System.Drawing.Size(130, 24);
            bt_Delete.TabIndex = 3;
            bt_Delete.Text = "Xóa";
            bt_Delete.Click += bt_Delete_Click;
            // 
            // bt_Import
            // 
            bt_Import.Name = "bt_Import";
            bt_Import.Size = new System.Drawing.Size(130, 24);
            bt_Import.TabIndex = 4;
            bt_Import.Text = "Nhập từ Excel";
            bt_Import.Click += bt_Import_Click;
            // 
            // bt_UpdateFromExcel
            // 
            bt_UpdateFromExcel.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.updatedataextract;
            bt_UpdateFromExcel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_UpdateFromExcel.Name = "bt_UpdateFromExcel";
            bt_UpdateFromExcel.Size = new System.Drawing.Size(130, 24);
            bt_UpdateFromExcel.TabIndex = 5;
            bt_UpdateFromExcel.Text = "Cập nhật từ Excel";
            bt_UpdateFromExcel.Click += bt_UpdateFromExcel_Click;
            // 
            // lb_DuAn
            // 
            lb_DuAn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_DuAn.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_DuAn.Appearance.Options.UseFont = true;
            lb_DuAn.Appearance.Options.UseForeColor = true;
            lb_DuAn.AutoSize = false;
            lb_DuAn.Dock = System.Windows.Forms.DockStyle.Top;
            lb_DuAn.Name = "lb_DuAn";
            lb_DuAn.Size = new System.Drawing.Size(988, 22);
            lb_DuAn.TabIndex = 1;
            lb_DuAn.Text = "Dự án:";
            // 
            // gc_Cost
            // 
            gc_Cost.Dock = System.Windows.Forms.DockStyle.Fill;
            gc_Cost.MainView = gv_Cost;
            gc_Cost.Name = "gc_Cost";
            gc_Cost.Size = new System.Drawing.Size(988, 380);
            gc_Cost.TabIndex = 2;
            gc_Cost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_Cost });
            // 
            // gv_Cost
            // 
            gv_Cost.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_STT, col_Code, col_Name, col_Unit, col_Volumn, col_Price, col_ThanhTien, col_Note, col_Id });
            gv_Cost.GridControl = gc_Cost;
            gv_Cost.Name = "gv_Cost";
            gv_Cost.OptionsBehavior.Editable = false;
            gv_Cost.OptionsView.ShowGroupPanel = false;
            // 
            // col_STT
            // 
            col_STT.Caption = "STT";
            col_STT.FieldName = "STT";
            col_STT.Name = "col_STT";
            col_STT.Visible = true;
            col_STT.VisibleIndex = 0;
            col_STT.Width = 50;
            // 
            // col_Code
            // 
            col_Code.Caption = "Mã hiệu";
            col_Code.FieldName = "Code";
            col_Code.Name = "col_Code";
            col_Code.Visible = true;
            col_Code.VisibleIndex = 1;
            col_Code.Width = 80;
            // 
            // col_Name
            // 
            col_Name.Caption = "Tên";
            col_Name.FieldName = "Name";
            col_Name.Name = "col_Name";
            col_Name.Visible = true;
            col_Name.VisibleIndex = 2;
            col_Name.Width = 260;
            // 
            // col_Unit
            // 
            col_Unit.Caption = "Đơn vị";
            col_Unit.FieldName = "Unit";
            col_Unit.Name = "col_Unit";
            col_Unit.Visible = true;
            col_Unit.VisibleIndex = 3;
            col_Unit.Width = 60;
            // 
            // col_Volumn
            // 
            col_Volumn.Caption = "Khối lượng";
            col_Volumn.FieldName = "Volumn";
            col_Volumn.Name = "col_Volumn";
            col_Volumn.Visible = true;
            col_Volumn.VisibleIndex = 4;
            col_Volumn.Width = 80;
            // 
            // col_Price
            // 
            col_Price.Caption = "Đơn giá";
            col_Price.FieldName = "Price";
            col_Price.Name = "col_Price";
            col_Price.Visible = true;
            col_Price.VisibleIndex = 5;
            col_Price.Width = 100;
            // 
            // col_ThanhTien
            // 
            col_ThanhTien.Caption = "Thành tiền";
            col_ThanhTien.FieldName = "ThanhTien";
            col_ThanhTien.Name = "col_ThanhTien";
            col_ThanhTien.Visible = true;
            col_ThanhTien.VisibleIndex = 6;
            col_ThanhTien.Width = 110;
            // 
            // col_Note
            // 
            col_Note.Caption = "Ghi chú";
            col_Note.FieldName = "Note";
            col_Note.Name = "col_Note";
            col_Note.Visible = true;
            col_Note.VisibleIndex = 7;
            col_Note.Width = 150;
            // 
            // col_Id
            // 
            col_Id.Caption = "Id";
            col_Id.FieldName = "Id";
            col_Id.Name = "col_Id";
            col_Id.Visible = true;
            col_Id.VisibleIndex = 8;
            col_Id.Width = 230;
            // 
            // lb_Total
            // 
            lb_Total.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_Total.Appearance.Options.UseFont = true;
            lb_Total.AutoSize = false;
            lb_Total.Dock = System.Windows.Forms.DockStyle.Bottom;
            lb_Total.Name = "lb_Total";
            lb_Total.Size = new System.Drawing.Size(988, 22);
            lb_Total.TabIndex = 3;
            lb_Total.Text = "Tổng cộng:";
            // 
            // uc_Cost
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gc_Cost);
            Controls.Add(lb_Total);
            Controls.Add(lb_DuAn);
            Controls.Add(flp_Buttons);
            Name = "uc_Cost";
            Size = new System.Drawing.Size(988, 456);
            Load += uc_Cost_Load;
            flp_Buttons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gc_Cost).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_Cost).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private DevExpress.XtraEditors.SimpleButton bt_AddCost;
        private DevExpress.XtraEditors.SimpleButton bt_AddSubCost;
        private DevExpress.XtraEditors.SimpleButton bt_Edit;
        private DevExpress.XtraEditors.SimpleButton bt_Delete;
        private DevExpress.XtraEditors.SimpleButton bt_Import;
        private DevExpress.XtraEditors.SimpleButton bt_UpdateFromExcel;
        private DevExpress.XtraEditors.LabelControl lb_DuAn;
        private DevExpress.XtraGrid.GridControl gc_Cost;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_Cost;
        private DevExpress.XtraGrid.Columns.GridColumn col_STT;
        private DevExpress.XtraGrid.Columns.GridColumn col_Code;
        private DevExpress.XtraGrid.Columns.GridColumn col_Name;
        private DevExpress.XtraGrid.Columns.GridColumn col_Unit;
        private DevExpress.XtraGrid.Columns.GridColumn col_Volumn;
        private DevExpress.XtraGrid.Columns.GridColumn col_Price;
        private DevExpress.XtraGrid.Columns.GridColumn col_ThanhTien;
        private DevExpress.XtraGrid.Columns.GridColumn col_Note;
        private DevExpress.XtraGrid.Columns.GridColumn col_Id;
        private DevExpress.XtraEditors.LabelControl lb_Total;
    }
}
