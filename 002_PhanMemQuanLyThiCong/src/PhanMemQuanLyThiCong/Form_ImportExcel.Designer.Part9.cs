
/*
 * Places editor controls into captioned DevExpress layout rows, grouped by bid, estimate, material
 * consumption, labor, machinery and materials sheets.
 */
namespace PhanMemQuanLyThiCong
{
    public partial class Form_ImportExcel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Every referenced layout item and control must already be constructed, or these
        /// assignments throw.
        /// </summary>
        private void InitializeComponentPart9()
        {
            this.DuThau_DonVi.Location = new System.Drawing.Point(0, 96);
            this.DuThau_DonVi.Name = "DuThau_DonVi";
            this.DuThau_DonVi.Size = new System.Drawing.Size(560, 24);
            this.DuThau_DonVi.Text = "Đơn vị";
            this.DuThau_DonVi.TextSize = new System.Drawing.Size(198, 15);
            this.layoutControlItem56.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem56.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem56.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem56.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem56.Control = this.cbb_sheet;
            this.layoutControlItem56.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(562, 312);
            this.layoutControlItem56.Text = "Sheet Dự Thầu";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuThau_STT
            // 
            this.DuThau_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_STT.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_STT.Control = this.txt_STT;
            this.DuThau_STT.Location = new System.Drawing.Point(0, 0);
            this.DuThau_STT.Name = "DuThau_STT";
            this.DuThau_STT.Size = new System.Drawing.Size(560, 24);
            this.DuThau_STT.Text = "STT";
            this.DuThau_STT.TextSize = new System.Drawing.Size(198, 15);


            // 
            // DuThau_MaCongTac
            // 
            this.DuThau_MaCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_MaCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_MaCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_MaCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_MaCongTac.Control = this.txt_macongtac;
            this.DuThau_MaCongTac.Location = new System.Drawing.Point(0, 48);
            this.DuThau_MaCongTac.Name = "DuThau_MaCongTac";
            this.DuThau_MaCongTac.Size = new System.Drawing.Size(560, 24);
            this.DuThau_MaCongTac.Text = "Mã công tác";
            this.DuThau_MaCongTac.TextSize = new System.Drawing.Size(198, 15);


            // 
            // DuThau_TenCongTac
            // 
            this.DuThau_TenCongTac.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_TenCongTac.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_TenCongTac.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_TenCongTac.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_TenCongTac.Control = this.txt_tencongtac_HD;
            this.DuThau_TenCongTac.Location = new System.Drawing.Point(0, 72);
            this.DuThau_TenCongTac.Name = "DuThau_TenCongTac";
            this.DuThau_TenCongTac.Size = new System.Drawing.Size(560, 24);
            this.DuThau_TenCongTac.Text = "Tên công tác";
            this.DuThau_TenCongTac.TextSize = new System.Drawing.Size(198, 15);


            // 
            // DuThau_KhoiLuong
            // 
            this.DuThau_KhoiLuong.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_KhoiLuong.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_KhoiLuong.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_KhoiLuong.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_KhoiLuong.Control = this.txt_klduthau;
            this.DuThau_KhoiLuong.Location = new System.Drawing.Point(0, 120);
            this.DuThau_KhoiLuong.Name = "DuThau_KhoiLuong";
            this.DuThau_KhoiLuong.Size = new System.Drawing.Size(560, 24);
            this.DuThau_KhoiLuong.Text = "Khối lượng dự thầu";
            this.DuThau_KhoiLuong.TextSize = new System.Drawing.Size(198, 15);


            // 
            // DuThau_KhoiLuongChiTiet
            // 
            this.DuThau_KhoiLuongChiTiet.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_KhoiLuongChiTiet.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_KhoiLuongChiTiet.Control = this.txt_klduthauCT;
            this.DuThau_KhoiLuongChiTiet.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuThau_KhoiLuongChiTiet.CustomizationFormText = "Đơn giá HĐ";
            this.DuThau_KhoiLuongChiTiet.Location = new System.Drawing.Point(0, 144);
            this.DuThau_KhoiLuongChiTiet.Name = "DuThau_KhoiLuongChiTiet";
            this.DuThau_KhoiLuongChiTiet.Size = new System.Drawing.Size(560, 26);
            this.DuThau_KhoiLuongChiTiet.Text = "Khối lượng chi tiết";
            this.DuThau_KhoiLuongChiTiet.TextSize = new System.Drawing.Size(198, 15);


            // 
            // DuThau_STTND
            // 
            this.DuThau_STTND.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_STTND.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_STTND.Control = this.txt_STTND;
            this.DuThau_STTND.Location = new System.Drawing.Point(0, 24);
            this.DuThau_STTND.Name = "DuThau_STTND";
            this.DuThau_STTND.Size = new System.Drawing.Size(560, 24);
            this.DuThau_STTND.Text = "STTND";
            this.DuThau_STTND.TextSize = new System.Drawing.Size(198, 15);


            // 
            // DuThau_TTDocVao
            // 
            this.DuThau_TTDocVao.Control = this.te_TTDocVaoDuThau;
            this.DuThau_TTDocVao.Location = new System.Drawing.Point(0, 194);
            this.DuThau_TTDocVao.Name = "DuThau_TTDocVao";
            this.DuThau_TTDocVao.Size = new System.Drawing.Size(560, 118);
            this.DuThau_TTDocVao.Text = "Thành tiền đọc vào";
            this.DuThau_TTDocVao.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuThau_DonGia
            // 
            this.DuThau_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.DuThau_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.DuThau_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.DuThau_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.DuThau_DonGia.Control = this.txt_dongiaduthau;
            this.DuThau_DonGia.Location = new System.Drawing.Point(0, 170);
            this.DuThau_DonGia.Name = "DuThau_DonGia";
            this.DuThau_DonGia.Size = new System.Drawing.Size(560, 24);
            this.DuThau_DonGia.Text = "Đơn giá dự thầu";
            this.DuThau_DonGia.TextSize = new System.Drawing.Size(198, 15);


            // 
            // lcg_ChiTietDuToan
            // 
            this.lcg_ChiTietDuToan.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.DuToan_STT,
            this.layoutControlItem59,
            this.DuToan_MaCongTac,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.DuToan_TenCongTac,
            this.DuToan_DonVi,
            this.DuToan_KhoiLuong,
            this.DuToan_DonGiaNC,
            this.DuToan_DonGiaMay,
            this.DuToan_DonGiaVL,
            this.DuToan_DonGiaHD,
            this.layoutControlItem28,
            this.layoutControlItem33,
            this.layoutControlItem29});
            this.lcg_ChiTietDuToan.Location = new System.Drawing.Point(0, 0);
            this.lcg_ChiTietDuToan.Name = "lcg_ChiTietDuToan";
            this.lcg_ChiTietDuToan.Size = new System.Drawing.Size(1122, 312);
            this.lcg_ChiTietDuToan.Text = "Chi tiết dự toán";
            this.lcg_ChiTietDuToan.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // DuToan_STT
            // 
            this.DuToan_STT.Control = this.te_DuToan_STT;
            this.DuToan_STT.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_STT.CustomizationFormText = "STT";
            this.DuToan_STT.Location = new System.Drawing.Point(0, 0);
            this.DuToan_STT.Name = "DuToan_STT";
            this.DuToan_STT.Size = new System.Drawing.Size(561, 26);
            this.DuToan_STT.Text = "STT";
            this.DuToan_STT.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.cbe_DuToan;
            this.layoutControlItem59.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem59.CustomizationFormText = "Sheet";
            this.layoutControlItem59.Location = new System.Drawing.Point(561, 0);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(561, 26);
            this.layoutControlItem59.Text = "Sheet dự toán";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_MaCongTac
            // 
            this.DuToan_MaCongTac.Control = this.te_DuToan_MaHieu;
            this.DuToan_MaCongTac.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_MaCongTac.CustomizationFormText = "Mã công tác";
            this.DuToan_MaCongTac.Location = new System.Drawing.Point(0, 26);
            this.DuToan_MaCongTac.Name = "DuToan_MaCongTac";
            this.DuToan_MaCongTac.Size = new System.Drawing.Size(561, 26);
            this.DuToan_MaCongTac.Text = "Mã công tác";
            this.DuToan_MaCongTac.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.te_DuToanKHBegin;
            this.layoutControlItem34.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem34.CustomizationFormText = "Ngày BĐ Dự án";
            this.layoutControlItem34.Location = new System.Drawing.Point(561, 26);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(280, 286);
            this.layoutControlItem34.Text = "Ngày BĐ Dự án";
            this.layoutControlItem34.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.te_DuToanKHEnd;
            this.layoutControlItem35.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem35.CustomizationFormText = "Ngày KT Dự án";
            this.layoutControlItem35.Location = new System.Drawing.Point(841, 26);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(281, 286);
            this.layoutControlItem35.Text = "Ngày KT Dự án";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_TenCongTac
            // 
            this.DuToan_TenCongTac.Control = this.te_DuToan_TenCongTac;
            this.DuToan_TenCongTac.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_TenCongTac.CustomizationFormText = "Tên công tác";
            this.DuToan_TenCongTac.Location = new System.Drawing.Point(0, 52);
            this.DuToan_TenCongTac.Name = "DuToan_TenCongTac";
            this.DuToan_TenCongTac.Size = new System.Drawing.Size(561, 26);
            this.DuToan_TenCongTac.Text = "Tên công tác";
            this.DuToan_TenCongTac.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_DonVi
            // 
            this.DuToan_DonVi.Control = this.te_DuToanDonVi;
            this.DuToan_DonVi.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_DonVi.CustomizationFormText = "Đơn vị";
            this.DuToan_DonVi.Location = new System.Drawing.Point(0, 78);
            this.DuToan_DonVi.Name = "DuToan_DonVi";
            this.DuToan_DonVi.Size = new System.Drawing.Size(561, 26);
            this.DuToan_DonVi.Text = "Đơn vị";
            this.DuToan_DonVi.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_KhoiLuong
            // 
            this.DuToan_KhoiLuong.AppearanceItemCaption.Options.UseTextOptions = true;
            this.DuToan_KhoiLuong.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.DuToan_KhoiLuong.Control = this.te_DuToanKL;
            this.DuToan_KhoiLuong.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_KhoiLuong.CustomizationFormText = "Khối lượng HĐ";
            this.DuToan_KhoiLuong.Location = new System.Drawing.Point(0, 104);
            this.DuToan_KhoiLuong.Name = "DuToan_KhoiLuong";
            this.DuToan_KhoiLuong.Size = new System.Drawing.Size(561, 26);
            this.DuToan_KhoiLuong.Text = "Khối lượng HĐ";
            this.DuToan_KhoiLuong.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_DonGiaNC
            // 
            this.DuToan_DonGiaNC.Control = this.te_DuToanDonGiaNC;
            this.DuToan_DonGiaNC.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_DonGiaNC.CustomizationFormText = "Đơn giá nhân công";
            this.DuToan_DonGiaNC.Location = new System.Drawing.Point(0, 130);
            this.DuToan_DonGiaNC.Name = "DuToan_DonGiaNC";
            this.DuToan_DonGiaNC.Size = new System.Drawing.Size(561, 26);
            this.DuToan_DonGiaNC.Text = "Đơn giá nhân công";
            this.DuToan_DonGiaNC.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_DonGiaMay
            // 
            this.DuToan_DonGiaMay.Control = this.te_DuToanDonGiaMay;
            this.DuToan_DonGiaMay.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_DonGiaMay.CustomizationFormText = "Đơn giá máy";
            this.DuToan_DonGiaMay.Location = new System.Drawing.Point(0, 156);
            this.DuToan_DonGiaMay.Name = "DuToan_DonGiaMay";
            this.DuToan_DonGiaMay.Size = new System.Drawing.Size(561, 26);
            this.DuToan_DonGiaMay.Text = "Đơn giá máy";
            this.DuToan_DonGiaMay.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_DonGiaVL
            // 
            this.DuToan_DonGiaVL.Control = this.te_DuToanDonGiaVL;
            this.DuToan_DonGiaVL.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_DonGiaVL.CustomizationFormText = "Đơn giá Vật liệu";
            this.DuToan_DonGiaVL.Location = new System.Drawing.Point(0, 182);
            this.DuToan_DonGiaVL.Name = "DuToan_DonGiaVL";
            this.DuToan_DonGiaVL.Size = new System.Drawing.Size(561, 26);
            this.DuToan_DonGiaVL.Text = "Đơn giá Vật liệu";
            this.DuToan_DonGiaVL.TextSize = new System.Drawing.Size(198, 15);
            // 
            // DuToan_DonGiaHD
            // 
            this.DuToan_DonGiaHD.Control = this.te_DuToanDonGiaHD;
            this.DuToan_DonGiaHD.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.DuToan_DonGiaHD.CustomizationFormText = "Đơn giá HĐ";
            this.DuToan_DonGiaHD.Location = new System.Drawing.Point(0, 208);
            this.DuToan_DonGiaHD.Name = "DuToan_DonGiaHD";
            this.DuToan_DonGiaHD.Size = new System.Drawing.Size(561, 26);
            this.DuToan_DonGiaHD.Text = "Đơn giá HĐ";
            this.DuToan_DonGiaHD.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.te_DuToanLyTrinh;
            this.layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem28.CustomizationFormText = "Lý trình cao độ";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 234);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(561, 26);
            this.layoutControlItem28.Text = "Lý trình cao độ";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.De_DuToanEnd;
            this.layoutControlItem33.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem33.CustomizationFormText = "Ngày KT kế hoạch";
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 260);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(280, 52);
            this.layoutControlItem33.Text = "Ngày KT kế hoạch";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.De_DuToanBegin;
            this.layoutControlItem29.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem29.CustomizationFormText = "Ngày BĐ kế hoạch";
            this.layoutControlItem29.Location = new System.Drawing.Point(280, 260);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(281, 52);
            this.layoutControlItem29.Text = "Ngày BĐ kế hoạch";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(198, 15);
            // 
            // lcg_HaoPhi
            // 
            this.lcg_HaoPhi.CustomizationFormText = "Dự thầu";
            this.lcg_HaoPhi.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem19,
            this.HaoPhi_DinhMucNC,
            this.HaoPhi_DinhMucMTC,
            this.HaoPhi_DinhMucVL,
            this.layoutControlItem47,
            this.layoutControlItem54,
            this.layoutControlItem53,
            this.HaoPhi_DonGiaVL,
            this.HaoPhi_DonGiaNC,
            this.HaoPhi_DonGiaMay});
            this.lcg_HaoPhi.Location = new System.Drawing.Point(0, 0);
            this.lcg_HaoPhi.Name = "lcg_HaoPhi";
            this.lcg_HaoPhi.OptionsItemText.TextToControlDistance = 3;
            this.lcg_HaoPhi.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.lcg_HaoPhi.Size = new System.Drawing.Size(1122, 312);
            this.lcg_HaoPhi.Text = "Hao phí vật tư";
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.dataLayoutControl_DuThau1;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(521, 312);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;

            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem19.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem19.Control = this.cboHPVTtenSheet;
            this.layoutControlItem19.Location = new System.Drawing.Point(521, 222);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(601, 90);
            this.layoutControlItem19.Text = "Sheet Hao Phí Vật Tư";
            this.layoutControlItem19.TextSize = new System.Drawing.Size(198, 15);

            // 
            // HaoPhi_DinhMucNC
            // 
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_DinhMucNC.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DinhMucNC.Control = this.txtHPVTHS_NhanCong;
            this.HaoPhi_DinhMucNC.Location = new System.Drawing.Point(521, 0);
            this.HaoPhi_DinhMucNC.Name = "HaoPhi_DinhMucNC";
            this.HaoPhi_DinhMucNC.Size = new System.Drawing.Size(601, 24);
            this.HaoPhi_DinhMucNC.Text = "Định mức chuẩn NC";
            this.HaoPhi_DinhMucNC.TextSize = new System.Drawing.Size(198, 15);

            // 
            // HaoPhi_DinhMucMTC
            // 
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.Options.UseFont = true;
            this.HaoPhi_DinhMucMTC.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DinhMucMTC.Control = this.txtHPVTHS_MTC;
            this.HaoPhi_DinhMucMTC.Location = new System.Drawing.Point(521, 24);
            this.HaoPhi_DinhMucMTC.Name = "HaoPhi_DinhMucMTC";
            this.HaoPhi_DinhMucMTC.Size = new System.Drawing.Size(601, 24);
            this.HaoPhi_DinhMucMTC.Text = "Định mức chuẩn MTC";
            this.HaoPhi_DinhMucMTC.TextSize = new System.Drawing.Size(198, 15);

            // 
            // HaoPhi_DinhMucVL
            // 
            this.HaoPhi_DinhMucVL.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DinhMucVL.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DinhMucVL.Control = this.txtHPVTDMCHUAN;
            this.HaoPhi_DinhMucVL.Location = new System.Drawing.Point(521, 48);
            this.HaoPhi_DinhMucVL.Name = "HaoPhi_DinhMucVL";
            this.HaoPhi_DinhMucVL.Size = new System.Drawing.Size(601, 24);
            this.HaoPhi_DinhMucVL.Text = "Định mức chuẩn VL";
            this.HaoPhi_DinhMucVL.TextSize = new System.Drawing.Size(198, 15);

            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem47.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem47.Control = this.te_VL_ThongSoKyThuat;
            this.layoutControlItem47.Location = new System.Drawing.Point(521, 144);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(601, 26);
            this.layoutControlItem47.Text = "Thông số kỹ thuật, mô tả";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(198, 15);

            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem54.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem54.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem54.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem54.Control = this.te_VL_NCCBOQ;
            this.layoutControlItem54.Location = new System.Drawing.Point(521, 170);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(601, 26);
            this.layoutControlItem54.Text = "Nhà sản xuất/Nhà cung cấp theo BOQ";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(198, 14);

            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem53.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem53.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem53.Control = this.te_VL_NCCDeTrinh;
            this.layoutControlItem53.Location = new System.Drawing.Point(521, 196);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(601, 26);
            this.layoutControlItem53.Text = "Nhà SX/CC theo Nhà thầu đệ trình";
            this.layoutControlItem53.TextSize = new System.Drawing.Size(198, 14);

            // 
            // HaoPhi_DonGiaVL
            // 
            this.HaoPhi_DonGiaVL.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DonGiaVL.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DonGiaVL.Control = this.Te_DonGiaVL;
            this.HaoPhi_DonGiaVL.Location = new System.Drawing.Point(521, 72);
            this.HaoPhi_DonGiaVL.Name = "HaoPhi_DonGiaVL";
            this.HaoPhi_DonGiaVL.Size = new System.Drawing.Size(601, 24);
            this.HaoPhi_DonGiaVL.Text = "Đơn giá Vật liệu";
            this.HaoPhi_DonGiaVL.TextSize = new System.Drawing.Size(198, 15);
            // 
            // HaoPhi_DonGiaNC
            // 
            this.HaoPhi_DonGiaNC.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DonGiaNC.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DonGiaNC.Control = this.Te_DonGiaNC;
            this.HaoPhi_DonGiaNC.Location = new System.Drawing.Point(521, 96);
            this.HaoPhi_DonGiaNC.Name = "HaoPhi_DonGiaNC";
            this.HaoPhi_DonGiaNC.Size = new System.Drawing.Size(601, 24);
            this.HaoPhi_DonGiaNC.Text = "Đơn giá Nhân công";
            this.HaoPhi_DonGiaNC.TextSize = new System.Drawing.Size(198, 15);
            // 
            // HaoPhi_DonGiaMay
            // 
            this.HaoPhi_DonGiaMay.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.HaoPhi_DonGiaMay.AppearanceItemCaption.Options.UseForeColor = true;
            this.HaoPhi_DonGiaMay.Control = this.Te_DonGiaMay;
            this.HaoPhi_DonGiaMay.Location = new System.Drawing.Point(521, 120);
            this.HaoPhi_DonGiaMay.Name = "HaoPhi_DonGiaMay";
            this.HaoPhi_DonGiaMay.Size = new System.Drawing.Size(601, 24);
            this.HaoPhi_DonGiaMay.Text = "Đơn giá Máy";
            this.HaoPhi_DonGiaMay.TextSize = new System.Drawing.Size(198, 15);
            // 
            // lcg_Nhancong
            // 
            this.lcg_Nhancong.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.NhanCong_STT,
            this.layoutControlItem43,
            this.NhanCong_DonGia,
            this.NhanCong_MaVatTu,
            this.NhanCong_TenVatLieu,
            this.NhanCong_DonVi,
            this.layoutControlItem48});
            this.lcg_Nhancong.Location = new System.Drawing.Point(0, 0);
            this.lcg_Nhancong.Name = "lcg_Nhancong";
            this.lcg_Nhancong.Size = new System.Drawing.Size(1122, 312);
            this.lcg_Nhancong.Text = "Nhân công";
            // 
            // NhanCong_STT
            // 
            this.NhanCong_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_STT.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_STT.Control = this.txt_NC_STT;
            this.NhanCong_STT.Location = new System.Drawing.Point(0, 0);
            this.NhanCong_STT.Name = "NhanCong_STT";
            this.NhanCong_STT.Size = new System.Drawing.Size(560, 24);
            this.NhanCong_STT.Text = "Số STT";
            this.NhanCong_STT.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem43.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem43.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem43.Control = this.cbb_NC_Tensheet;
            this.layoutControlItem43.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(562, 312);
            this.layoutControlItem43.Text = "Sheet Nhân Công";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(198, 15);
            // 
            // NhanCong_DonGia
            // 
            this.NhanCong_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_DonGia.Control = this.txt_NC_Dongia;
            this.NhanCong_DonGia.Location = new System.Drawing.Point(0, 120);
            this.NhanCong_DonGia.Name = "NhanCong_DonGia";
            this.NhanCong_DonGia.Size = new System.Drawing.Size(560, 192);
            this.NhanCong_DonGia.Text = "Đơn giá";
            this.NhanCong_DonGia.TextSize = new System.Drawing.Size(198, 15);
            // 
            // NhanCong_MaVatTu
            // 
            this.NhanCong_MaVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_MaVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_MaVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_MaVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_MaVatTu.Control = this.txt_NC_Mahieu;
            this.NhanCong_MaVatTu.Location = new System.Drawing.Point(0, 24);
            this.NhanCong_MaVatTu.Name = "NhanCong_MaVatTu";
            this.NhanCong_MaVatTu.Size = new System.Drawing.Size(560, 24);
            this.NhanCong_MaVatTu.Text = "Mã hiệu";
            this.NhanCong_MaVatTu.TextSize = new System.Drawing.Size(198, 15);
            // 
            // NhanCong_TenVatLieu
            // 
            this.NhanCong_TenVatLieu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_TenVatLieu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_TenVatLieu.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_TenVatLieu.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_TenVatLieu.Control = this.txt_NC_Tenvattu;
            this.NhanCong_TenVatLieu.Location = new System.Drawing.Point(0, 48);
            this.NhanCong_TenVatLieu.Name = "NhanCong_TenVatLieu";
            this.NhanCong_TenVatLieu.Size = new System.Drawing.Size(560, 24);
            this.NhanCong_TenVatLieu.Text = "Tên nhân công";
            this.NhanCong_TenVatLieu.TextSize = new System.Drawing.Size(198, 15);
            // 
            // NhanCong_DonVi
            // 
            this.NhanCong_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.NhanCong_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.NhanCong_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.NhanCong_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.NhanCong_DonVi.Control = this.txt_NC_Donvi;
            this.NhanCong_DonVi.Location = new System.Drawing.Point(0, 72);
            this.NhanCong_DonVi.Name = "NhanCong_DonVi";
            this.NhanCong_DonVi.Size = new System.Drawing.Size(560, 24);
            this.NhanCong_DonVi.Text = "Đơn vị";
            this.NhanCong_DonVi.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem48.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem48.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem48.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem48.Control = this.txt_NC_Khoiluong;
            this.layoutControlItem48.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem48.Text = "Khối lượng ";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(198, 15);
            // 
            // lcg_MTC
            // 
            this.lcg_MTC.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.MayThiCong_STT,
            this.layoutControlItem30,
            this.MayThiCong_TenVatLieu,
            this.MayThiCong_MaVatTu,
            this.MayThiCong_DonVi,
            this.layoutControlItem36,
            this.MayThiCong_DonGia});
            this.lcg_MTC.Location = new System.Drawing.Point(0, 0);
            this.lcg_MTC.Name = "lcg_MTC";
            this.lcg_MTC.Size = new System.Drawing.Size(1122, 312);
            this.lcg_MTC.Text = "Máy thi công";
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(560, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(562, 288);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // MayThiCong_STT
            // 
            this.MayThiCong_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_STT.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_STT.Control = this.txt_MTC_STT;
            this.MayThiCong_STT.Location = new System.Drawing.Point(0, 0);
            this.MayThiCong_STT.Name = "MayThiCong_STT";
            this.MayThiCong_STT.Size = new System.Drawing.Size(560, 24);
            this.MayThiCong_STT.Text = "Số STT";
            this.MayThiCong_STT.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem30.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem30.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem30.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem30.Control = this.cbb_MTC_Tensheet;
            this.layoutControlItem30.Location = new System.Drawing.Point(560, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(562, 24);
            this.layoutControlItem30.Text = "Sheet Máy Thi Công";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(198, 15);
            // 
            // MayThiCong_TenVatLieu
            // 
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_TenVatLieu.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_TenVatLieu.Control = this.txt_MTC_Tenvatlieu;
            this.MayThiCong_TenVatLieu.Location = new System.Drawing.Point(0, 48);
            this.MayThiCong_TenVatLieu.Name = "MayThiCong_TenVatLieu";
            this.MayThiCong_TenVatLieu.Size = new System.Drawing.Size(560, 24);
            this.MayThiCong_TenVatLieu.Text = "Tên máy thi công";
            this.MayThiCong_TenVatLieu.TextSize = new System.Drawing.Size(198, 15);
            // 
            // MayThiCong_MaVatTu
            // 
            this.MayThiCong_MaVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_MaVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_MaVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_MaVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_MaVatTu.Control = this.txt_MTC_Mahieu;
            this.MayThiCong_MaVatTu.Location = new System.Drawing.Point(0, 24);
            this.MayThiCong_MaVatTu.Name = "MayThiCong_MaVatTu";
            this.MayThiCong_MaVatTu.Size = new System.Drawing.Size(560, 24);
            this.MayThiCong_MaVatTu.Text = "Mã hiệu";
            this.MayThiCong_MaVatTu.TextSize = new System.Drawing.Size(198, 15);
            // 
            // MayThiCong_DonVi
            // 
            this.MayThiCong_DonVi.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_DonVi.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_DonVi.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_DonVi.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_DonVi.Control = this.txt_MTC_Donvi;
            this.MayThiCong_DonVi.Location = new System.Drawing.Point(0, 72);
            this.MayThiCong_DonVi.Name = "MayThiCong_DonVi";
            this.MayThiCong_DonVi.Size = new System.Drawing.Size(560, 24);
            this.MayThiCong_DonVi.Text = "Đơn vị";
            this.MayThiCong_DonVi.TextSize = new System.Drawing.Size(198, 15);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem36.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem36.AppearanceItemCaption.Options.UseForeColor = true;
            this.layoutControlItem36.Control = this.txt_MTC_Khoiluong;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(560, 24);
            this.layoutControlItem36.Text = "Khối lượng";
            this.layoutControlItem36.TextSize = new System.Drawing.Size(198, 15);
            // 
            // MayThiCong_DonGia
            // 
            this.MayThiCong_DonGia.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.MayThiCong_DonGia.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.MayThiCong_DonGia.AppearanceItemCaption.Options.UseFont = true;
            this.MayThiCong_DonGia.AppearanceItemCaption.Options.UseForeColor = true;
            this.MayThiCong_DonGia.Control = this.txt_MTC_Dongia;
            this.MayThiCong_DonGia.Location = new System.Drawing.Point(0, 120);
            this.MayThiCong_DonGia.Name = "MayThiCong_DonGia";
            this.MayThiCong_DonGia.Size = new System.Drawing.Size(560, 192);
            this.MayThiCong_DonGia.Text = "Đơn giá";
            this.MayThiCong_DonGia.TextSize = new System.Drawing.Size(198, 15);
            // 
            // lcg_VatLieu
            // 
            this.lcg_VatLieu.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.VatLieu_STT,
            this.emptySpaceItem9,
            this.VatLieu_MaVatTu,
            this.VatLieu_TenVatLieu,
            this.VatLieu_DonVi,
            this.layoutControlItem26,
            this.VatLieu_KhoiLuong,
            this.VatLieu_DonGia});
            this.lcg_VatLieu.Location = new System.Drawing.Point(0, 0);
            this.lcg_VatLieu.Name = "lcg_VatLieu";
            this.lcg_VatLieu.Size = new System.Drawing.Size(1122, 312);
            this.lcg_VatLieu.Text = "Vật liệu";
            // 
            // VatLieu_STT
            // 
            this.VatLieu_STT.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_STT.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_STT.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_STT.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_STT.Control = this.txt_VT_STT;
            this.VatLieu_STT.Location = new System.Drawing.Point(0, 0);
            this.VatLieu_STT.Name = "VatLieu_STT";
            this.VatLieu_STT.Size = new System.Drawing.Size(498, 24);
            this.VatLieu_STT.Text = "Số STT";
            this.VatLieu_STT.TextSize = new System.Drawing.Size(198, 15);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(511, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(611, 288);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // VatLieu_MaVatTu
            // 
            this.VatLieu_MaVatTu.AppearanceItemCaption.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.VatLieu_MaVatTu.AppearanceItemCaption.ForeColor = System.Drawing.Color.DarkGreen;
            this.VatLieu_MaVatTu.AppearanceItemCaption.Options.UseFont = true;
            this.VatLieu_MaVatTu.AppearanceItemCaption.Options.UseForeColor = true;
            this.VatLieu_MaVatTu.Control = this.txt_VL_Mahieu;
            this.VatLieu_MaVatTu.Location = new System.Drawing.Point(0, 24);
            this.VatLieu_MaVatTu.Name = "VatLieu_MaVatTu";
        }
    }
}
