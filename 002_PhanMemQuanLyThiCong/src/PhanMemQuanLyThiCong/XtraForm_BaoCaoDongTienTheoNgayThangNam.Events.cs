/*
 * Event handlers that adjust which filter and setting panels of the cash-flow report form are
 * visible. The filter-mode combo switches between the free date-range group and the month-based
 * group. Changing the report template shows a wait form, sets the panels for that template, and
 * then either resets the preview index or loads the report. The wait form is shown and closed
 * under the same key, the handler's name, on both exit paths.
 */
using System;
using PhanMemQuanLyThiCong.Common.Helper;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_BaoCaoDongTienTheoNgayThangNam : DevExpress.XtraEditors.XtraForm
    {
        private void cbe_CachLocKyTH_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows only the free-range group. Any other index shows the month group
            // instead, and only index 1 also shows the week start, week end and month-step items.
            // For example, index 2 shows the month group with those three items hidden.
            if (cbe_CachLocKyTH.SelectedIndex == 0)
            {
                lcg_LocTuDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcg_LocTheoThang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lcg_LocTuDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcg_LocTheoThang.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                if (cbe_CachLocKyTH.SelectedIndex == 1)
                    lci_TuanKetThuc.Visibility = lci_BuocNhayThang.Visibility = lci_TuanBD.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                else
                    lci_TuanKetThuc.Visibility = lci_BuocNhayThang.Visibility = lci_TuanBD.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private void slke_ChonMauBaoCao_EditValueChanged(object sender, EventArgs e)
        {
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu cài đặt, Vui lòng chờ!!!!!", "Vui lòng chờ", null, nameof(slke_ChonMauBaoCao_EditValueChanged));
            var selectedFile = slke_ChonMauBaoCao.GetSelectedDataRow() as Model.FileViewModel;
            // With no row selected, the handler still ends the layout update and closes the wait
            // form before returning, so the form is not left open.
            if (selectedFile == null)
            {
                lc_Tong.EndUpdate();
                WaitFormHelper.CloseWaitForm(nameof(slke_ChonMauBaoCao_EditValueChanged));
                return;
            }
            // This is an exact, case-sensitive match. Only this template shows the settings group
            // and the day-step item and hides the three export options. Every other template
            // reverses this, and both cases show the free-range group.
            if (selectedFile.FileName == "Tổng hợp dòng tiền 360.xlsx")
            {
                lcg_ThongSoCaiDat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lcg_LocTuDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_BuocNhayNgay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_XuatTheoHDPK.Visibility = lci_LoaiNT.Visibility = lci_XuatTheoDA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                lcg_ThongSoCaiDat.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lcg_LocTuDo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lci_BuocNhayNgay.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lci_XuatTheoHDPK.Visibility = lci_LoaiNT.Visibility = lci_XuatTheoDA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // A nonzero preview index is only reset to 0 here, without calling LoadBaoCao. The
            // report is loaded directly only when the index is already 0.
            if (uc_BaoCao1.PreviewSelectedIndex != 0)
            {
                uc_BaoCao1.PreviewSelectedIndex = 0;
            }
            else
                LoadBaoCao();
            lc_Tong.EndUpdate();
            WaitFormHelper.CloseWaitForm(nameof(slke_ChonMauBaoCao_EditValueChanged));
        }
        private void ce_XuatTheoDA_CheckedChanged(object sender, EventArgs e)
        {
            // The currency-type combo stays enabled exactly while export-by-project is checked.
            Cbe_LoaiNT.Enabled = ce_XuatTheoDA.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, while the base call always
            // runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
