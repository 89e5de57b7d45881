/*
 * Sets up the import form's editors and layout: row-number fields that accept only whole numbers,
 * sorted sheet pickers, and captioned field editors placed in two fixed layout grids.
 */
using DevExpress.XtraEditors;


namespace PhanMemQuanLyThiCong
{
    public partial class Form_ImportExcel : XtraForm
    {


        private void InitializeComponentPart3()
        {
            txt_DongKetThuc.Properties.Appearance.Options.UseBorderColor = true;
            txt_DongKetThuc.Properties.Appearance.Options.UseFont = true;
            txt_DongKetThuc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txt_DongKetThuc.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            txt_DongKetThuc.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            txt_DongKetThuc.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            txt_DongKetThuc.Properties.MaskSettings.Set("mask", "D");
            txt_DongKetThuc.Size = new System.Drawing.Size(70, 22);
            txt_DongKetThuc.StyleController = dataLayoutControl;
            txt_DongKetThuc.TabIndex = 28;
            // 
            // danhSachSheet
            // 
            this.danhSachSheet.Location = new System.Drawing.Point(121, 215);
            this.danhSachSheet.Name = "danhSachSheet";
            this.danhSachSheet.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.danhSachSheet.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.danhSachSheet.Properties.Appearance.Options.UseBorderColor = true;
            this.danhSachSheet.Properties.Appearance.Options.UseFont = true;
            this.danhSachSheet.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.danhSachSheet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.danhSachSheet.Properties.Sorted = true;
            this.danhSachSheet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.danhSachSheet.Size = new System.Drawing.Size(257, 22);
            this.danhSachSheet.StyleController = this.dataLayoutControl;
            this.danhSachSheet.TabIndex = 26;
            // 
            // layoutControlGroup21
            // 
            this.layoutControlGroup21.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup21.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlGroup21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup21.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlGroup21.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup21.GroupBordersVisible = false;
            this.layoutControlGroup21.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup31});
            this.layoutControlGroup21.Name = "layoutControlGroup21";
            this.layoutControlGroup21.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup21.Size = new System.Drawing.Size(761, 280);
            this.layoutControlGroup21.TextVisible = false;
            // 
            // layoutControlGroup31
            // 
            this.layoutControlGroup31.AllowDrawBackground = false;
            this.layoutControlGroup31.GroupBordersVisible = false;
            this.layoutControlGroup31.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSTT,
            this.ItemForMaCongTac,
            this.ItemForTenCongTac,
            this.ItemForLyTrinhCaoDo,
            this.ItemForLanThiCong,
            this.ItemForDonVi,
            this.ItemForKhoiLuongTT,
            this.ItemForKhoiLuongPS,
            this.ItemForDonGiaHD,
            this.ItemForSoCauKien,
            this.ItemForHeSoCauKien,
            this.ItemForNBDThiCong,
            this.ItemForDai,
            this.ItemForNKTThiCong,
            this.ItemForRong,
            this.ItemForNgayNTNB,
            this.ItemForCao,
            this.ItemForGioNTNB,
            this.ItemForNgayPYC,
            this.ItemForNgayNTXD,
            this.ItemForGioNTXD,
            this.emptySpaceItem7,
            this.ItemForKhoiLuongHD,
            this.layoutControlItem21,
            this.layoutControlItem31,
            this.layoutControlItem41,
            this.emptySpaceItem31});
            this.layoutControlGroup31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup31.Name = "layoutControlGroup31";
            this.layoutControlGroup31.Size = new System.Drawing.Size(751, 270);
            // 
            // ItemForSTT
            // 
            this.ItemForSTT.Control = this.STTTextEdit;
            this.ItemForSTT.Location = new System.Drawing.Point(0, 0);
            this.ItemForSTT.Name = "ItemForSTT";
            this.ItemForSTT.Size = new System.Drawing.Size(187, 26);
            this.ItemForSTT.Text = "STT";
            this.ItemForSTT.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForMaCongTac
            // 
            this.ItemForMaCongTac.Control = this.MaCongTacTextEdit;
            this.ItemForMaCongTac.Location = new System.Drawing.Point(0, 26);
            this.ItemForMaCongTac.Name = "ItemForMaCongTac";
            this.ItemForMaCongTac.Size = new System.Drawing.Size(187, 26);
            this.ItemForMaCongTac.Text = "Mã công tác";
            this.ItemForMaCongTac.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForTenCongTac
            // 
            this.ItemForTenCongTac.Control = this.TenCongTacTextEdit;
            this.ItemForTenCongTac.Location = new System.Drawing.Point(0, 52);
            this.ItemForTenCongTac.Name = "ItemForTenCongTac";
            this.ItemForTenCongTac.Size = new System.Drawing.Size(187, 26);
            this.ItemForTenCongTac.Text = "Tên công tác";
            this.ItemForTenCongTac.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForLyTrinhCaoDo
            // 
            this.ItemForLyTrinhCaoDo.Control = this.LyTrinhCaoDoTextEdit;
            this.ItemForLyTrinhCaoDo.Location = new System.Drawing.Point(0, 78);
            this.ItemForLyTrinhCaoDo.Name = "ItemForLyTrinhCaoDo";
            this.ItemForLyTrinhCaoDo.Size = new System.Drawing.Size(187, 26);
            this.ItemForLyTrinhCaoDo.Text = "Lý trình cao độ";
            this.ItemForLyTrinhCaoDo.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForLanThiCong
            // 
            this.ItemForLanThiCong.Control = this.LanThiCongTextEdit;
            this.ItemForLanThiCong.Location = new System.Drawing.Point(0, 104);
            this.ItemForLanThiCong.Name = "ItemForLanThiCong";
            this.ItemForLanThiCong.Size = new System.Drawing.Size(187, 26);
            this.ItemForLanThiCong.Text = "Lần thi công";
            this.ItemForLanThiCong.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForDonVi
            // 
            this.ItemForDonVi.Control = this.DonViTextEdit;
            this.ItemForDonVi.Location = new System.Drawing.Point(0, 130);
            this.ItemForDonVi.Name = "ItemForDonVi";
            this.ItemForDonVi.Size = new System.Drawing.Size(187, 26);
            this.ItemForDonVi.Text = "Đơn vị";
            this.ItemForDonVi.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForKhoiLuongTT
            // 
            this.ItemForKhoiLuongTT.Control = this.KhoiLuongTTTextEdit;
            this.ItemForKhoiLuongTT.Location = new System.Drawing.Point(0, 156);
            this.ItemForKhoiLuongTT.Name = "ItemForKhoiLuongTT";
            this.ItemForKhoiLuongTT.Size = new System.Drawing.Size(187, 26);
            this.ItemForKhoiLuongTT.Text = "Khối lượng TT";
            this.ItemForKhoiLuongTT.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForKhoiLuongPS
            // 
            this.ItemForKhoiLuongPS.Control = this.KhoiLuongPSTextEdit;
            this.ItemForKhoiLuongPS.Location = new System.Drawing.Point(0, 182);
            this.ItemForKhoiLuongPS.Name = "ItemForKhoiLuongPS";
            this.ItemForKhoiLuongPS.Size = new System.Drawing.Size(187, 26);
            this.ItemForKhoiLuongPS.Text = "Khối lượng PS";
            this.ItemForKhoiLuongPS.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForDonGiaHD
            // 
            this.ItemForDonGiaHD.Control = this.DonGiaHDTextEdit;
            this.ItemForDonGiaHD.Location = new System.Drawing.Point(375, 0);
            this.ItemForDonGiaHD.Name = "ItemForDonGiaHD";
            this.ItemForDonGiaHD.Size = new System.Drawing.Size(188, 26);
            this.ItemForDonGiaHD.Text = "Đơn giá HĐ";
            this.ItemForDonGiaHD.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForSoCauKien
            // 
            this.ItemForSoCauKien.Control = this.SoCauKienTextEdit;
            this.ItemForSoCauKien.Location = new System.Drawing.Point(375, 26);
            this.ItemForSoCauKien.Name = "ItemForSoCauKien";
            this.ItemForSoCauKien.Size = new System.Drawing.Size(188, 26);
            this.ItemForSoCauKien.Text = "Số cấu kiện";
            this.ItemForSoCauKien.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForHeSoCauKien
            // 
            this.ItemForHeSoCauKien.Control = this.HeSoCauKienTextEdit;
            this.ItemForHeSoCauKien.Location = new System.Drawing.Point(375, 52);
            this.ItemForHeSoCauKien.Name = "ItemForHeSoCauKien";
            this.ItemForHeSoCauKien.Size = new System.Drawing.Size(188, 26);
            this.ItemForHeSoCauKien.Text = "Hệ số cấu kiện";
            this.ItemForHeSoCauKien.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForNBDThiCong
            // 
            this.ItemForNBDThiCong.Control = this.NBDThiCongTextEdit;
            this.ItemForNBDThiCong.Location = new System.Drawing.Point(187, 0);
            this.ItemForNBDThiCong.Name = "ItemForNBDThiCong";
            this.ItemForNBDThiCong.Size = new System.Drawing.Size(188, 26);
            this.ItemForNBDThiCong.Text = "Ngày BĐ thi công";
            this.ItemForNBDThiCong.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForDai
            // 
            this.ItemForDai.Control = this.DaiTextEdit;
            this.ItemForDai.Location = new System.Drawing.Point(563, 0);
            this.ItemForDai.Name = "ItemForDai";
            this.ItemForDai.Size = new System.Drawing.Size(188, 26);
            this.ItemForDai.Text = "Dài";
            this.ItemForDai.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForNKTThiCong
            // 
            this.ItemForNKTThiCong.Control = this.NKTThiCongTextEdit;
            this.ItemForNKTThiCong.Location = new System.Drawing.Point(187, 26);
            this.ItemForNKTThiCong.Name = "ItemForNKTThiCong";
            this.ItemForNKTThiCong.Size = new System.Drawing.Size(188, 26);
            this.ItemForNKTThiCong.Text = "Ngày KT thi công";
            this.ItemForNKTThiCong.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForRong
            // 
            this.ItemForRong.Control = this.RongTextEdit;
            this.ItemForRong.Location = new System.Drawing.Point(563, 26);
            this.ItemForRong.Name = "ItemForRong";
            this.ItemForRong.Size = new System.Drawing.Size(188, 26);
            this.ItemForRong.Text = "Rộng";
            this.ItemForRong.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForNgayNTNB
            // 
            this.ItemForNgayNTNB.Control = this.NgayNTNBTextEdit;
            this.ItemForNgayNTNB.Location = new System.Drawing.Point(187, 52);
            this.ItemForNgayNTNB.Name = "ItemForNgayNTNB";
            this.ItemForNgayNTNB.Size = new System.Drawing.Size(188, 26);
            this.ItemForNgayNTNB.Text = "Ngày NT nội bộ";
            this.ItemForNgayNTNB.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForCao
            // 
            this.ItemForCao.Control = this.CaoTextEdit;
            this.ItemForCao.Location = new System.Drawing.Point(563, 52);
            this.ItemForCao.Name = "ItemForCao";
            this.ItemForCao.Size = new System.Drawing.Size(188, 26);
            this.ItemForCao.Text = "Cao";
            this.ItemForCao.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForGioNTNB
            // 
            this.ItemForGioNTNB.Control = this.GioNTNBTextEdit;
            this.ItemForGioNTNB.Location = new System.Drawing.Point(187, 78);
            this.ItemForGioNTNB.Name = "ItemForGioNTNB";
            this.ItemForGioNTNB.Size = new System.Drawing.Size(188, 26);
            this.ItemForGioNTNB.Text = "Giờ NT nội bộ";
            this.ItemForGioNTNB.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForNgayPYC
            // 
            this.ItemForNgayPYC.Control = this.NgayPYCTextEdit;
            this.ItemForNgayPYC.Location = new System.Drawing.Point(187, 104);
            this.ItemForNgayPYC.Name = "ItemForNgayPYC";
            this.ItemForNgayPYC.Size = new System.Drawing.Size(188, 26);
            this.ItemForNgayPYC.Text = "Ngày PYC";
            this.ItemForNgayPYC.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForNgayNTXD
            // 
            this.ItemForNgayNTXD.Control = this.NgayNTXDTextEdit;
            this.ItemForNgayNTXD.Location = new System.Drawing.Point(187, 130);
            this.ItemForNgayNTXD.Name = "ItemForNgayNTXD";
            this.ItemForNgayNTXD.Size = new System.Drawing.Size(188, 26);
            this.ItemForNgayNTXD.Text = "Ngày NT xây dựng";
            this.ItemForNgayNTXD.TextSize = new System.Drawing.Size(102, 15);
            // 
            // ItemForGioNTXD
            // 
            this.ItemForGioNTXD.Control = this.GioNTXDTextEdit;
            this.ItemForGioNTXD.Location = new System.Drawing.Point(187, 156);
            this.ItemForGioNTXD.Name = "ItemForGioNTXD";
            this.ItemForGioNTXD.Size = new System.Drawing.Size(188, 26);
            this.ItemForGioNTXD.Text = "Giờ NT xây dựng";
            this.ItemForGioNTXD.TextSize = new System.Drawing.Size(102, 15);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(375, 78);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(376, 192);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForKhoiLuongHD
            // 
            this.ItemForKhoiLuongHD.Control = this.KhoiLuongHDTextEdit;
            this.ItemForKhoiLuongHD.Location = new System.Drawing.Point(187, 182);
            this.ItemForKhoiLuongHD.Name = "ItemForKhoiLuongHD";
            this.ItemForKhoiLuongHD.Size = new System.Drawing.Size(188, 26);
            this.ItemForKhoiLuongHD.Text = "Khối lượng HĐ";
            this.ItemForKhoiLuongHD.TextSize = new System.Drawing.Size(102, 15);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.danhSachSheet;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(375, 26);
            this.layoutControlItem21.Text = "Sheet";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(102, 15);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txt_DongBatDau;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(187, 26);
            this.layoutControlItem31.Text = "Dòng bắt đầu";
            this.layoutControlItem31.TextSize = new System.Drawing.Size(102, 15);
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.txt_DongKetThuc;
            this.layoutControlItem41.Location = new System.Drawing.Point(187, 234);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(188, 26);
            this.layoutControlItem41.Text = "Dòng kết thúc";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(102, 15);
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.Location = new System.Drawing.Point(0, 260);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(375, 10);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // dataLayoutControl_DuThau
            // 
            this.dataLayoutControl_DuThau.Appearance.Control.Font = new System.Drawing.Font("Arial", 9F);
            this.dataLayoutControl_DuThau.Appearance.Control.ForeColor = System.Drawing.Color.DarkGreen;
            this.dataLayoutControl_DuThau.Appearance.Control.Options.UseFont = true;
            this.dataLayoutControl_DuThau.Appearance.Control.Options.UseForeColor = true;
            this.dataLayoutControl_DuThau.Controls.Add(this.txt_DT_STT);
            this.dataLayoutControl_DuThau.Controls.Add(this.txt_DT_MaCT);
            this.dataLayoutControl_DuThau.Controls.Add(this.txt_TenCongTac);
            this.dataLayoutControl_DuThau.Controls.Add(this.textEdit41);
            this.dataLayoutControl_DuThau.Controls.Add(this.KhoiLuongTextEdit);
            this.dataLayoutControl_DuThau.Controls.Add(this.DonGiaTextEdit);
            this.dataLayoutControl_DuThau.Controls.Add(this.ThanhTienTextEdit);
            this.dataLayoutControl_DuThau.Controls.Add(this.txt_BatDauDuThau);
            this.dataLayoutControl_DuThau.Controls.Add(this.txt_KetThucDuThau);
            this.dataLayoutControl_DuThau.Controls.Add(this.danhSachDuThaus);
            this.dataLayoutControl_DuThau.Font = new System.Drawing.Font("Arial", 9F);
            this.dataLayoutControl_DuThau.Location = new System.Drawing.Point(17, 42);
            this.dataLayoutControl_DuThau.Name = "dataLayoutControl_DuThau";
            this.dataLayoutControl_DuThau.Root = this.layoutControlGroup51;
            this.dataLayoutControl_DuThau.Size = new System.Drawing.Size(761, 280);
            this.dataLayoutControl_DuThau.TabIndex = 9;
            this.dataLayoutControl_DuThau.Text = "dataLayoutControl1";
            // 
            // txt_DT_STT
            // 
            this.txt_DT_STT.Location = new System.Drawing.Point(94, 4);
            this.txt_DT_STT.Name = "txt_DT_STT";
            this.txt_DT_STT.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_DT_STT.Properties.Appearance.Options.UseFont = true;
            this.txt_DT_STT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_DT_STT.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txt_DT_STT.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.txt_DT_STT.Properties.MaskSettings.Set("mask", "L");
            this.txt_DT_STT.Size = new System.Drawing.Size(69, 22);
            this.txt_DT_STT.StyleController = this.dataLayoutControl_DuThau;
            this.txt_DT_STT.TabIndex = 4;
            // 
            // txt_DT_MaCT
            // 
            this.txt_DT_MaCT.Location = new System.Drawing.Point(94, 30);
            this.txt_DT_MaCT.Name = "txt_DT_MaCT";
            this.txt_DT_MaCT.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_DT_MaCT.Properties.Appearance.Options.UseFont = true;
            this.txt_DT_MaCT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_DT_MaCT.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txt_DT_MaCT.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.txt_DT_MaCT.Properties.MaskSettings.Set("mask", "L");
            this.txt_DT_MaCT.Size = new System.Drawing.Size(69, 22);
            this.txt_DT_MaCT.StyleController = this.dataLayoutControl_DuThau;
            this.txt_DT_MaCT.TabIndex = 5;
            // 
            // txt_TenCongTac
            // 
            this.txt_TenCongTac.Location = new System.Drawing.Point(94, 56);
            this.txt_TenCongTac.Name = "txt_TenCongTac";
            this.txt_TenCongTac.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_TenCongTac.Properties.Appearance.Options.UseFont = true;
            this.txt_TenCongTac.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_TenCongTac.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txt_TenCongTac.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.txt_TenCongTac.Properties.MaskSettings.Set("mask", "L");
            this.txt_TenCongTac.Size = new System.Drawing.Size(69, 22);
            this.txt_TenCongTac.StyleController = this.dataLayoutControl_DuThau;
            this.txt_TenCongTac.TabIndex = 6;
            // 
            // textEdit41
            // 
            this.textEdit41.Location = new System.Drawing.Point(94, 82);
            this.textEdit41.Name = "textEdit41";
            this.textEdit41.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.textEdit41.Properties.Appearance.Options.UseFont = true;
            this.textEdit41.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.textEdit41.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.textEdit41.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.textEdit41.Properties.MaskSettings.Set("mask", "L");
            this.textEdit41.Size = new System.Drawing.Size(233, 22);
            this.textEdit41.StyleController = this.dataLayoutControl_DuThau;
            this.textEdit41.TabIndex = 7;
            // 
            // KhoiLuongTextEdit
            // 
            this.KhoiLuongTextEdit.Location = new System.Drawing.Point(257, 4);
            this.KhoiLuongTextEdit.Name = "KhoiLuongTextEdit";
            this.KhoiLuongTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.KhoiLuongTextEdit.Properties.Appearance.Options.UseFont = true;
            this.KhoiLuongTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.KhoiLuongTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.KhoiLuongTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.KhoiLuongTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.KhoiLuongTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.KhoiLuongTextEdit.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.KhoiLuongTextEdit.Properties.MaskSettings.Set("mask", "L");
            this.KhoiLuongTextEdit.Size = new System.Drawing.Size(70, 22);
            this.KhoiLuongTextEdit.StyleController = this.dataLayoutControl_DuThau;
            this.KhoiLuongTextEdit.TabIndex = 8;
            // 
            // DonGiaTextEdit
            // 
            this.DonGiaTextEdit.Location = new System.Drawing.Point(257, 30);
            this.DonGiaTextEdit.Name = "DonGiaTextEdit";
            this.DonGiaTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.DonGiaTextEdit.Properties.Appearance.Options.UseFont = true;
            this.DonGiaTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.DonGiaTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.DonGiaTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.DonGiaTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.DonGiaTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.DonGiaTextEdit.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.DonGiaTextEdit.Properties.MaskSettings.Set("mask", "L");
            this.DonGiaTextEdit.Size = new System.Drawing.Size(70, 22);
            this.DonGiaTextEdit.StyleController = this.dataLayoutControl_DuThau;
            this.DonGiaTextEdit.TabIndex = 9;
            // 
            // ThanhTienTextEdit
            // 
            this.ThanhTienTextEdit.Location = new System.Drawing.Point(257, 56);
            this.ThanhTienTextEdit.Name = "ThanhTienTextEdit";
            this.ThanhTienTextEdit.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.ThanhTienTextEdit.Properties.Appearance.Options.UseFont = true;
            this.ThanhTienTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.ThanhTienTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ThanhTienTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ThanhTienTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.ThanhTienTextEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.ThanhTienTextEdit.Properties.MaskSettings.Set("placeholder", ((char)(0)));
            this.ThanhTienTextEdit.Properties.MaskSettings.Set("mask", "L");
            this.ThanhTienTextEdit.Size = new System.Drawing.Size(70, 22);
            this.ThanhTienTextEdit.StyleController = this.dataLayoutControl_DuThau;
            this.ThanhTienTextEdit.TabIndex = 10;
            // 
            // txt_BatDauDuThau
            // 
            this.txt_BatDauDuThau.Location = new System.Drawing.Point(94, 134);
            this.txt_BatDauDuThau.Name = "txt_BatDauDuThau";
            this.txt_BatDauDuThau.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_BatDauDuThau.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_BatDauDuThau.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_BatDauDuThau.Properties.Appearance.Options.UseFont = true;
            this.txt_BatDauDuThau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_BatDauDuThau.Size = new System.Drawing.Size(69, 22);
            this.txt_BatDauDuThau.StyleController = this.dataLayoutControl_DuThau;
            this.txt_BatDauDuThau.TabIndex = 12;
            // 
            // txt_KetThucDuThau
            // 
            this.txt_KetThucDuThau.Location = new System.Drawing.Point(257, 134);
            this.txt_KetThucDuThau.Name = "txt_KetThucDuThau";
            this.txt_KetThucDuThau.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_KetThucDuThau.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.txt_KetThucDuThau.Properties.Appearance.Options.UseBorderColor = true;
            this.txt_KetThucDuThau.Properties.Appearance.Options.UseFont = true;
            this.txt_KetThucDuThau.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt_KetThucDuThau.Size = new System.Drawing.Size(70, 22);
            this.txt_KetThucDuThau.StyleController = this.dataLayoutControl_DuThau;
            this.txt_KetThucDuThau.TabIndex = 13;
            // 
            // danhSachDuThaus
            // 
            this.danhSachDuThaus.Location = new System.Drawing.Point(94, 108);
            this.danhSachDuThaus.Name = "danhSachDuThaus";
            this.danhSachDuThaus.Properties.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.danhSachDuThaus.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
            this.danhSachDuThaus.Properties.Appearance.Options.UseBorderColor = true;
            this.danhSachDuThaus.Properties.Appearance.Options.UseFont = true;
            this.danhSachDuThaus.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.danhSachDuThaus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.danhSachDuThaus.Size = new System.Drawing.Size(233, 22);
            this.danhSachDuThaus.StyleController = this.dataLayoutControl_DuThau;
            this.danhSachDuThaus.TabIndex = 11;
            // 
            // layoutControlGroup51
            // 
            this.layoutControlGroup51.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup51.GroupBordersVisible = false;
            this.layoutControlGroup51.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutControlGroup51.Name = "layoutControlGroup51";
            this.layoutControlGroup51.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup51.Size = new System.Drawing.Size(761, 280);
            this.layoutControlGroup51.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AllowDrawBackground = false;
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceGroup.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.AppearanceGroup.Options.UseForeColor = true;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSTT1,
            this.ItemForMaCongTac1,
            this.ItemForTenCongTac1,
            this.ItemForDonVi1,
            this.emptySpaceItem5,
            this.ItemForKhoiLuong,
            this.ItemForDonGia,
            this.ItemForThanhTien,
            this.layoutControlItem101,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(757, 276);
            // 
            // ItemForSTT1
            // 
            this.ItemForSTT1.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForSTT1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForSTT1.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForSTT1.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForSTT1.Control = this.txt_DT_STT;
            this.ItemForSTT1.Location = new System.Drawing.Point(0, 0);
            this.ItemForSTT1.Name = "ItemForSTT1";
            this.ItemForSTT1.Size = new System.Drawing.Size(163, 26);
            this.ItemForSTT1.Text = "STT";
            this.ItemForSTT1.TextSize = new System.Drawing.Size(78, 15);
            // 
            // ItemForMaCongTac1
            // 
            this.ItemForMaCongTac1.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForMaCongTac1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForMaCongTac1.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForMaCongTac1.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForMaCongTac1.Control = this.txt_DT_MaCT;
            this.ItemForMaCongTac1.Location = new System.Drawing.Point(0, 26);
            this.ItemForMaCongTac1.Name = "ItemForMaCongTac1";
            this.ItemForMaCongTac1.Size = new System.Drawing.Size(163, 26);
            this.ItemForMaCongTac1.Text = "Mã công tác";
            this.ItemForMaCongTac1.TextSize = new System.Drawing.Size(78, 15);
            // 
            // ItemForTenCongTac1
            // 
            this.ItemForTenCongTac1.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForTenCongTac1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForTenCongTac1.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForTenCongTac1.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForTenCongTac1.Control = this.txt_TenCongTac;
            this.ItemForTenCongTac1.Location = new System.Drawing.Point(0, 52);
            this.ItemForTenCongTac1.Name = "ItemForTenCongTac1";
            this.ItemForTenCongTac1.Size = new System.Drawing.Size(163, 26);
            this.ItemForTenCongTac1.Text = "Tên công tác";
            this.ItemForTenCongTac1.TextSize = new System.Drawing.Size(78, 15);
            // 
            // ItemForDonVi1
            // 
            this.ItemForDonVi1.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForDonVi1.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForDonVi1.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForDonVi1.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForDonVi1.Control = this.textEdit41;
            this.ItemForDonVi1.Location = new System.Drawing.Point(0, 78);
            this.ItemForDonVi1.Name = "ItemForDonVi1";
            this.ItemForDonVi1.Size = new System.Drawing.Size(327, 26);
            this.ItemForDonVi1.Text = "Đơn vị";
            this.ItemForDonVi1.TextSize = new System.Drawing.Size(78, 15);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(327, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(430, 276);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForKhoiLuong
            // 
            this.ItemForKhoiLuong.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForKhoiLuong.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForKhoiLuong.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForKhoiLuong.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForKhoiLuong.Control = this.KhoiLuongTextEdit;
            this.ItemForKhoiLuong.Location = new System.Drawing.Point(163, 0);
            this.ItemForKhoiLuong.Name = "ItemForKhoiLuong";
            this.ItemForKhoiLuong.Size = new System.Drawing.Size(164, 26);
            this.ItemForKhoiLuong.Text = "Khối lượng";
            this.ItemForKhoiLuong.TextSize = new System.Drawing.Size(78, 15);
            // 
            // ItemForDonGia
            // 
            this.ItemForDonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForDonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForDonGia.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForDonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForDonGia.Control = this.DonGiaTextEdit;
            this.ItemForDonGia.Location = new System.Drawing.Point(163, 26);
            this.ItemForDonGia.Name = "ItemForDonGia";
            this.ItemForDonGia.Size = new System.Drawing.Size(164, 26);
            this.ItemForDonGia.Text = "Đơn giá";
            this.ItemForDonGia.TextSize = new System.Drawing.Size(78, 15);
            // 
            // ItemForThanhTien
            // 
            this.ItemForThanhTien.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.ItemForThanhTien.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.ItemForThanhTien.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForThanhTien.AppearanceItemCaption.Options.UseForeColor = true;
            this.ItemForThanhTien.Control = this.ThanhTienTextEdit;
            this.ItemForThanhTien.Location = new System.Drawing.Point(163, 52);
            this.ItemForThanhTien.Name = "ItemForThanhTien";
            this.ItemForThanhTien.Size = new System.Drawing.Size(164, 26);
            this.ItemForThanhTien.Text = "Thành tiền";
            this.ItemForThanhTien.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutControlItem101
            // 
            this.layoutControlItem101.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem101.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem101.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem101.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem101.Control = this.danhSachDuThaus;
            this.layoutControlItem101.Location = new System.Drawing.Point(0, 104);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(327, 26);
            this.layoutControlItem101.Text = "Sheet";
            this.layoutControlItem101.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem11.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem11.Control = this.txt_BatDauDuThau;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 130);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(163, 146);
            this.layoutControlItem11.Text = "Dòng bắt đầu";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem12.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem12.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem12.Control = this.txt_KetThucDuThau;
            this.layoutControlItem12.Location = new System.Drawing.Point(163, 130);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(164, 146);
            this.layoutControlItem12.Text = "Dòng kết thúc";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(78, 15);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlSheet});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(795, 339);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // tabbedControlSheet
            // 
            this.tabbedControlSheet.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
        }

    }
}
