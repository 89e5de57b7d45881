/*
 * Sets positions, captions, editors and styling for the form's layout items; many start hidden
 * through LayoutVisibility.Never.
 */
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_ImportExcelNhieuTuyen : DevExpress.XtraEditors.XtraForm
    {
        #region ----Import dữ liệu excel-----
        /// <summary>
        /// Only assigns properties on existing fields, so the controls must be created before this
        /// runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.lci_Nhom1.Name = "lci_Nhom1";
            this.lci_Nhom1.Size = new System.Drawing.Size(195, 24);
            this.lci_Nhom1.Text = "Nhóm 1: Từ cột";
            this.lci_Nhom1.TextSize = new System.Drawing.Size(129, 13);
            this.lci_Nhom1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lci_DenCot1
            // 
            this.lci_DenCot1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DenCot1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DenCot1.Control = this.textEdit2;
            this.lci_DenCot1.Location = new System.Drawing.Point(195, 0);
            this.lci_DenCot1.Name = "lci_DenCot1";
            this.lci_DenCot1.Size = new System.Drawing.Size(195, 24);
            this.lci_DenCot1.Text = "Đến cột";
            this.lci_DenCot1.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DenCot1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lci_DonGia1
            // 
            this.lci_DonGia1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DonGia1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DonGia1.Control = this.textEdit9;
            this.lci_DonGia1.Location = new System.Drawing.Point(390, 0);
            this.lci_DonGia1.Name = "lci_DonGia1";
            this.lci_DonGia1.Size = new System.Drawing.Size(195, 24);
            this.lci_DonGia1.Text = "Đơn giá";
            this.lci_DonGia1.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DonGia1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_Nhom2
            // 
            this.lci_Nhom2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Nhom2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_Nhom2.Control = this.textEdit3;
            this.lci_Nhom2.Location = new System.Drawing.Point(0, 24);
            this.lci_Nhom2.Name = "lci_Nhom2";
            this.lci_Nhom2.Size = new System.Drawing.Size(195, 24);
            this.lci_Nhom2.Text = "Nhóm 2: Từ cột";
            this.lci_Nhom2.TextSize = new System.Drawing.Size(129, 13);
            this.lci_Nhom2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DenCot2
            // 
            this.lci_DenCot2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DenCot2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DenCot2.Control = this.textEdit4;
            this.lci_DenCot2.Location = new System.Drawing.Point(195, 24);
            this.lci_DenCot2.Name = "lci_DenCot2";
            this.lci_DenCot2.Size = new System.Drawing.Size(195, 24);
            this.lci_DenCot2.Text = "Đến cột";
            this.lci_DenCot2.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DenCot2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lci_DonGia2
            // 
            this.lci_DonGia2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DonGia2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DonGia2.Control = this.textEdit10;
            this.lci_DonGia2.Location = new System.Drawing.Point(390, 24);
            this.lci_DonGia2.Name = "lci_DonGia2";
            this.lci_DonGia2.Size = new System.Drawing.Size(195, 24);
            this.lci_DonGia2.Text = "Đơn giá";
            this.lci_DonGia2.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DonGia2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DonGia3
            // 
            this.lci_DonGia3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DonGia3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DonGia3.Control = this.textEdit11;
            this.lci_DonGia3.Location = new System.Drawing.Point(390, 48);
            this.lci_DonGia3.Name = "lci_DonGia3";
            this.lci_DonGia3.Size = new System.Drawing.Size(195, 24);
            this.lci_DonGia3.Text = "Đơn giá";
            this.lci_DonGia3.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DonGia3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lci_DenCot3
            // 
            this.lci_DenCot3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DenCot3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DenCot3.Control = this.textEdit6;
            this.lci_DenCot3.Location = new System.Drawing.Point(195, 48);
            this.lci_DenCot3.Name = "lci_DenCot3";
            this.lci_DenCot3.Size = new System.Drawing.Size(195, 24);
            this.lci_DenCot3.Text = "Đến cột";
            this.lci_DenCot3.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DenCot3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_Nhom3
            // 
            this.lci_Nhom3.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Nhom3.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_Nhom3.Control = this.textEdit5;
            this.lci_Nhom3.Location = new System.Drawing.Point(0, 48);
            this.lci_Nhom3.Name = "lci_Nhom3";
            this.lci_Nhom3.Size = new System.Drawing.Size(195, 24);
            this.lci_Nhom3.Text = "Nhóm 3: Từ cột";
            this.lci_Nhom3.TextSize = new System.Drawing.Size(129, 13);
            this.lci_Nhom3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_Nhom4
            // 
            this.lci_Nhom4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_Nhom4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_Nhom4.Control = this.textEdit7;
            this.lci_Nhom4.Location = new System.Drawing.Point(0, 72);
            this.lci_Nhom4.Name = "lci_Nhom4";
            this.lci_Nhom4.Size = new System.Drawing.Size(195, 24);
            this.lci_Nhom4.Text = "Nhóm 4: Từ cột";
            this.lci_Nhom4.TextSize = new System.Drawing.Size(129, 13);
            this.lci_Nhom4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DenCot4
            // 
            this.lci_DenCot4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DenCot4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DenCot4.Control = this.textEdit8;
            this.lci_DenCot4.Location = new System.Drawing.Point(195, 72);
            this.lci_DenCot4.Name = "lci_DenCot4";
            this.lci_DenCot4.Size = new System.Drawing.Size(195, 24);
            this.lci_DenCot4.Text = "Đến cột";
            this.lci_DenCot4.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DenCot4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // lci_DonGia4
            // 
            this.lci_DonGia4.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lci_DonGia4.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lci_DonGia4.Control = this.textEdit12;
            this.lci_DonGia4.Location = new System.Drawing.Point(390, 72);
            this.lci_DonGia4.Name = "lci_DonGia4";
            this.lci_DonGia4.Size = new System.Drawing.Size(195, 24);
            this.lci_DonGia4.Text = "Đơn giá";
            this.lci_DonGia4.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DonGia4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lci_DGHaoPhi1.Control = this.textEdit13;
            this.lci_DGHaoPhi1.Location = new System.Drawing.Point(585, 0);
            this.lci_DGHaoPhi1.Name = "lci_DGHaoPhi1";
            this.lci_DGHaoPhi1.Size = new System.Drawing.Size(215, 24);
            this.lci_DGHaoPhi1.Text = "Đơn giá hao phí";
            this.lci_DGHaoPhi1.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DGHaoPhi1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DGHaoPhi2
            // 
            this.lci_DGHaoPhi2.Control = this.textEdit14;
            this.lci_DGHaoPhi2.Location = new System.Drawing.Point(585, 24);
            this.lci_DGHaoPhi2.Name = "lci_DGHaoPhi2";
            this.lci_DGHaoPhi2.Size = new System.Drawing.Size(215, 24);
            this.lci_DGHaoPhi2.Text = "Đơn giá hao phí";
            this.lci_DGHaoPhi2.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DGHaoPhi2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DGHaoPhi3
            // 
            this.lci_DGHaoPhi3.Control = this.textEdit15;
            this.lci_DGHaoPhi3.Location = new System.Drawing.Point(585, 48);
            this.lci_DGHaoPhi3.Name = "lci_DGHaoPhi3";
            this.lci_DGHaoPhi3.Size = new System.Drawing.Size(215, 24);
            this.lci_DGHaoPhi3.Text = "Đơn giá hao phí";
            this.lci_DGHaoPhi3.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DGHaoPhi3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // lci_DGHaoPhi4
            // 
            this.lci_DGHaoPhi4.Control = this.textEdit16;
            this.lci_DGHaoPhi4.Location = new System.Drawing.Point(585, 72);
            this.lci_DGHaoPhi4.Name = "lci_DGHaoPhi4";
            this.lci_DGHaoPhi4.Size = new System.Drawing.Size(215, 24);
            this.lci_DGHaoPhi4.Text = "Đơn giá hao phí";
            this.lci_DGHaoPhi4.TextSize = new System.Drawing.Size(129, 13);
            this.lci_DGHaoPhi4.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem64
            // 
            this.layoutControlItem64.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem64.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem64.Control = this.rg_LayDuLieu;
            this.layoutControlItem64.Location = new System.Drawing.Point(431, 52);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(824, 38);
            this.layoutControlItem64.Text = "Cách lấy dữ liệu";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(129, 15);
            //
            // CongTrinh_MaCongTac
            // 
            this.CongTrinh_MaCongTac.Control = this.txtCTMaDuToan;
            this.CongTrinh_MaCongTac.Location = new System.Drawing.Point(0, 26);
            this.CongTrinh_MaCongTac.Name = "CongTrinh_MaCongTac";
            this.CongTrinh_MaCongTac.Size = new System.Drawing.Size(206, 26);
            this.CongTrinh_MaCongTac.Text = "Mã công tác";
            this.CongTrinh_MaCongTac.TextSize = new System.Drawing.Size(129, 15);
            //
            // ItemForNKTThiCong1
            // 
            this.ItemForNKTThiCong1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.ItemForNKTThiCong1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ItemForNKTThiCong1.Control = this.te_KHEnd;
            this.ItemForNKTThiCong1.Location = new System.Drawing.Point(206, 26);
            this.ItemForNKTThiCong1.Name = "ItemForNKTThiCong1";
            this.ItemForNKTThiCong1.Size = new System.Drawing.Size(225, 26);
            this.ItemForNKTThiCong1.Text = "Ngày KT Dự án";
            this.ItemForNKTThiCong1.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem65
            // 
            this.layoutControlItem65.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem65.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem65.Control = this.lUE_ToChucCaNhan;
            this.layoutControlItem65.Location = new System.Drawing.Point(431, 90);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(581, 26);
            this.layoutControlItem65.Text = "Tên công trình";
            this.layoutControlItem65.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ce_LayMotSheet;
            this.layoutControlItem7.Location = new System.Drawing.Point(1012, 90);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(243, 26);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            this.layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            //
            // layoutControlItem8
            // 
            this.layoutControlItem8.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem8.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControlItem8.Control = this.De_Begin;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(431, 26);
            this.layoutControlItem8.Text = "Ngày BĐ kế hoạch";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem14.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem14.Control = this.te_Nhom;
            this.layoutControlItem14.Location = new System.Drawing.Point(431, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem14.Text = "Ký hiệu nhóm";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem23
            // 
            this.layoutControlItem23.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem23.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem23.Control = this.te_EndNhom;
            this.layoutControlItem23.Location = new System.Drawing.Point(831, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(424, 26);
            this.layoutControlItem23.Text = "Kết thúc nhóm";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem18
            // 
            this.layoutControlItem18.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem18.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem18.Control = this.te_PhanTuyen;
            this.layoutControlItem18.Location = new System.Drawing.Point(431, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem18.Text = "Ký hiệu Tuyến";
            this.layoutControlItem18.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControlItem24.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutControlItem24.Control = this.te_EndTuyen;
            this.layoutControlItem24.Location = new System.Drawing.Point(831, 26);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(424, 26);
            this.layoutControlItem24.Text = "Kết thúc tuyến";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(129, 15);
            //
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.CongTrinh_TenCongTacTrienKhai;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(204, 26);
            this.layoutControlItem1.Text = "Tên công tác triển khai";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(129, 15);
            //
            // CongTrinh_DonGiaVLKhac
            // 
            this.CongTrinh_DonGiaVLKhac.AppearanceItemCaption.Options.UseTextOptions = true;
            this.CongTrinh_DonGiaVLKhac.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.CongTrinh_DonGiaVLKhac.Control = this.txtCTDGVatLieuKhac;
            this.CongTrinh_DonGiaVLKhac.Location = new System.Drawing.Point(204, 234);
            this.CongTrinh_DonGiaVLKhac.Name = "CongTrinh_DonGiaVLKhac";
            this.CongTrinh_DonGiaVLKhac.Size = new System.Drawing.Size(227, 26);
            this.CongTrinh_DonGiaVLKhac.Text = "Đơn giá Vât liệu khác";
            this.CongTrinh_DonGiaVLKhac.TextSize = new System.Drawing.Size(129, 15);
            //
            // dataLayoutControl_DuThau1
            //
            this.dataLayoutControl_DuThau1.Appearance.Control.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataLayoutControl_DuThau1.Appearance.Control.ForeColor = System.Drawing.Color.DarkGreen;
            this.dataLayoutControl_DuThau1.Appearance.Control.Options.UseFont = true;
            this.dataLayoutControl_DuThau1.Appearance.Control.Options.UseForeColor = true;
            this.dataLayoutControl_DuThau1.Controls.Add(this.te_TenVatTuHaoPhi);
            this.dataLayoutControl_DuThau1.Controls.Add(this.te_MaVatTuHaoPhi);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTHS);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTSTT);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTMaCongTac);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTTenCongTac);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTDonVi);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTKLVatTu);
            this.dataLayoutControl_DuThau1.Controls.Add(this.txtHPVTDonGia);
            this.dataLayoutControl_DuThau1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataLayoutControl_DuThau1.Location = new System.Drawing.Point(17, 42);
            this.dataLayoutControl_DuThau1.Name = "dataLayoutControl_DuThau1";
            this.dataLayoutControl_DuThau1.Root = this.layoutControlGroup52;
            this.dataLayoutControl_DuThau1.Size = new System.Drawing.Size(583, 383);
            this.dataLayoutControl_DuThau1.TabIndex = 9;
            this.dataLayoutControl_DuThau1.Text = "dataLayoutControl1";
            // 
            // te_TenVatTuHaoPhi
            // 
            this.te_TenVatTuHaoPhi.Location = new System.Drawing.Point(89, 212);
            this.te_TenVatTuHaoPhi.Name = "te_TenVatTuHaoPhi";
            this.te_TenVatTuHaoPhi.Properties.CharacterCasing = CharacterCasing.Upper;
            this.te_TenVatTuHaoPhi.Size = new System.Drawing.Size(490, 22);
            this.te_TenVatTuHaoPhi.StyleController = this.dataLayoutControl_DuThau1;
            this.te_TenVatTuHaoPhi.TabIndex = 16;
            // 
            // te_MaVatTuHaoPhi
            // 
            this.te_MaVatTuHaoPhi.Location = new System.Drawing.Point(89, 186);
            this.te_MaVatTuHaoPhi.Name = "te_MaVatTuHaoPhi";
            this.te_MaVatTuHaoPhi.Properties.BorderStyle = BorderStyles.Simple;
            this.te_MaVatTuHaoPhi.Properties.CharacterCasing = CharacterCasing.Upper;
            this.te_MaVatTuHaoPhi.Size = new System.Drawing.Size(490, 22);
            this.te_MaVatTuHaoPhi.StyleController = this.dataLayoutControl_DuThau1;
            this.te_MaVatTuHaoPhi.TabIndex = 15;
            // 
            // txtHPVTHS
            // 
            this.txtHPVTHS.Location = new System.Drawing.Point(89, 160);
            this.txtHPVTHS.Name = "txtHPVTHS";
            this.txtHPVTHS.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTHS.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTHS.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTHS.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTHS.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTHS.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTHS.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTHS.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTHS.TabIndex = 14;
            // 
            // txtHPVTSTT
            // 
            this.txtHPVTSTT.Location = new System.Drawing.Point(89, 4);
            this.txtHPVTSTT.Name = "txtHPVTSTT";
            this.txtHPVTSTT.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTSTT.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHPVTSTT.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTSTT.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTSTT.Properties.Appearance.Options.UseFont = true;
            this.txtHPVTSTT.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTSTT.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTSTT.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTSTT.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtHPVTSTT.Properties.MaskSettings.Set("placeholder", '\0');
            this.txtHPVTSTT.Properties.MaskSettings.Set("mask", "L");
            this.txtHPVTSTT.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTSTT.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTSTT.TabIndex = 4;
            // 
            // txtHPVTMaCongTac
            // 
            this.txtHPVTMaCongTac.Location = new System.Drawing.Point(89, 56);
            this.txtHPVTMaCongTac.Name = "txtHPVTMaCongTac";
            this.txtHPVTMaCongTac.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTMaCongTac.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHPVTMaCongTac.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTMaCongTac.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTMaCongTac.Properties.Appearance.Options.UseFont = true;
            this.txtHPVTMaCongTac.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTMaCongTac.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTMaCongTac.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTMaCongTac.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtHPVTMaCongTac.Properties.MaskSettings.Set("placeholder", '\0');
            this.txtHPVTMaCongTac.Properties.MaskSettings.Set("mask", "L");
            this.txtHPVTMaCongTac.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTMaCongTac.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTMaCongTac.TabIndex = 5;
            // 
            // txtHPVTTenCongTac
            // 
            this.txtHPVTTenCongTac.Location = new System.Drawing.Point(89, 82);
            this.txtHPVTTenCongTac.Name = "txtHPVTTenCongTac";
            this.txtHPVTTenCongTac.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTTenCongTac.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHPVTTenCongTac.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTTenCongTac.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTTenCongTac.Properties.Appearance.Options.UseFont = true;
            this.txtHPVTTenCongTac.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTTenCongTac.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTTenCongTac.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTTenCongTac.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtHPVTTenCongTac.Properties.MaskSettings.Set("placeholder", '\0');
            this.txtHPVTTenCongTac.Properties.MaskSettings.Set("mask", "L");
            this.txtHPVTTenCongTac.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTTenCongTac.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTTenCongTac.TabIndex = 6;
            // 
            // txtHPVTDonVi
            // 
            this.txtHPVTDonVi.Location = new System.Drawing.Point(89, 108);
            this.txtHPVTDonVi.Name = "txtHPVTDonVi";
            this.txtHPVTDonVi.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTDonVi.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHPVTDonVi.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTDonVi.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTDonVi.Properties.Appearance.Options.UseFont = true;
            this.txtHPVTDonVi.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTDonVi.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTDonVi.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTDonVi.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtHPVTDonVi.Properties.MaskSettings.Set("placeholder", '\0');
            this.txtHPVTDonVi.Properties.MaskSettings.Set("mask", "L");
            this.txtHPVTDonVi.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTDonVi.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTDonVi.TabIndex = 7;
            // 
            // txtHPVTKLVatTu
            // 
            this.txtHPVTKLVatTu.Location = new System.Drawing.Point(89, 30);
            this.txtHPVTKLVatTu.Name = "txtHPVTKLVatTu";
            this.txtHPVTKLVatTu.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.txtHPVTKLVatTu.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHPVTKLVatTu.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTKLVatTu.Properties.Appearance.Options.UseBackColor = true;
            this.txtHPVTKLVatTu.Properties.Appearance.Options.UseFont = true;
            this.txtHPVTKLVatTu.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTKLVatTu.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHPVTKLVatTu.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.txtHPVTKLVatTu.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTKLVatTu.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTKLVatTu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHPVTKLVatTu.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtHPVTKLVatTu.Properties.MaskSettings.Set("placeholder", '\0');
            this.txtHPVTKLVatTu.Properties.MaskSettings.Set("mask", "L");
            this.txtHPVTKLVatTu.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTKLVatTu.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTKLVatTu.TabIndex = 8;
            // 
            // txtHPVTDonGia
            // 
            this.txtHPVTDonGia.Location = new System.Drawing.Point(89, 134);
            this.txtHPVTDonGia.Name = "txtHPVTDonGia";
            this.txtHPVTDonGia.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHPVTDonGia.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtHPVTDonGia.Properties.Appearance.Options.UseFont = true;
            this.txtHPVTDonGia.Properties.Appearance.Options.UseForeColor = true;
            this.txtHPVTDonGia.Properties.BorderStyle = BorderStyles.Simple;
            this.txtHPVTDonGia.Properties.CharacterCasing = CharacterCasing.Upper;
            this.txtHPVTDonGia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtHPVTDonGia.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtHPVTDonGia.Properties.MaskSettings.Set("placeholder", '\0');
            this.txtHPVTDonGia.Properties.MaskSettings.Set("mask", "L");
            this.txtHPVTDonGia.Size = new System.Drawing.Size(490, 22);
            this.txtHPVTDonGia.StyleController = this.dataLayoutControl_DuThau1;
            this.txtHPVTDonGia.TabIndex = 9;
            // 
            // layoutControlGroup52
            // 
            this.layoutControlGroup52.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup52.GroupBordersVisible = false;
            this.layoutControlGroup52.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.lcg_HaoPhi1 });
            this.layoutControlGroup52.Name = "Root";
            this.layoutControlGroup52.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup52.Size = new System.Drawing.Size(583, 383);
            this.layoutControlGroup52.TextVisible = false;
            // 
            // lcg_HaoPhi1
            // 
            this.lcg_HaoPhi1.AllowDrawBackground = false;
            this.lcg_HaoPhi1.AppearanceGroup.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lcg_HaoPhi1.AppearanceGroup.ForeColor = System.Drawing.Color.DarkGreen;
            this.lcg_HaoPhi1.AppearanceGroup.Options.UseFont = true;
            this.lcg_HaoPhi1.AppearanceGroup.Options.UseForeColor = true;
            this.lcg_HaoPhi1.GroupBordersVisible = false;
            this.lcg_HaoPhi1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.HaoPhi_STT,
            this.HaoPhi_MaCongTac,
            this.HaoPhi_TenCongTac,
            this.HaoPhi_DonVi,
            this.HaoPhi_KhoiLuong,
            this.HaoPhi_DonGia,
            this.emptySpaceItem3,
            this.HaoPhi_HeSo,
            this.HaoPhi_MaVatLieu,
            this.HaoPhi_TenVatTu});
            this.lcg_HaoPhi1.Location = new System.Drawing.Point(0, 0);
            this.lcg_HaoPhi1.Name = "lcg_HaoPhi1";
            this.lcg_HaoPhi1.Size = new System.Drawing.Size(579, 379);
            // 
            // HaoPhi_STT
            // 
            this.HaoPhi_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HaoPhi_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_STT.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_STT.Control = this.txtHPVTSTT;
            this.HaoPhi_STT.Location = new System.Drawing.Point(0, 0);
            this.HaoPhi_STT.Name = "HaoPhi_STT";
            this.HaoPhi_STT.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_STT.Text = "STT";
            this.HaoPhi_STT.TextSize = new System.Drawing.Size(73, 15);
            // 
            // HaoPhi_MaCongTac
            // 
            this.HaoPhi_MaCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HaoPhi_MaCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_MaCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_MaCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_MaCongTac.Control = this.txtHPVTMaCongTac;
            this.HaoPhi_MaCongTac.Location = new System.Drawing.Point(0, 52);
            this.HaoPhi_MaCongTac.Name = "HaoPhi_MaCongTac";
            this.HaoPhi_MaCongTac.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_MaCongTac.Text = "Mã công tác";
            this.HaoPhi_MaCongTac.TextSize = new System.Drawing.Size(73, 15);
            // 
            // HaoPhi_TenCongTac
            // 
            this.HaoPhi_TenCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HaoPhi_TenCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_TenCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_TenCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_TenCongTac.Control = this.txtHPVTTenCongTac;
            this.HaoPhi_TenCongTac.Location = new System.Drawing.Point(0, 78);
            this.HaoPhi_TenCongTac.Name = "HaoPhi_TenCongTac";
            this.HaoPhi_TenCongTac.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_TenCongTac.Text = "Tên công tác";
            this.HaoPhi_TenCongTac.TextSize = new System.Drawing.Size(73, 15);
            // 
            // HaoPhi_DonVi
            // 
            this.HaoPhi_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HaoPhi_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DonVi.Control = this.txtHPVTDonVi;
            this.HaoPhi_DonVi.Location = new System.Drawing.Point(0, 104);
            this.HaoPhi_DonVi.Name = "HaoPhi_DonVi";
            this.HaoPhi_DonVi.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_DonVi.Text = "Đơn vị";
            this.HaoPhi_DonVi.TextSize = new System.Drawing.Size(73, 15);
            // 
            // HaoPhi_KhoiLuong
            // 
            this.HaoPhi_KhoiLuong.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HaoPhi_KhoiLuong.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_KhoiLuong.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_KhoiLuong.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_KhoiLuong.Control = this.txtHPVTKLVatTu;
            this.HaoPhi_KhoiLuong.Location = new System.Drawing.Point(0, 26);
            this.HaoPhi_KhoiLuong.Name = "HaoPhi_KhoiLuong";
            this.HaoPhi_KhoiLuong.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_KhoiLuong.Text = "Khối lượng";
            this.HaoPhi_KhoiLuong.TextSize = new System.Drawing.Size(73, 15);
            this.HaoPhi_KhoiLuong.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // HaoPhi_DonGia
            // 
            this.HaoPhi_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HaoPhi_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DonGia.Control = this.txtHPVTDonGia;
            this.HaoPhi_DonGia.Location = new System.Drawing.Point(0, 130);
            this.HaoPhi_DonGia.Name = "HaoPhi_DonGia";
            this.HaoPhi_DonGia.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_DonGia.Text = "Đơn giá";
            this.HaoPhi_DonGia.TextSize = new System.Drawing.Size(73, 15);
            this.HaoPhi_DonGia.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 234);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(579, 145);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // HaoPhi_HeSo
            // 
            this.HaoPhi_HeSo.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_HeSo.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_HeSo.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_HeSo.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_HeSo.Control = this.txtHPVTHS;
            this.HaoPhi_HeSo.Location = new System.Drawing.Point(0, 156);
            this.HaoPhi_HeSo.Name = "HaoPhi_HeSo";
            this.HaoPhi_HeSo.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_HeSo.Text = "Hệ số vật tư";
            this.HaoPhi_HeSo.TextSize = new System.Drawing.Size(73, 15);
            // 
            // HaoPhi_MaVatLieu
            // 
            this.HaoPhi_MaVatLieu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_MaVatLieu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_MaVatLieu.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_MaVatLieu.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_MaVatLieu.Control = this.te_MaVatTuHaoPhi;
            this.HaoPhi_MaVatLieu.Location = new System.Drawing.Point(0, 182);
            this.HaoPhi_MaVatLieu.Name = "HaoPhi_MaVatLieu";
            this.HaoPhi_MaVatLieu.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_MaVatLieu.Text = "Mã vật tư";
            this.HaoPhi_MaVatLieu.TextSize = new System.Drawing.Size(73, 15);
            // 
            // HaoPhi_TenVatTu
            // 
            this.HaoPhi_TenVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_TenVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_TenVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_TenVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_TenVatTu.Control = this.te_TenVatTuHaoPhi;
            this.HaoPhi_TenVatTu.Location = new System.Drawing.Point(0, 208);
            this.HaoPhi_TenVatTu.Name = "HaoPhi_TenVatTu";
            this.HaoPhi_TenVatTu.Size = new System.Drawing.Size(579, 26);
            this.HaoPhi_TenVatTu.Text = "Tên vật tư";
            this.HaoPhi_TenVatTu.TextSize = new System.Drawing.Size(73, 15);
            // 
            // txt_VT_STT
            // 
            this.txt_VT_STT.Location = new System.Drawing.Point(151, 42);
            this.txt_VT_STT.Name = "txt_VT_STT";
            this.txt_VT_STT.Properties.BorderStyle = BorderStyles.Simple;
            this.txt_VT_STT.Properties.CharacterCasing = CharacterCasing.Upper;
        }
        #endregion
    }
}
