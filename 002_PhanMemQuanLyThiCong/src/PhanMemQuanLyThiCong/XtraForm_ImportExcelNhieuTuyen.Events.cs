/*
 * Runs a multi-route Excel import. On load it fills the project fields and asks for a file at
 * once, and the file's sheets fill the sheet combos. Changing a tab or the works combo shows the
 * matching sheet in the spreadsheet preview. The import button checks the key columns and the row
 * range, then reads the works rows. It can split those rows into up to four column groups, reads
 * the consumption and material sheets unless one sheet is taken, and writes everything in one call
 * before closing with OK. The group count is capped at 4 both here in the layout and in the
 * import, so the visible rows and the rows read stay in step.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using PhanMemQuanLyThiCong.Common.Helper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static PhanMemQuanLyThiCong.Common.Helper.ImportExcelHelper;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// "Đọc Excel" for several routes: the works of the works sheet are imported once per group of columns of
    /// "Thông tin nhóm", each group as a route of its own with the quantities and prices of its columns.
    /// </summary>
    public partial class XtraForm_ImportExcelNhieuTuyen : XtraForm
    {
        public XtraForm_ImportExcelNhieuTuyen()
        {
            InitializeComponent();
        }

        private void XtraForm_ImportExcelNhieuTuyen_Load(object sender, EventArgs e)
        {
            Fcn_NapDuAn(SharedControls.slke_ThongTinDuAn?.EditValue as string, lUE_ToChucCaNhan, De_Begin, De_End);
            // Calling the handler with null arguments opens the file dialog right after loading;
            // if the user cancels, the form stays open with no file shown.
            sb_ChonLaiFile_Click(null, null);
        }

        private void sb_ChonLaiFile_Click(object sender, EventArgs e)
        {
            if (m_openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            Fcn_MoFile(m_openFileDialog.FileName, spsheet_XemFile, hLE_File, cboCTtenSheet, cboHPVTtenSheet, cbb_sheet, cbb_NC_Tensheet, cbb_MTC_Tensheet, cbb_VL_tensheet, cbe_GiaThang);
        }

        /// <summary>Shows the works sheet; the end row becomes its last used row.</summary>
        private void cboCTtenSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fcn_XemSheetCongTrinh(spsheet_XemFile, cboCTtenSheet, nud_congtrinh_end);
        }

        private void cboHPVTtenSheet_SelectedIndexChanged(object sender, EventArgs e)
        {
            Fcn_XemSheet(spsheet_XemFile, cboHPVTtenSheet);
        }

        /// <summary>A tab shows the sheet chosen in its sheet combo.</summary>
        private void tabbedControlGroup2_SelectedPageChanged(object sender, LayoutTabPageChangedEventArgs e)
        {
            // Each layout tab maps to the combo that holds its sheet, so switching tabs previews
            // whichever sheet that tab reads from.
            var sheets = new Dictionary<LayoutGroup, ComboBoxEdit>
            {
                { layoutControlGroup8, cboCTtenSheet }, { lcg_HaoPhi, cboHPVTtenSheet }, { lcg_DuThau, cbb_sheet }, { lcg_Nhancong, cbb_NC_Tensheet },
                { lcg_MTC, cbb_MTC_Tensheet }, { lcg_VatLieu, cbb_VL_tensheet }, { lcg_GiaThang, cbe_GiaThang },
            };
            // A null page, or a page missing from the map, leaves the preview unchanged.
            if (e.Page != null && sheets.TryGetValue(e.Page, out var cbo)) Fcn_XemSheet(spsheet_XemFile, cbo);
        }

        /// <summary>"Thông tin nhóm" shows the rows of the first N (at most 4) groups.</summary>
        private void nud_SoNhom_ValueChanged(object sender, EventArgs e)
        {
            // The count is capped at 4 because only four group rows exist: a value of 6 gives 4,
            // and 0 hides the whole group panel.
            int n = (int)Math.Min(nud_SoNhom.Value, 4);
            lcg_Nhom.Visibility = n > 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
            var rows = new[]
            {
                new[] { lci_Nhom1, lci_DenCot1, lci_DonGia1, lci_DGHaoPhi1 }, new[] { lci_Nhom2, lci_DenCot2, lci_DonGia2, lci_DGHaoPhi2 },
                new[] { lci_Nhom3, lci_DenCot3, lci_DonGia3, lci_DGHaoPhi3 }, new[] { lci_Nhom4, lci_DenCot4, lci_DonGia4, lci_DGHaoPhi4 },
            };
            for (int k = 0; k < rows.Length; k++)
            {
                // Row k is shown only when k < n; for example, n = 2 shows the first two rows and
                // hides the last two.
                foreach (var item in rows[k]) item.Visibility = k < n ? LayoutVisibility.Always : LayoutVisibility.Never;
            }
        }

        private void rg_LayDuLieu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chained assignment enables both editors only when the second option (index 1) is
            // selected, and disables both otherwise.
            lUE_ToChucCaNhan.Enabled = ce_LayMotSheet.Enabled = rg_LayDuLieu.SelectedIndex == 1;
        }

        /// <summary>
        /// "NHẬP DỮ LIỆU": reads the works as Form_ImportExcel does; with N groups each group becomes a route with the
        /// works' quantities and prices of its columns; then the consumption and material tabs, and writes all.
        /// </summary>
        private void sb_ReadExcel_Click(object sender, EventArgs e)
        {
            // A negative index from Fcn_CotIndex rejects the entry; STT, code and name columns are
            // all required before anything is read.
            if (new[] { txt_congtrinh_stt, txtCTMaDuToan, txtCTTenCongTac }.Any(x => Fcn_CotIndex(x.Text) < 0))
            {
                MessageShower.ShowWarning("Nhập tên cột STT, Mã công tác và Tên công tác!");
                return;
            }
            // On success Fcn_KiemTra hands back the works worksheet and the project code; on false
            // the import stops here.
            if (!Fcn_KiemTra(nud_congtrinh_begin, nud_congtrinh_end, spsheet_XemFile, cboCTtenSheet, rg_LayDuLieu, lUE_ToChucCaNhan, out var wsCongTrinh, out var codeCongTrinh)) return;
            var dongs = Fcn_DocCongTac(wsCongTrinh, (int)nud_congtrinh_begin.Value, (int)nud_congtrinh_end.Value, new CotCongTac
            {
                STT = txt_congtrinh_stt.Text, MaHieu = txtCTMaDuToan.Text, Ten = txtCTTenCongTac.Text, TenTrienKhai = CongTrinh_TenCongTacTrienKhai.Text,
                DonVi = txtCTDonVi.Text, KhoiLuong = KhoiLuongTTTextEdit1.Text, NgayBatDau = te_KHBegin.Text, NgayKetThuc = te_KHEnd.Text,
                DonGiaThanhPhan = new[] { txtCTDGVatLieu.Text, txtCTDGNhanCong.Text, txtCTDGMay.Text, txtCTDGVatLieuKhac.Text },
            }, new KyHieu { Nhom = te_Nhom.Text, KetThucNhom = te_EndNhom.Text, PhanTuyen = te_PhanTuyen.Text, KetThucTuyen = te_EndTuyen.Text,
                DienGiai = new[] { "*T3", "*T2", "*T1" } }); // "Đọc Excel"'s description markers; this form has no boxes for them
            // This uses the same cap of 4 as the layout, so the boxes of hidden rows are never
            // read.
            int soNhom = (int)Math.Min(nud_SoNhom.Value, 4);
            if (soNhom > 0)
            {
                // Take(soNhom) passes only the visible groups; with soNhom = 2, the tuples from
                // textEdit1, 2, 9, 13 and textEdit3, 4, 10, 14 are used.
                dongs = Fcn_TheoNhom(wsCongTrinh, dongs, (int)nud_DongNhom.Value, new[]
                {
                    (textEdit1.Text, textEdit2.Text, textEdit9.Text, textEdit13.Text), (textEdit3.Text, textEdit4.Text, textEdit10.Text, textEdit14.Text),
                    (textEdit5.Text, textEdit6.Text, textEdit11.Text, textEdit15.Text), (textEdit7.Text, textEdit8.Text, textEdit12.Text, textEdit16.Text),
                }.Take(soNhom).ToArray());
                // A null result means some group's columns could not be used, so nothing is
                // written.
                if (dongs == null)
                {
                    MessageShower.ShowWarning("Nhập cột của từng nhóm: Từ cột … Đến cột!");
                    return;
                }
            }
            // When only one sheet is taken, an empty list replaces the consumption and material
            // rows, and those tabs are not read.
            var vatTus = ce_LayMotSheet.Checked ? new List<VatTuDocVao>() : Fcn_DocHaoPhiVaVatTu(spsheet_XemFile, cboHPVTtenSheet, txtHPVTSTT.Text, txtHPVTMaCongTac.Text,
                Fcn_Cot(te_MaVatTuHaoPhi, txtHPVTMaCongTac), Fcn_Cot(te_TenVatTuHaoPhi, txtHPVTTenCongTac), txtHPVTDonVi.Text, txtHPVTHS.Text,
                new[] { (VatLieu, txtHPVTDMCHUAN.Text, (string)null), (NhanCong, txtHPVTHS_NhanCong.Text, null), (MayThiCong, txtHPVTHS_MTC.Text, null) },
                (cbb_NC_Tensheet, NhanCong, new[] { txt_NC_STT, txt_NC_Mahieu, txt_NC_Tenvattu, txt_NC_Donvi, txt_NC_Khoiluong, txt_NC_Dongia }),
                (cbb_MTC_Tensheet, MayThiCong, new[] { txt_MTC_STT, txt_MTC_Mahieu, txt_MTC_Tenvatlieu, txt_MTC_Donvi, txt_MTC_Khoiluong, txt_MTC_Dongia }),
                (cbb_VL_tensheet, VatLieu, new[] { txt_VT_STT, txt_VL_Mahieu, txt_VL_TenVL, txt_VL_Donvi, txt_VL_Khoiluong, txt_VL_Dongia }));
            // The file name without its extension and the works sheet name go with the date range;
            // a false result keeps the form open so the user can adjust and retry.
            if (!Fcn_NhapDuToan(codeCongTrinh, Path.GetFileNameWithoutExtension(hLE_File.Text), wsCongTrinh.Name,
                De_Begin.DateTime, De_End.DateTime, dongs, vatTus)) return;
            // DialogResult is set to OK before closing so the caller can tell a finished import
            // from a cancelled one.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
