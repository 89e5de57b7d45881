#pragma warning disable IDE0055 // Fix formatting

namespace WF_SQLite.App.Controls.Edit {
    partial class ucEdit_SubCost {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            lb_info = new DevExpress.XtraEditors.LabelControl();
            bt_update = new DevExpress.XtraEditors.SimpleButton();
            bt_Cancel = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            lci_Update = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            textEdit1 = new DevExpress.XtraEditors.TextEdit();
            textEdit2 = new DevExpress.XtraEditors.TextEdit();
            txtCate = new DevExpress.XtraEditors.TextEdit();
            DetailsTextEdit = new DevExpress.XtraEditors.MemoEdit();
            TotalInvestmentCostTextEdit = new DevExpress.XtraEditors.TextEdit();
            DescriptionTextEdit = new DevExpress.XtraEditors.TextEdit();
            VolumnTextEdit = new DevExpress.XtraEditors.TextEdit();
            PriceTextEdit = new DevExpress.XtraEditors.TextEdit();
            DepreciationRateTextEdit = new DevExpress.XtraEditors.TextEdit();
            UnitTextEdit = new DevExpress.XtraEditors.TextEdit();
            ItemForDetails = new DevExpress.XtraLayout.LayoutControlItem();
            lci_parent = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForTotalInvestmentCost = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForDepreciationRate = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForPrice = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForVolumn = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForUnit = new DevExpress.XtraLayout.LayoutControlItem();
            SubCostBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_Update).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DetailsTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TotalInvestmentCostTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DescriptionTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)VolumnTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PriceTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DepreciationRateTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UnitTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_parent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForTotalInvestmentCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDepreciationRate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPrice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForVolumn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForUnit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SubCostBindingSource).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.Controls.Add(textEdit1);
            dataLayoutControl1.Controls.Add(textEdit2);
            dataLayoutControl1.Controls.Add(lb_info);
            dataLayoutControl1.Controls.Add(bt_update);
            dataLayoutControl1.Controls.Add(bt_Cancel);
            dataLayoutControl1.Controls.Add(txtCate);
            dataLayoutControl1.Controls.Add(DetailsTextEdit);
            dataLayoutControl1.Controls.Add(TotalInvestmentCostTextEdit);
            dataLayoutControl1.Controls.Add(DescriptionTextEdit);
            dataLayoutControl1.Controls.Add(VolumnTextEdit);
            dataLayoutControl1.Controls.Add(PriceTextEdit);
            dataLayoutControl1.Controls.Add(DepreciationRateTextEdit);
            dataLayoutControl1.Controls.Add(UnitTextEdit);
            dataLayoutControl1.DataSource = SubCostBindingSource;
            dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            dataLayoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1229, -534, 650, 400);
            dataLayoutControl1.Root = Root;
            dataLayoutControl1.Size = new System.Drawing.Size(988, 259);
            dataLayoutControl1.TabIndex = 2;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // lb_info
            // 
            lb_info.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            lb_info.Appearance.ForeColor = System.Drawing.Color.Blue;
            lb_info.Appearance.Options.UseFont = true;
            lb_info.Appearance.Options.UseForeColor = true;
            lb_info.Location = new System.Drawing.Point(2, 2);
            lb_info.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            lb_info.Name = "lb_info";
            lb_info.Size = new System.Drawing.Size(34, 16);
            lb_info.StyleController = dataLayoutControl1;
            lb_info.TabIndex = 8;
            lb_info.Text = "Thêm";
            // 
            // bt_update
            // 
            bt_update.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_update.Appearance.Options.UseFont = true;
            bt_update.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.updatedataextract;
            bt_update.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_update.Location = new System.Drawing.Point(331, 235);
            bt_update.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            bt_update.Name = "bt_update";
            bt_update.Size = new System.Drawing.Size(325, 22);
            bt_update.StyleController = dataLayoutControl1;
            bt_update.TabIndex = 27;
            bt_update.Text = "Cập nhật";
            bt_update.Click += async (s, e) => { await bt_update_Click(s, e); };
            // 
            // bt_Cancel
            // 
            bt_Cancel.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            bt_Cancel.Appearance.Options.UseFont = true;
            bt_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            bt_Cancel.ImageOptions.SvgImage = PhanMemQuanLyThiCong.Properties.Resources.actions_deletecircled;
            bt_Cancel.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            bt_Cancel.Location = new System.Drawing.Point(660, 235);
            bt_Cancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            bt_Cancel.Name = "bt_Cancel";
            bt_Cancel.Size = new System.Drawing.Size(326, 22);
            bt_Cancel.StyleController = dataLayoutControl1;
            bt_Cancel.TabIndex = 26;
            bt_Cancel.Text = "Hủy bỏ";
            bt_Cancel.Click += bt_Cancel_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup1, layoutControlItem3, lci_Update, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(988, 259);
            Root.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AllowDrawBackground = false;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem4, ItemForDetails, lci_parent, layoutControlItem1, layoutControlItem5, ItemForTotalInvestmentCost, ItemForDescription, ItemForDepreciationRate, ItemForPrice, ItemForVolumn, ItemForUnit });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "autoGeneratedGroup0";
            layoutControlGroup1.Size = new System.Drawing.Size(988, 233);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = lb_info;
            layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(988, 20);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = bt_Cancel;
            layoutControlItem3.Location = new System.Drawing.Point(658, 233);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(330, 26);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // lci_Update
            // 
            lci_Update.Control = bt_update;
            lci_Update.Location = new System.Drawing.Point(329, 233);
            lci_Update.Name = "lci_Update";
            lci_Update.Size = new System.Drawing.Size(329, 26);
            lci_Update.TextSize = new System.Drawing.Size(0, 0);
            lci_Update.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 233);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(329, 26);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);

            // textEdit1
            // 
            textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Code", true));
            textEdit1.Location = new System.Drawing.Point(110, 46);
            textEdit1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit1.Name = "textEdit1";
            textEdit1.Size = new System.Drawing.Size(72, 20);
            textEdit1.StyleController = dataLayoutControl1;
            textEdit1.TabIndex = 50;
            // 
            // textEdit2
            // 
            textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Name", true));
            textEdit2.Location = new System.Drawing.Point(294, 46);
            textEdit2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            textEdit2.Name = "textEdit2";
            textEdit2.Size = new System.Drawing.Size(364, 20);
            textEdit2.StyleController = dataLayoutControl1;
            textEdit2.TabIndex = 47;
            // 
            // txtCate
            // 
            txtCate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "CostName", true));
            txtCate.Enabled = false;
            txtCate.Location = new System.Drawing.Point(110, 22);
            txtCate.Name = "txtCate";
            txtCate.Properties.ReadOnly = true;
            txtCate.Size = new System.Drawing.Size(876, 20);
            txtCate.StyleController = dataLayoutControl1;
            txtCate.TabIndex = 45;
            // 
            // DetailsTextEdit
            // 
            DetailsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Note", true));
            DetailsTextEdit.Location = new System.Drawing.Point(110, 118);
            DetailsTextEdit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            DetailsTextEdit.Name = "DetailsTextEdit";
            DetailsTextEdit.Size = new System.Drawing.Size(876, 113);
            DetailsTextEdit.StyleController = dataLayoutControl1;
            DetailsTextEdit.TabIndex = 43;
            // 
            // TotalInvestmentCostTextEdit
            // 
            TotalInvestmentCostTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "DisplayValue", true));
            TotalInvestmentCostTextEdit.Location = new System.Drawing.Point(770, 46);
            TotalInvestmentCostTextEdit.Name = "TotalInvestmentCostTextEdit";
            TotalInvestmentCostTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            TotalInvestmentCostTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            TotalInvestmentCostTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            TotalInvestmentCostTextEdit.Properties.DisplayFormat.FormatString = "n0";
            TotalInvestmentCostTextEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TotalInvestmentCostTextEdit.Properties.EditFormat.FormatString = "n0";
            TotalInvestmentCostTextEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            TotalInvestmentCostTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            TotalInvestmentCostTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            TotalInvestmentCostTextEdit.Properties.MaskSettings.Set("mask", "N0");
            TotalInvestmentCostTextEdit.Size = new System.Drawing.Size(216, 20);
            TotalInvestmentCostTextEdit.StyleController = dataLayoutControl1;
            TotalInvestmentCostTextEdit.TabIndex = 51;
            // 
            // DescriptionTextEdit
            // 
            DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Description", true));
            DescriptionTextEdit.Location = new System.Drawing.Point(294, 70);
            DescriptionTextEdit.Name = "DescriptionTextEdit";
            DescriptionTextEdit.Size = new System.Drawing.Size(692, 20);
            DescriptionTextEdit.StyleController = dataLayoutControl1;
            DescriptionTextEdit.TabIndex = 52;
            // 
            // VolumnTextEdit
            // 
            VolumnTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Volumn", true));
            VolumnTextEdit.Location = new System.Drawing.Point(696, 94);
            VolumnTextEdit.Name = "VolumnTextEdit";
            VolumnTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            VolumnTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            VolumnTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            VolumnTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            VolumnTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            VolumnTextEdit.Properties.MaskSettings.Set("mask", "F");
            VolumnTextEdit.Size = new System.Drawing.Size(290, 20);
            VolumnTextEdit.StyleController = dataLayoutControl1;
            VolumnTextEdit.TabIndex = 53;
            // 
            // PriceTextEdit
            // 
            PriceTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Price", true));
            PriceTextEdit.Location = new System.Drawing.Point(110, 94);
            PriceTextEdit.Name = "PriceTextEdit";
            PriceTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            PriceTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            PriceTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            PriceTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            PriceTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            PriceTextEdit.Properties.MaskSettings.Set("mask", "G");
            PriceTextEdit.Size = new System.Drawing.Size(72, 20);
            PriceTextEdit.StyleController = dataLayoutControl1;
            PriceTextEdit.TabIndex = 54;
            // 
            // DepreciationRateTextEdit
            // 
            DepreciationRateTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "DepreciationRate", true));
            DepreciationRateTextEdit.Location = new System.Drawing.Point(110, 70);
            DepreciationRateTextEdit.Name = "DepreciationRateTextEdit";
            DepreciationRateTextEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            DepreciationRateTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            DepreciationRateTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            DepreciationRateTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            DepreciationRateTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            DepreciationRateTextEdit.Properties.MaskSettings.Set("mask", "G");
            DepreciationRateTextEdit.Size = new System.Drawing.Size(72, 20);
            DepreciationRateTextEdit.StyleController = dataLayoutControl1;
            DepreciationRateTextEdit.TabIndex = 55;
            // 
            // UnitTextEdit
            // 
            UnitTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", SubCostBindingSource, "Unit", true));
            UnitTextEdit.Location = new System.Drawing.Point(294, 94);
            UnitTextEdit.Name = "UnitTextEdit";
            UnitTextEdit.Size = new System.Drawing.Size(290, 20);
            UnitTextEdit.StyleController = dataLayoutControl1;
            UnitTextEdit.TabIndex = 56;
            // 
            // ItemForDetails
            // 
            ItemForDetails.Control = DetailsTextEdit;
            ItemForDetails.Location = new System.Drawing.Point(0, 116);
            ItemForDetails.Name = "ItemForDetails";
            ItemForDetails.Size = new System.Drawing.Size(988, 117);
            ItemForDetails.Text = "Ghi chú";
            ItemForDetails.TextSize = new System.Drawing.Size(96, 13);
            // 
            // lci_parent
            // 
            lci_parent.Control = txtCate;
            lci_parent.Location = new System.Drawing.Point(0, 20);
            lci_parent.Name = "lci_parent";
            lci_parent.Size = new System.Drawing.Size(988, 24);
            lci_parent.Text = "Chi phí cha";
            lci_parent.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = textEdit2;
            layoutControlItem1.Location = new System.Drawing.Point(184, 44);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(476, 24);
            layoutControlItem1.Text = "Tên";
            layoutControlItem1.TextSize = new System.Drawing.Size(96, 13);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = textEdit1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 44);
            layoutControlItem5.MaxSize = new System.Drawing.Size(184, 24);
            layoutControlItem5.MinSize = new System.Drawing.Size(184, 24);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(184, 24);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.Text = "Mã hiệu";
            layoutControlItem5.TextSize = new System.Drawing.Size(96, 13);
            // 
            // ItemForTotalInvestmentCost
            // 
            ItemForTotalInvestmentCost.Control = TotalInvestmentCostTextEdit;
            ItemForTotalInvestmentCost.Location = new System.Drawing.Point(660, 44);
            ItemForTotalInvestmentCost.MaxSize = new System.Drawing.Size(328, 24);
            ItemForTotalInvestmentCost.MinSize = new System.Drawing.Size(328, 24);
            ItemForTotalInvestmentCost.Name = "ItemForTotalInvestmentCost";
            ItemForTotalInvestmentCost.Size = new System.Drawing.Size(328, 24);
            ItemForTotalInvestmentCost.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ItemForTotalInvestmentCost.Text = "Tổng mức đầu tư";
            ItemForTotalInvestmentCost.TextSize = new System.Drawing.Size(96, 13);
            // 
            // ItemForDescription
            // 
            ItemForDescription.Control = DescriptionTextEdit;
            ItemForDescription.Location = new System.Drawing.Point(184, 68);
            ItemForDescription.Name = "ItemForDescription";
            ItemForDescription.Size = new System.Drawing.Size(804, 24);
            ItemForDescription.Text = "Mô tả";
            ItemForDescription.TextSize = new System.Drawing.Size(96, 13);
            // 
            // ItemForDepreciationRate
            // 
            ItemForDepreciationRate.Control = DepreciationRateTextEdit;
            ItemForDepreciationRate.Location = new System.Drawing.Point(0, 68);
            ItemForDepreciationRate.Name = "ItemForDepreciationRate";
            ItemForDepreciationRate.Size = new System.Drawing.Size(184, 24);
            ItemForDepreciationRate.Text = "Phần trăm khấu hao";
            ItemForDepreciationRate.TextSize = new System.Drawing.Size(96, 13);
            // 
            // ItemForPrice
            // 
            ItemForPrice.Control = PriceTextEdit;
            ItemForPrice.Location = new System.Drawing.Point(0, 92);
            ItemForPrice.Name = "ItemForPrice";
            ItemForPrice.Size = new System.Drawing.Size(184, 24);
            ItemForPrice.Text = "Đơn giá";
            ItemForPrice.TextSize = new System.Drawing.Size(96, 13);
            // 
            // ItemForVolumn
            // 
            ItemForVolumn.Control = VolumnTextEdit;
            ItemForVolumn.Location = new System.Drawing.Point(586, 92);
            ItemForVolumn.Name = "ItemForVolumn";
            ItemForVolumn.Size = new System.Drawing.Size(402, 24);
            ItemForVolumn.Text = "Khối lượng";
            ItemForVolumn.TextSize = new System.Drawing.Size(96, 13);
            // 
            // ItemForUnit
            // 
            ItemForUnit.Control = UnitTextEdit;
            ItemForUnit.Location = new System.Drawing.Point(184, 92);
            ItemForUnit.Name = "ItemForUnit";
            ItemForUnit.Size = new System.Drawing.Size(402, 24);
            ItemForUnit.Text = "Đơn vị";
            ItemForUnit.TextSize = new System.Drawing.Size(96, 13);
            // 
            // SubCostBindingSource
            // 
            SubCostBindingSource.DataSource = typeof(SYVILIO.Application.Dtos.Cost.SubCostDto);
            // 
            // ucEdit_SubCost
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(dataLayoutControl1);
            Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            Name = "ucEdit_SubCost";
            Size = new System.Drawing.Size(988, 259);
            Load += ucEdit_SubCost_Load;
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout(false);
            dataLayoutControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_Update).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEdit2.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DetailsTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)TotalInvestmentCostTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DescriptionTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)VolumnTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)PriceTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)DepreciationRateTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)UnitTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_parent).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForTotalInvestmentCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForDepreciationRate).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForPrice).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForVolumn).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)SubCostBindingSource).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.LabelControl lb_info;
        private DevExpress.XtraEditors.SimpleButton bt_update;
        private DevExpress.XtraEditors.SimpleButton bt_Cancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_Update;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource SubCostBindingSource;
        private DevExpress.XtraEditors.TextEdit txtCate;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.MemoEdit DetailsTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDetails;
        private DevExpress.XtraLayout.LayoutControlItem lci_parent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit TotalInvestmentCostTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalInvestmentCost;
        private DevExpress.XtraEditors.TextEdit DescriptionTextEdit;
        private DevExpress.XtraEditors.TextEdit VolumnTextEdit;
        private DevExpress.XtraEditors.TextEdit PriceTextEdit;
        private DevExpress.XtraEditors.TextEdit DepreciationRateTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDepreciationRate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrice;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVolumn;
        private DevExpress.XtraEditors.TextEdit UnitTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUnit;
    }
}

#pragma warning restore IDE0055 // Fix formatting
