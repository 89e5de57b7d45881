/*
 * Builds the subcontractor supply plan on the "KH cung ứng thầu phụ" sheet for the selected
 * project and executing unit, in one of two layouts. One layout nests tasks under construction
 * (CTR) rows and then labor-group rows; the other puts labor-group rows directly under the total.
 * Each method queries the project and its task rows and gets previous-period planned quantities
 * from MyFunction.Fcn_CalKLKHNew. It then builds a DataTable whose cells hold plain values or text
 * carrying the "SYVILIOFormula" or "SYVILIODate" prefix. Formula row numbers are worked out in
 * advance and already count the TỔNG row, which is inserted at position 0 last. The sheet is then
 * filled inside BeginUpdate/EndUpdate: header cells, inserted rows, import, prefix replacement and
 * row formatting.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : XtraForm
    {
        /// <summary>
        /// Layout grouped by construction, then by labor group. Parents are linked through the
        /// RowCha column, which holds a ROW() formula of the parent's sheet row: CTR rows point to
        /// the TỔNG row, group rows to their CTR row, and task rows to their group row.
        /// </summary>
        private void Fcn_LoadThauPhuCTR()
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!");
            DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            Worksheet worksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets["KH cung ứng thầu phụ"];
            // The named range "Data" is the anchor: its top row receives the TỔNG row on import,
            // and every built row follows below it.
            CellRange cellRangeData = worksheet.Range["Data"];
            Row dataHeaderRow = worksheet.Rows[cellRangeData.TopRowIndex];
            // Project header data for the selected project; single quotes in the code are doubled
            // before it goes into the SQL text.
            string sqlstr = string.Format("SELECT * FROM {0} WHERE \"Code\"='{1}'", "Tbl_ThongTinDuAn", Convert.ToString(slke_ThongTinDuAn.EditValue).Replace("'", "''"));
            DataTable dtfrm = DataProvider.InstanceTHDA.ExecuteQuery(sqlstr);
            // Task rows of the selected executing unit within the project, with labor group, item
            // and construction joined in; the filter column name comes from dvth.ColCodeFK.
            // Ordering by labor group code carries into the GroupBy calls below, which keep groups
            // in first-seen order.
            sqlstr = "SELECT cttk.Code,cttk.DonGia,dmct.MaHieuCongTac,dmct.TenCongTac,dmct.DonVi,dmct.CodeHangMuc,cttk.NgayBatDau,cttk.NgayKetThuc,GOPNC.Ten as TenGop,GOPNC.Code as CodeGop,GOPNC.DonVi as DonViGop,GOPNC.MaHieu as MaHieuGop,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh " +
                "FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk " +
                "LEFT JOIN  Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac " +
                "LEFT JOIN Tbl_TDKH_TenGopNhanCong GOPNC ON GOPNC.Code=cttk.CodeGopNhanCong " +
                "LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=dmct.CodeHangMuc " +
                "LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                $"WHERE cttk." + dvth.ColCodeFK + "='" + $"{dvth.Code}".Replace("'", "''") + "' " +
                string.Format(" AND CT.CodeDuAn='{0}' ORDER BY GOPNC.Code ASC", Convert.ToString(slke_ThongTinDuAn.EditValue).Replace("'", "''"));
            DataTable dtsrc = DataProvider.InstanceTHDA.ExecuteQuery(sqlstr);
            string[] arrCodeCV = dtsrc.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();
            // Planned quantities for these tasks over the previous-period date pickers; each entry
            // is matched back to its task by ParentCode.
            List<KLHN> lstklGiaoViec = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongViecThauPhu, arrCodeCV, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);
            IEnumerable<IGrouping<object, DataRow>> grbCT = dtsrc.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            // This starting value only matters when no construction group is built; otherwise it
            // is overwritten to track the 0-based sheet row of the latest row added.
            int startrowdata1 = cellRangeData.TopRowIndex + 1;
            DataTable dtdata = new DataTable();
            // Maps each field name to its column letter, which is joined with row numbers to form
            // cell references. Each key becomes an object column of dtdata in the same order, and
            // Import writes those columns by position starting at column A.
            Dictionary<string, string> dictColumn = cellRangeData.fcn_getDicOfColumn();
            string strformula = "SYVILIOFormula";
            foreach (var col in dictColumn)
            {
                dtdata.Columns.Add(col.Key, typeof(object));
            }
            // Columns summed up the hierarchy; the dates are rolled up separately with min/max
            // formulas.
            string[] arrcaltotalsrc = new string[] { "NganSach", "ThanhTien" };
            foreach (var group in grbCT)
            {
                DataRow newrowData = dtdata.NewRow();
                dtdata.Rows.Add(newrowData);
                DataRow newRowDVA = null;
                newrowData["Code"] = group.Key;
                newrowData["MaHieuCongTac"] = "CTR";
                newrowData["TenCongTac"] = group.FirstOrDefault()["TenCongTrinh"];
                newrowData["TypeRow"] = "CTR";
                // Points at the 1-based row of the range's top row, where the TỔNG row lands.
                newrowData["RowCha"] = string.Format("{0}ROW(A{1})", strformula, cellRangeData.TopRowIndex + 1);
                // Row indexes here already count the total row that is inserted at index 0 further
                // down. With TopRowIndex 7, the first row added (Count 1) ends up on 0-based row 8,
                // sheet row 9.
                int startrowcalsrc = startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                // Stt restarts at 1 for each construction.
                int i = 1;
                // Rows without a labor group have TenGop as DBNull, whose ToString is empty, so
                // they all fall into one group shown as KHÁC.
                foreach (var grph in group.GroupBy(x => x["TenGop"].ToString()))
                {
                    bool haveGop = !string.IsNullOrEmpty(grph.Key);
                    newRowDVA = null;
                    {
                        newRowDVA = dtdata.NewRow();
                        DataRow fstDVA = grph.First();
                        dtdata.Rows.Add(newRowDVA);
                        newRowDVA["Code"] = haveGop ? "*T" : "KHÁC";
                        // Uses the group's code when present, else the fixed text '*T_VT; rows
                        // outside any group get KHÁC.
                        newRowDVA["MaHieuCongTac"] = haveGop ? fstDVA["MaHieuGop"] != DBNull.Value ? fstDVA["MaHieuGop"] : "'*T_VT" : "KHÁC";
                        newRowDVA["TenCongTac"] = haveGop ? fstDVA["TenGop"] : "KHÁC";
                        // startrowcalsrc + 1 is the 1-based sheet row of this construction's CTR
                        // row.
                        newRowDVA["RowCha"] = string.Format("{0}ROW(A{1})", strformula, startrowcalsrc + 1);
                        newRowDVA["TypeRow"] = "PhanTuyen";
                        // 0-based sheet row of this group row; adding 1 gives the sheet row that
                        // its tasks reference in RowCha.
                        int startrowcalhmsrc = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                        foreach (DataRow item in grph)
                        {
                            DataRow newRowCVHM = dtdata.NewRow();
                            dtdata.Rows.Add(newRowCVHM);
                            startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                            newRowCVHM["Code"] = item["Code"];
                            newRowCVHM["Stt"] = i++;
                            newRowCVHM["MaHieuCongTac"] = item["MaHieuCongTac"];
                            newRowCVHM["TenCongTac"] = item["TenCongTac"];
                            newRowCVHM["DonGia"] = item["DonGia"];
                            // The date is appended with the row value's ToString, so a DBNull date
                            // leaves only the "SYVILIODate" prefix.
                            newRowCVHM["NBD"] = string.Format("{0}{1}", "SYVILIODate", item["NgayBatDau"]);
                            newRowCVHM["NKT"] = string.Format("{0}{1}", "SYVILIODate", item["NgayKetThuc"]);
                            newRowCVHM["RowCha"] = string.Format("{0}ROW(A{1})", strformula, startrowcalhmsrc + 1);
                            newRowCVHM["TypeRow"] = "CVCha";

                            // A task with no matching quantity entries gets 0.
                            List<KLHN> lst = lstklGiaoViec.Where(x => x.ParentCode == item["Code"].ToString()).ToList();
                            newRowCVHM["NganSach"] = lst.Any() ? lst.Sum(x => x.KhoiLuongKeHoach) : 0;

                            startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                            // Amount is unit price times planned quantity on the same sheet row.
                            // For example, with DonGia in G, NganSach in H and the row landing on
                            // 9, this yields "SYVILIOFormulaG9*H9".
                            newRowCVHM["ThanhTien"] = "SYVILIOFormula" + dictColumn["DonGia"] + (startrowdata1 + 1) + "*" + dictColumn["NganSach"] + (startrowdata1 + 1);

                        }
                        // Trace with TopRowIndex 7: the CTR row sits at 0-based 8, this group row
                        // at 9, and two tasks at 10 and 11. The call therefore receives 10
                        // (startrowcalhmsrc + 1) and 11 (startrowdata1, the last task's 0-based
                        // index).
                        TDKHHelper.GetFormulaMimMaxDate(startrowcalhmsrc + 1, startrowdata1,
                            dictColumn["NBD"], dictColumn["NKT"],
                            out string formulaMin, out string formulaMax);
                        // The group row shows the earliest start and latest end of its tasks.
                        newRowDVA["NBD"] = "SYVILIOFormula" + formulaMin;
                        newRowDVA["NKT"] = "SYVILIOFormula" + formulaMax;
                        foreach (string col in arrcaltotalsrc)
                        {
                            // Sums use the same row span as the dates; the RowCha column letter is
                            // passed along with the column being summed.
                            string formula = TDKHHelper.GetFormulaSumChild(startrowcalhmsrc + 1, startrowdata1,
                                dictColumn[col], dictColumn["RowCha"]);
                            newRowDVA[col] = "SYVILIOFormula" + formula;
                        }
                    }
                }
                // 0-based row of the last row built for this construction, which closes the span
                // the CTR totals cover.
                startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                foreach (string col in arrcaltotalsrc)
                {
                    string formula = TDKHHelper.GetFormulaSumChild(startrowcalsrc + 1, startrowdata1,
                        dictColumn[col], dictColumn["RowCha"]);
                    newrowData[col] = "SYVILIOFormula" + formula;
                }
            }
            // All sheet edits below run inside BeginUpdate/EndUpdate.
            uc_BaoCao1.SpreadSheet.BeginUpdate();

            // Rows are 0-based, so these header cells sit on sheet rows 3 to 5. Rows[0] needs the
            // project query to have returned a row.
            worksheet.Rows[2]["C"].SetValueFromText(dtfrm.Rows[0]["MaDuAn"].ToString());
            worksheet.Rows[3]["C"].SetValueFromText(dtfrm.Rows[0]["TenDuAn"].ToString());
            worksheet.Rows[4]["C"].SetValueFromText(dvth.Ten);

            worksheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            worksheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[4]["J"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));

            // Number of built rows, taken before the total row is added.
            int totalRowIndex = dtdata.Rows.Count;

            DataRow totalrow = dtdata.NewRow();
            // Inserting at 0 shifts every built row down by one, which the precomputed row numbers
            // already assume.
            dtdata.Rows.InsertAt(totalrow, 0);
            totalrow["MaHieuCongTac"] = "A";
            totalrow["TenCongTac"] = "TỔNG";
            foreach (string col in arrcaltotalsrc)
            {
                // The sums run from the TỔNG row's own sheet row to the last built row. If no
                // construction was built, startrowdata1 keeps its starting value of TopRowIndex +
                // 1.
                string formula = TDKHHelper.GetFormulaSumChild(dataHeaderRow.Index + 1, startrowdata1,
                            dictColumn[col], dictColumn["RowCha"]);
                totalrow[col] = "SYVILIOFormula" + formula;
            }

            // Inserts totalRowIndex + 1 rows just below the top row so that built rows do not
            // overwrite template content further down. The TỔNG row itself goes onto the existing
            // top row.
            worksheet.Rows.Insert(cellRangeData.TopRowIndex + 1, totalRowIndex + 1, RowFormatMode.None);

            // Prefixed strings are imported as plain text. ReplaceAllFormulaAfterImport then runs
            // over the range to handle the "SYVILIOFormula" and "SYVILIODate" prefixes.
            worksheet.Import(dtdata, false, cellRangeData.TopRowIndex, 0);

            // Task names can be long, so their column wraps.
            worksheet.Columns[dictColumn["TenCongTac"]].Alignment.WrapText = true;

            // Looked up again after the insert and import so the helpers below work on the range's
            // current extent.
            cellRangeData = worksheet.Range["Data"];

            SpreadsheetHelper.ReplaceAllFormulaAfterImport(cellRangeData);
            // Formatting is driven by the TypeRow, Code and MaHieuCongTac columns; ce_HienChiTiet
            // decides whether child rows are shown.
            SpreadsheetHelper.FormatRowsInRange(cellRangeData,
                typeRow: dictColumn["TypeRow"],
                code: dictColumn["Code"],
                maHieuCongTac: dictColumn["MaHieuCongTac"],
                showChildRow: ce_HienChiTiet.Checked);

            uc_BaoCao1.SpreadSheet.EndUpdate();
            // Closes the wait form opened at the start, after the sheet update has ended.
            WaitFormHelper.CloseWaitForm();
        }

        /// <summary>
        /// Flat layout without construction rows: labor-group rows sit directly under TỔNG, and Stt
        /// counts on across all groups. The row arithmetic matches Fcn_LoadThauPhuCTR, minus the
        /// CTR level.
        /// </summary>
        private void Fcn_LoadThauPhuDA()
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!");
            DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            Worksheet worksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets["KH cung ứng thầu phụ"];
            CellRange cellRangeData = worksheet.Range["Data"];
            Row dataHeaderRow = worksheet.Rows[cellRangeData.TopRowIndex];
            string sqlstr = string.Format("SELECT * FROM {0} WHERE \"Code\"='{1}'", "Tbl_ThongTinDuAn", Convert.ToString(slke_ThongTinDuAn.EditValue).Replace("'", "''"));
            DataTable dtfrm = DataProvider.InstanceTHDA.ExecuteQuery(sqlstr);
            sqlstr = "SELECT cttk.Code,cttk.DonGia,dmct.MaHieuCongTac,dmct.TenCongTac,dmct.DonVi,dmct.CodeHangMuc,cttk.NgayBatDau,cttk.NgayKetThuc,GOPNC.Ten as TenGop,GOPNC.Code as CodeGop,GOPNC.DonVi as DonViGop,GOPNC.MaHieu as MaHieuGop,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh " +
                "FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk " +
                "LEFT JOIN  Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac " +
                "LEFT JOIN Tbl_TDKH_TenGopNhanCong GOPNC ON GOPNC.Code=cttk.CodeGopNhanCong " +
                "LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=dmct.CodeHangMuc " +
                "LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                $"WHERE cttk." + dvth.ColCodeFK + "='" + $"{dvth.Code}".Replace("'", "''") + "' " +
                string.Format(" AND CT.CodeDuAn='{0}' ORDER BY GOPNC.Code ASC", Convert.ToString(slke_ThongTinDuAn.EditValue).Replace("'", "''"));
            DataTable dtsrc = DataProvider.InstanceTHDA.ExecuteQuery(sqlstr);
            string[] arrCodeCV = dtsrc.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();
            List<KLHN> lstklGiaoViec = MyFunction.Fcn_CalKLKHNew(TypeKLHN.CongViecThauPhu, arrCodeCV, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);
            int startrowdata1 = cellRangeData.TopRowIndex + 1;
            DataTable dtdata = new DataTable();
            Dictionary<string, string> dictColumn = cellRangeData.fcn_getDicOfColumn();
            string strformula = "SYVILIOFormula";
            foreach (var col in dictColumn)
            {
                dtdata.Columns.Add(col.Key, typeof(object));
            }
            string[] arrcaltotalsrc = new string[] { "NganSach", "ThanhTien" };
            // Declared outside the group loop, so numbering continues from one group into the
            // next.
            int i = 1;
            // Groups span the whole project, so tasks of the same labor group from different
            // constructions share one group row.
            foreach (var grph in dtsrc.AsEnumerable().GroupBy(x => x["TenGop"].ToString()))
            {
                bool haveGop = !string.IsNullOrEmpty(grph.Key);
                DataRow newRowDVA = null;
                {
                    newRowDVA = dtdata.NewRow();
                    DataRow fstDVA = grph.First();
                    dtdata.Rows.Add(newRowDVA);
                    newRowDVA["Code"] = haveGop ? "*T" : "KHÁC";
                    newRowDVA["MaHieuCongTac"] = haveGop ? fstDVA["MaHieuGop"] != DBNull.Value ? fstDVA["MaHieuGop"] : "'*T_VT" : "KHÁC";
                    newRowDVA["TenCongTac"] = haveGop ? fstDVA["TenGop"] : "KHÁC";
                    // With no CTR level, group rows point straight at the TỔNG row's sheet row.
                    newRowDVA["RowCha"] = string.Format("{0}ROW(A{1})", strformula, dataHeaderRow.Index + 1);
                    newRowDVA["TypeRow"] = "PhanTuyen";
                    // With TopRowIndex 7, the first group row sits at 0-based 8, so its tasks
                    // reference sheet row 9 in RowCha.
                    int startrowcalhmsrc = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                    foreach (DataRow item in grph)
                    {
                        DataRow newRowCVHM = dtdata.NewRow();
                        dtdata.Rows.Add(newRowCVHM);
                        startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                        newRowCVHM["Code"] = item["Code"];
                        newRowCVHM["Stt"] = i++;
                        newRowCVHM["MaHieuCongTac"] = item["MaHieuCongTac"];
                        newRowCVHM["TenCongTac"] = item["TenCongTac"];
                        newRowCVHM["DonGia"] = item["DonGia"];
                        newRowCVHM["NBD"] = string.Format("{0}{1}", "SYVILIODate", item["NgayBatDau"]);
                        newRowCVHM["NKT"] = string.Format("{0}{1}", "SYVILIODate", item["NgayKetThuc"]);
                        newRowCVHM["RowCha"] = string.Format("{0}ROW(A{1})", strformula, startrowcalhmsrc + 1);
                        newRowCVHM["TypeRow"] = "CVCha";

                        List<KLHN> lst = lstklGiaoViec.Where(x => x.ParentCode == item["Code"].ToString()).ToList();
                        // Same quantity lookup as in the construction layout: the sum over
                        // matching ParentCode entries, or 0 when none match.
                        newRowCVHM["NganSach"] = lst.Any() ? lst.Sum(x => x.KhoiLuongKeHoach) : 0;

                        startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
                        // Unit price times planned quantity, using the task's own 1-based sheet
                        // row.
                        newRowCVHM["ThanhTien"] = "SYVILIOFormula" + dictColumn["DonGia"] + (startrowdata1 + 1) + "*" + dictColumn["NganSach"] + (startrowdata1 + 1);
                    }
                    // The span runs from the group row's 1-based number to the last task's 0-based
                    // index, the same pair as in the construction layout.
                    TDKHHelper.GetFormulaMimMaxDate(startrowcalhmsrc + 1, startrowdata1,
                        dictColumn["NBD"], dictColumn["NKT"],
                        out string formulaMin, out string formulaMax);
                    newRowDVA["NBD"] = "SYVILIOFormula" + formulaMin;
                    newRowDVA["NKT"] = "SYVILIOFormula" + formulaMax;
                    foreach (string col in arrcaltotalsrc)
                    {
                        string formula = TDKHHelper.GetFormulaSumChild(startrowcalhmsrc + 1, startrowdata1,
                            dictColumn[col], dictColumn["RowCha"]);
                        newRowDVA[col] = "SYVILIOFormula" + formula;
                    }
                }
            }
            // 0-based row of the last built row, which ends the TỔNG sums; when the query returns
            // no rows, this equals TopRowIndex.
            startrowdata1 = cellRangeData.TopRowIndex + dtdata.Rows.Count;
            uc_BaoCao1.SpreadSheet.BeginUpdate();

            worksheet.Rows[2]["C"].SetValueFromText(dtfrm.Rows[0]["MaDuAn"].ToString());
            worksheet.Rows[3]["C"].SetValueFromText(dtfrm.Rows[0]["TenDuAn"].ToString());
            worksheet.Rows[4]["C"].SetValueFromText(dvth.Ten);

            worksheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            worksheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[4]["J"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));

            int totalRowIndex = dtdata.Rows.Count;

            DataRow totalrow = dtdata.NewRow();
            // Placed at index 0 after all row numbers are fixed, shifting the built rows down one
            // as those numbers expect.
            dtdata.Rows.InsertAt(totalrow, 0);
            totalrow["MaHieuCongTac"] = "A";
            totalrow["TenCongTac"] = "TỔNG";
            foreach (string col in arrcaltotalsrc)
            {
                string formula = TDKHHelper.GetFormulaSumChild(dataHeaderRow.Index + 1, startrowdata1,
                            dictColumn[col], dictColumn["RowCha"]);
                totalrow[col] = "SYVILIOFormula" + formula;
            }

            // Makes room below the top row for the built rows; the TỔNG row goes onto the existing
            // top row.
            worksheet.Rows.Insert(cellRangeData.TopRowIndex + 1, totalRowIndex + 1, RowFormatMode.None);

            // Cells are written as text, including the prefixed formula and date strings.
            worksheet.Import(dtdata, false, cellRangeData.TopRowIndex, 0);

            worksheet.Columns[dictColumn["TenCongTac"]].Alignment.WrapText = true;

            cellRangeData = worksheet.Range["Data"];

            // Converts the prefixed text left by the import; the range was looked up again just
            // above.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(cellRangeData);
            SpreadsheetHelper.FormatRowsInRange(cellRangeData,
                typeRow: dictColumn["TypeRow"],
                code: dictColumn["Code"],
                maHieuCongTac: dictColumn["MaHieuCongTac"],
                showChildRow: ce_HienChiTiet.Checked);

            // Ends the batched sheet update before the wait form is closed.
            uc_BaoCao1.SpreadSheet.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }
    }
}
