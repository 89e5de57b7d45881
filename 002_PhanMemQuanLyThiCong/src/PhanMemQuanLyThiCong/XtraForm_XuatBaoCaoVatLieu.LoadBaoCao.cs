/*
 * Fills the report preview for the selected material-report template. Picking a template first
 * resets which option panels are shown. It then either resets the preview index or loads the
 * report directly. A change of preview index checks that a project is chosen and then loads.
 * Loading does one of three things: it shows the raw template workbook, hands off to a loader
 * chosen by template file name, or builds a grouped volume table from the project's first stage
 * and imports it into the sheet's Data range.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Reads the template from the chooser and branches on the preview mode. Any mode other
        /// than "HoanChinh" shows the template file itself, while "HoanChinh" fills it with data.
        /// In the data branch the exact file name, including its "_OFFLINE_" prefix, picks the
        /// loader. A template whose name matches none of them falls through to the generic
        /// volume-report path at the bottom.
        /// </summary>
        private void LoadBaoCao()
        {
            // A template must be selected: the cast gives null when nothing or another row type is
            // selected, and the next line reads FilePath from it.
            FileViewModel fileViewModel = slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
            string fullName = fileViewModel.FilePath;
            // This method's final line closes the wait form, and so does the early return for a
            // project without a stage. The two early returns of the template preview never reach
            // it.
            if (uc_BaoCao1.PreviewAccessibleName != "HoanChinh")
            {
                // Only .xlsx templates can be shown raw; LoadSetting switches the viewer to
                // spreadsheet mode before the file is loaded from FilePath.
                if (fileViewModel.FileName.EndsWith(".xlsx"))
                {
                    uc_BaoCao1.LoadSetting(Constant.BaoCaoFileType.EXCEL);
                    uc_BaoCao1.SpreadSheet.LoadDocument(fullName);
                    return;
                }
                else
                {
                    MessageShower.ShowWarning("Mẫu không hỗ trợ");
                    return;
                }
            }
            else
            {
                // Vat tu theo dot
                if (fileViewModel.FileName == "_OFFLINE_Báo cáo vật tư theo đợt.xlsx")
                {
                    Fcn_LoadVatTuTheoDot();
                }
                // Vat tu theo ngay
                else if (fileViewModel.FileName == "_OFFLINE_PYC cấp Vật Tư.xlsx")
                {
                    Fcn_LoadKHVatTuTheoNgay();
                }
                // Vat tu theo dot thi cong
                else if (fileViewModel.FileName == "_OFFLINE_Báo cáo vật tư theo đợt thi công.xlsx")
                {
                    Fcn_LoadVatTuTheoDotThiCong();
                }
                // Vat tu theo tháng
                else if (fileViewModel.FileName == "_OFFLINE_Báo cáo vật tư theo tháng.xlsx")
                {
                    Fcn_LoadKHVatTuTheoThang();
                }
                else if (fileViewModel.FileName == "_OFFLINE_Kế hoạch nhật trính máy.xlsx")
                {
                    Fcn_LoadBaoCaoNhatTrinhMay();
                }
                // Cung ung vat tu
                else if (fileViewModel.FileName == "_OFFLINE_Kế hoạch cung ứng vật tư.xlsx")
                {
                    // Exactly one of the two supply sheets stays visible, matching the branch
                    // below where the same checkbox chooses between the thau-phu loader and the
                    // "Nhân công" pass. Both sheet names must exist in the loaded workbook.
                    IWorkbook workbook = uc_BaoCao1.SpreadSheet.Document;
                    workbook.Worksheets["KH cung ứng nhân công"].Visible = !ce_LayTheoCungUngTP.Checked;
                    workbook.Worksheets["KH cung ứng thầu phụ"].Visible = ce_LayTheoCungUngTP.Checked;

                    // Fcn_LoadVatTuDeXuat runs first, then the mode-specific passes, then
                    // Fcn_LoadChiPhiKhac and Fcn_LoadTongHop last.
                    Fcn_LoadVatTuDeXuat();

                    // The accessible name of the chosen rg_ExportMode option picks the DuAn or
                    // CongTrinh loaders; any other value falls to the default set. Each set runs
                    // the same pattern: "Vật liệu" into the supply sheet, machines, then either
                    // thau-phu or "Nhân công".
                    switch (CustomControlHelper.GetAccessibleName(rg_ExportMode))
                    {
                        case "DuAn":
                            Fcn_LoadVatTuCungUngDA("Vật liệu", "KH cung ứng vật tư");
                            Fcn_LoadMayCungUngDA();
                            if (ce_LayTheoCungUngTP.Checked)
                            {
                                Fcn_LoadThauPhuDA();
                            }
                            else
                            {
                                Fcn_LoadVatTuCungUngDA("Nhân công", "KH cung ứng nhân công");
                            }
                            break;
                        case "CongTrinh":
                            Fcn_LoadVatTuCungUngCTR("Vật liệu", "KH cung ứng vật tư");
                            Fcn_LoadMayCungUngCTR();
                            if (ce_LayTheoCungUngTP.Checked)
                            {
                                Fcn_LoadThauPhuCTR();
                            }
                            else
                            {
                                Fcn_LoadVatTuCungUngCTR("Nhân công", "KH cung ứng nhân công");
                            }
                            break;
                        default:
                            Fcn_LoadVatTuCungUng("Vật liệu", "KH cung ứng vật tư");
                            Fcn_LoadMayCungUng();
                            if (ce_LayTheoCungUngTP.Checked)
                            {
                                Fcn_LoadThauPhu();
                            }
                            else
                            {
                                Fcn_LoadVatTuCungUng("Nhân công", "KH cung ứng nhân công");
                            }
                            break;
                    }
                    Fcn_LoadChiPhiKhac();
                    Fcn_LoadTongHop();
                }
                else
                {
                    #region  Khoi luong
                    // Every finished-view template not named above comes here.
                    WaitFormHelper.ShowWaitForm("Đang tải báo cáo!");
                    var worksheet0 = uc_BaoCao1.SpreadSheet.Document.Worksheets[0];
                    uc_BaoCao1.SpreadSheet.Document.Worksheets.ActiveWorksheet = worksheet0;
                    // Single quotes are doubled so the project code stays inside the SQL literal;
                    // with no project, EditValue?.ToString() gives null, which interpolates as an
                    // empty string.
                    string strSql = $@"SELECT ""Code"" FROM Tbl_TDKH_GiaiDoanThucHien WHERE ""CodeDuAn""='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
                    DataTable dt = DataProvider.InstanceTHDA.ExecuteQuery(strSql);
                    // A project with no stage leaves the sheet as loaded. Only the first returned
                    // stage code is used below.
                    if (dt.Rows.Count == 0)
                    {
                        WaitFormHelper.CloseWaitForm();
                        return;
                    }

                    Worksheet worksheet = uc_BaoCao1.SpreadSheet.ActiveWorksheet;
                    // The defined name "Data" must exist in every template reaching this path; its
                    // header cells name the fields.
                    var dataInRange_Header = worksheet.Range["Data"];
                    var startDataRow = dataInRange_Header.TopRowIndex + 1;
                    DataTable dt_ExportData = new DataTable();
                    // Maps each header field name to its column index; those indexes serve the
                    // wrap-text and row-format steps after import.
                    var dicField_FieldName = MyFunction.fcn_getDicOfColumn(dataInRange_Header);
                    string SYVILIOFormula = "SYVILIOFormula";

                    #region Build Khối lượng theo đợt
                    // Each header field becomes a DataTable column of the same name. Every field
                    // assigned below must be present, or the assignment throws: Code,
                    // MaHieuCongTac, TenCongTac, TypeRow, RowCha, Stt, DonVi, DonGia, DonGia1,
                    // DonGia2 and KhoiLuongKeHoach.
                    foreach (var item in dicField_FieldName)
                    {
                        dt_ExportData.Columns.Add(item.Key, typeof(object));
                    }

                    // Pulls every detail of the stage that has a team, joining in its catalog,
                    // item, work-site and team names. The LEFT JOINs keep a detail even when a
                    // joined row is absent, leaving those names null.
                    strSql = $@"SELECT CTTK.*,HM.Ten as TenHangMuc,CTR.Code as CodeCongTrinh,CTR.Ten as TenCongTrinh,TD.Code as CodeTD,TD.Ten as TenTD,DMCT.TenCongTac,DMCT.DonVi,DMCT.MaHieuCongTac FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan CTTK LEFT JOIN Tbl_TDKH_DanhMucCongTac DMCT ON DMCT.Code=CTTK.CodeCongTac LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=DMCT.CodeHangMuc LEFT JOIN Tbl_ThongTinCongTrinh CTR ON CTR.Code=HM.CodeCongTrinh LEFT JOIN Tbl_ThongTinToDoiThiCong TD ON TD.Code=CTTK.CodeToDoi " + $@"WHERE CTTK.CodeGiaiDoan='{dt.Rows[0][0].ToString().Replace("'", "''")}' AND CTTK.CodeToDoi IS NOT NULL ";
                    DataTable dt_DetailOfStage = DataProvider.InstanceTHDA.ExecuteQuery(strSql);
                    // The output is a four-level outline: a "Tong" row per team, a "CTR" row per
                    // work site, an "HM" row per item, then one row per distinct detail Code. Rows
                    // are added to the table before their cells are filled, so Rows.Count already
                    // includes the row being built.
                    var result_Td = dt_DetailOfStage.AsEnumerable().GroupBy(x => x["CodeTD"]);

                    foreach (var itemTD in result_Td)
                    {
                        DataRow dr_Header = dt_ExportData.NewRow();
                        dt_ExportData.Rows.Add(dr_Header);
                        dr_Header["Code"] = itemTD.Key;
                        dr_Header["MaHieuCongTac"] = "Tong";
                        dr_Header["TenCongTac"] = itemTD.FirstOrDefault()["TenTD"];
                        dr_Header["TypeRow"] = "Tong";
                        // Header top minus 1 plus the rows added so far: the last added row's
                        // index, as the rows go in from TopRowIndex. For example, with TopRowIndex
                        // 10 and 3 rows added, this gives 12, and the formula text becomes
                        // "SYVILIOFormulaROW(A13)".
                        startDataRow = dataInRange_Header.TopRowIndex - 1 + dt_ExportData.Rows.Count;
                        var result_Ctr = itemTD.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
                        foreach (var itemCtr in result_Ctr)
                        {
                            DataRow dr_HeaderCtr = dt_ExportData.NewRow();
                            dt_ExportData.Rows.Add(dr_HeaderCtr);
                            dr_HeaderCtr["Code"] = itemCtr.Key;
                            dr_HeaderCtr["MaHieuCongTac"] = "CTR";
                            dr_HeaderCtr["TenCongTac"] = itemCtr.FirstOrDefault()["TenCongTrinh"];
                            dr_HeaderCtr["TypeRow"] = "CTR";
                            int startDataRowCTR = startDataRow = dataInRange_Header.TopRowIndex - 1 + dt_ExportData.Rows.Count;
                            // Item codes are grouped as strings, so details with a null
                            // CodeHangMuc share one empty-string group.
                            var result_Hm = itemCtr.AsEnumerable().GroupBy(x => x["CodeHangMuc"].ToString());
                            foreach (var itemHM in result_Hm)
                            {
                                DataRow dr_HeaderHm = dt_ExportData.NewRow();
                                dt_ExportData.Rows.Add(dr_HeaderHm);
                                DataRow dr_Ct = itemHM.First();
                                dr_HeaderHm["Code"] = dr_HeaderHm["Code"] = itemHM.Key;
                                // This uses the value computed for the work-site row, before this
                                // item row was counted. The SYVILIOFormula prefix stays as plain text
                                // for the after-import formula pass below.
                                dr_HeaderHm["RowCha"] = $"{SYVILIOFormula}ROW(A{(startDataRowCTR + 1)})";
                                dr_HeaderHm["MaHieuCongTac"] = "HM";
                                dr_HeaderHm["TenCongTac"] = dr_Ct["TenHangMuc"];
                                dr_HeaderHm["TypeRow"] = "HM";
                                // Details sharing a Code collapse into one row holding the first
                                // detail's values; later duplicates add nothing to it.
                                var result_Hm2 = itemHM.GroupBy(x => x["Code"].ToString());
                                // Stt numbering restarts at 1 under each item row.
                                int i = 1;
                                // This is the index of the item row just added, so every detail
                                // row under it points RowCha at that item row. For example,
                                // TopRowIndex 10 with 5 rows added gives 14, and RowCha reads
                                // "SYVILIOFormulaROW(A15)".
                                startDataRow = dataInRange_Header.TopRowIndex - 1 + dt_ExportData.Rows.Count;
                                foreach (var item in result_Hm2)
                                {
                                    DataRow dr_Ct1 = item.First();
                                    DataRow dr = dt_ExportData.NewRow();
                                    dt_ExportData.Rows.Add(dr);
                                    dr["Code"] = item.Key;
                                    dr["Stt"] = i++;
                                    dr["MaHieuCongTac"] = dr_Ct1["MaHieuCongTac"];
                                    dr["TenCongTac"] = dr_Ct1["TenCongTac"];
                                    dr["DonVi"] = dr_Ct1["DonVi"];
                                    // The first detail's single unit price fills all three price
                                    // columns.
                                    dr["DonGia"] = dr["DonGia1"] = dr["DonGia2"] = dr_Ct1["DonGia"];
                                    dr["RowCha"] = $"{SYVILIOFormula}ROW(A{(startDataRow + 1)})";
                                    // Planned volume is taken from the detail's KhoiLuongToanBo.
                                    dr["KhoiLuongKeHoach"] = dr["KhoiLuongKeHoach"] = dr_Ct1["KhoiLuongToanBo"];
                                }
                            }
                        }
                    }

                    // Rows[6] is the seventh sheet row; its column A gets the project label from
                    // the chooser's display text.
                    worksheet.Rows[6]["A"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");
                    // Batches the sheet edits until EndUpdate.
                    uc_BaoCao1.SpreadSheet.BeginUpdate();
                    var ro = dt_ExportData.Rows.Count;
                    // Inserts ro + 1 blank rows just under the Data range's top row, pushing down
                    // what followed. The import then writes the ro table rows, without a header
                    // row, starting at that top row and column A.
                    worksheet.Rows.Insert(dataInRange_Header.TopRowIndex + 1, ro + 1);
                    worksheet.Import(dt_ExportData, false, dataInRange_Header.TopRowIndex, 0);
                    // Long work names wrap within the column width.
                    worksheet.Columns[dicField_FieldName["TenCongTac"]].Alignment.WrapText = true;
                    // Re-read after the insert, as inserting rows shifts or resizes the defined
                    // name.
                    dataInRange_Header = worksheet.Range["Data"];
                    // Runs over the re-read range so the SYVILIOFormula-prefixed RowCha text
                    // written above is processed at its final position.
                    SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataInRange_Header);
                    // Passes the column indexes of TypeRow, Code and MaHieuCongTac, where the
                    // "Tong", "CTR" and "HM" markers were set.
                    SpreadsheetHelper.FormatRowsInRange(dataInRange_Header,
                                                        dicField_FieldName["TypeRow"],
                                                        dicField_FieldName["Code"],
                                                        null,
                                                        null,
                                                        dicField_FieldName["MaHieuCongTac"],
                                                        null,
                                                        true);
                    uc_BaoCao1.SpreadSheet.EndUpdate();
                    #endregion


                    #endregion
                }
            }
            WaitFormHelper.CloseWaitForm();
        }

        /// <summary>
        /// Runs when the preview index changes. Without a project, any index above 0 is refused,
        /// except for the machine-log template. The index is put back to 0 with this handler
        /// detached, so the reset does not re-enter it and warn again.
        /// </summary>
        private void uc_BaoCao1_CustomPreviewIndexChanged(object sender, EventArgs e)
        {
            FileViewModel fileViewModel = slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
            if (slke_ThongTinDuAn.EditValue == null && uc_BaoCao1.PreviewSelectedIndex > 0 && fileViewModel.FileName != "_OFFLINE_Kế hoạch nhật trính máy.xlsx")
            {
                MessageShower.ShowWarning("Vui lòng chọn Dự án!!!!!");
                uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;
                uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                return;
            }
            LoadBaoCao();
        }

        /// <summary>
        /// Runs when a template is picked. Every option panel is first reset to a default:
        /// lcg_KyTruoc, lcg_KyNay and lct_XuatTheo are shown and the listed items are hidden. Then
        /// the template's file name adjusts the panels it uses.
        /// </summary>
        private void slke_ChonMauBaoCao_EditValueChanged(object sender, EventArgs e)
        {
            FileViewModel fileViewModel = slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
            if (fileViewModel == null)
                return;
            lcg_KyTruoc.Visibility = lcg_KyNay.Visibility = lct_XuatTheo.Visibility = LayoutVisibility.Always;
            lcgTheoThang.Visibility = lci_DonViThucHien.Visibility = lci_HienChiTiet.Visibility = lci_LayTheoCongTrinh.Visibility =
                                      lci_NhanCong.Visibility = lci_CostSynthetic.Visibility = lci_VatTu.Visibility = LayoutVisibility.Never;
            // The supply template hides lcg_KyNay and lct_XuatTheo and shows its own items,
            // including lci_LayTheoThauPhu and lci_OtherCost, which every other template hides.
            if (fileViewModel.FileName == "_OFFLINE_Kế hoạch cung ứng vật tư.xlsx")
            {
                lcg_KyNay.Visibility = lct_XuatTheo.Visibility = LayoutVisibility.Never;
                lci_CostSynthetic.Visibility = lci_VatTu.Visibility = lci_NhanCong.Visibility = lci_LayTheoCongTrinh.Visibility = LayoutVisibility.Always;
                lci_DonViThucHien.Visibility = lci_LayTheoThauPhu.Visibility = lci_HienChiTiet.Visibility = LayoutVisibility.Always;
                lci_OtherCost.Visibility = LayoutVisibility.Always;
            }
            else
            {
                lci_LayTheoThauPhu.Visibility = LayoutVisibility.Never;
                lci_OtherCost.Visibility = LayoutVisibility.Never;
            }

            // These checks are independent of the one above and only change panels for their own
            // templates.
            if (fileViewModel.FileName == "_OFFLINE_Báo cáo vật tư theo đợt thi công.xlsx")
            {
                lci_DonViThucHien.Visibility = LayoutVisibility.Always;
                lcg_KyNay.Visibility = lci_LayTheoThauPhu.Visibility = LayoutVisibility.Never;
            }
            if (fileViewModel.FileName == "_OFFLINE_PYC cấp Vật Tư.xlsx")
            {
                lci_LayTheoThauPhu.Visibility = lct_XuatTheo.Visibility = lcg_KyNay.Visibility = LayoutVisibility.Never;
            }
            else if (fileViewModel.FileName == "_OFFLINE_Báo cáo vật tư theo tháng.xlsx")
            {
                // The month template sets de_Nam to now, and lcgTheoThang is the only period group
                // it leaves shown.
                de_Nam.DateTime = DateTime.Now;
                lct_XuatTheo.Visibility = lci_LayTheoThauPhu.Visibility = lcg_KyNay.Visibility = lcg_KyTruoc.Visibility = LayoutVisibility.Never;
                lcgTheoThang.Visibility = LayoutVisibility.Always;
            }

            // A template change always ends on index 0. If the index was already 0 nothing
            // changes, so the report is loaded here directly; otherwise the reset goes through the
            // preview-index handling.
            if (uc_BaoCao1.PreviewSelectedIndex != 0)
            {
                uc_BaoCao1.PreviewSelectedIndex = 0;
            }
            else
            {
                LoadBaoCao();
            }
        }
    }
}
