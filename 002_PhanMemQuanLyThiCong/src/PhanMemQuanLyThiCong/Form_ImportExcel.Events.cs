using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static PhanMemQuanLyThiCong.Common.Helper.ImportExcelHelper;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// "Đọc Excel": imports an estimate workbook into a new or an existing site of the project chosen in the
    /// main window, for the unit chosen there. The tabs map sheet columns (letters) to the data.
    /// </summary>
    public partial class Form_ImportExcel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>The column box the user was last in: a click on the preview fills it.</summary>
        private TextEdit te_DangChon;

        public Form_ImportExcel()
        {
            InitializeComponent();
            foreach (var te in Fcn_TextEdits(layoutControl3)) te.Enter += (s, e) => te_DangChon = (TextEdit)s;
        }

        private static IEnumerable<TextEdit> Fcn_TextEdits(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.GetType() == typeof(TextEdit)) yield return (TextEdit)c;
                else foreach (var inner in Fcn_TextEdits(c)) yield return inner;
            }
        }

        private void Form_ImportExcel_Load(object sender, EventArgs e)
        {
            Fcn_NapDuAn(SharedControls.slke_ThongTinDuAn?.EditValue as string, lUE_ToChucCaNhan, De_Begin, De_End);
            sb_ChonLaiFile_Click(null, null);
        }

        private void Form_ImportExcel_FormClosed(object sender, FormClosedEventArgs e)
        {
            te_DangChon = null;
        }

        private void sb_ChonLaiFile_Click(object sender, EventArgs e)
        {
            if (m_openFileDialog.ShowDialog() != DialogResult.OK) return;
            Fcn_MoFile(m_openFileDialog.FileName, spsheet_XemFile, hLE_File, cboCTtenSheet, cboHPVTtenSheet, cbb_sheet, cbb_NC_Tensheet, cbb_MTC_Tensheet, cbb_VL_tensheet, cbe_GiaThang, cbe_TongHop, cbe_DuToan);
        }

        /// <summary>The templates carry no column layout: the boxes stay as they are.</summary>
        private void cbe_MauCongTrinh_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void sb_Huy_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void spsheet_XemFile_Click(object sender, EventArgs e)
        {
            if (te_DangChon == null) return;
            var sheet = spsheet_XemFile.SpreadsheetControl.ActiveWorksheet;
            te_DangChon.EditValue = sheet.Columns[spsheet_XemFile.SpreadsheetControl.ActiveCell.ColumnIndex].Heading;
        }

        private void cbb_sheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fcn_XemSheet(spsheet_XemFile, cbb_sheet);
        }

        private void cboHPVTtenSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fcn_XemSheet(spsheet_XemFile, cboHPVTtenSheet);
        }

        /// <summary>Shows the chosen sheet; for the works sheet the end row becomes its last used row.</summary>
        private void cboCTtenSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender == cboCTtenSheet) Fcn_XemSheetCongTrinh(spsheet_XemFile, cboCTtenSheet, nud_congtrinh_end);
            else Fcn_XemSheet(spsheet_XemFile, (ComboBoxEdit)sender);
        }

        private void rg_LayDuLieu_SelectedIndexChanged(object sender, EventArgs e)
        {
            lUE_ToChucCaNhan.Enabled = ce_LayMotSheet.Enabled = rg_LayDuLieu.SelectedIndex == 1;
        }

        private void txt_congtrinh_stt_Validating(object sender, CancelEventArgs e)
        {
            dxValidationProvider.Validate(txt_congtrinh_stt);
        }

        /// <summary>A filled box loses its "Không để trống ô này" mark.</summary>
        private void txt_congtrinh_stt_EditValueChanged(object sender, EventArgs e)
        {
            dxValidationProvider.Validate((Control)sender);
        }

        /// <summary>
        /// "NHẬP DỮ LIỆU": checks the required columns and the row range, reads the works sheet and (unless only
        /// one sheet is read) the consumption, labour, machine and material sheets, and writes them.
        /// </summary>
        private void sb_ReadExcel_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate()) return;
            if (!Fcn_KiemTra(nud_congtrinh_begin, nud_congtrinh_end, spsheet_XemFile, cboCTtenSheet, rg_LayDuLieu, lUE_ToChucCaNhan, out var wsCongTrinh, out var codeCongTrinh)) return;
            var dongs = Fcn_DocCongTac(wsCongTrinh, (int)nud_congtrinh_begin.Value, (int)nud_congtrinh_end.Value, new CotCongTac
            {
                STT = txt_congtrinh_stt.Text, MaHieu = txtCTMaDuToan.Text, Ten = txtCTTenCongTac.Text, TenTrienKhai = CongTrinh_TenCongTacTrienKhai.Text,
                DonVi = txtCTDonVi.Text, KhoiLuong = txtCTKhoiLuong.Text, KhoiLuongDocVao = txtCTKhoiLuongDocVao.Text, DonGia = DonGiaHD.Text,
                DonGiaThiCong = CongTrinh_DonGiaTrienKhai.Text, DonGiaNhom = Te_DonGiaNhom.Text, NgayBatDau = te_KHBegin.Text, NgayKetThuc = te_KHEnd.Text,
                DonGiaThanhPhan = new[] { txtCTDGVatLieu.Text, txtCTDGNhanCong.Text, txtCTDGMay.Text, txtCTDGVatLieuKhac.Text },
            }, new KyHieu
            {
                Nhom = te_Nhom.Text, KetThucNhom = te_EndNhom.Text, PhanTuyen = te_PhanTuyen.Text, KetThucTuyen = te_EndTuyen.Text,
                DienGiai = new[] { Te_DDCT.Text, Te_DDNhom.Text, Te_DDTuyen.Text },
            });
            var vatTus = ce_LayMotSheet.Checked ? new List<VatTuDocVao>() : Fcn_DocHaoPhiVaVatTu(spsheet_XemFile, cboHPVTtenSheet, txtHPVTSTT.Text, txtHPVTMaCongTac.Text,
                Fcn_Cot(te_MaVatTuHaoPhi, txtHPVTMaCongTac), Fcn_Cot(te_TenVatTuHaoPhi, txtHPVTTenCongTac), txtHPVTDonVi.Text, txtHPVTHS.Text,
                new[] { (VatLieu, txtHPVTDMCHUAN.Text, Te_DonGiaVL.Text), (NhanCong, txtHPVTHS_NhanCong.Text, Te_DonGiaNC.Text), (MayThiCong, txtHPVTHS_MTC.Text, Te_DonGiaMay.Text) },
                (cbb_NC_Tensheet, NhanCong, new[] { txt_NC_STT, txt_NC_Mahieu, txt_NC_Tenvattu, txt_NC_Donvi, txt_NC_Khoiluong, txt_NC_Dongia }),
                (cbb_MTC_Tensheet, MayThiCong, new[] { txt_MTC_STT, txt_MTC_Mahieu, txt_MTC_Tenvatlieu, txt_MTC_Donvi, txt_MTC_Khoiluong, txt_MTC_Dongia }),
                (cbb_VL_tensheet, VatLieu, new[] { txt_VT_STT, txt_VL_Mahieu, txt_VL_TenVL, txt_VL_Donvi, txt_VL_Khoiluong, txt_VL_Dongia }));
            if (!Fcn_NhapDuToan(codeCongTrinh, Path.GetFileNameWithoutExtension(hLE_File.Text), wsCongTrinh.Name,
                De_Begin.DateTime, De_End.DateTime, dongs, vatTus)) return;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
