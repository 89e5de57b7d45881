/*
 * Builds two report sheets in the material-report workbook. One is a summary sheet that pulls
 * section rows from four supply-plan sheets by cross-sheet reference. The other is an other-costs
 * sheet filled from the cost service's groups and sub-items. Both methods follow the same pattern:
 * shrink the sheet's "Data" range back to its template rows, build a DataTable whose columns come
 * from the range's header map, store formulas as strings starting with prefixFormula, insert a
 * total row at index 0, insert sheet rows, and import the table at the range's top row. They then
 * re-read the range and hand it to the spreadsheet helpers. The summary reads whatever the
 * other-costs sheet currently holds, so that sheet must be filled first for section 4 to list
 * rows.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Interface.Costs;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the "TỔNG HỢP" sheet with four numbered sections (material, subcontractor or
        /// labour, machinery, other costs), each followed by one row per qualifying row of its
        /// source sheet, plus a grand-total row on top.
        /// </summary>
        private async void Fcn_LoadTongHop()
        {
            // Only source rows whose TypeRow is one of these four values are copied into the
            // summary; all other row types are skipped.
            string[] typeLoadTongHop = { "CTR", "HM", "PhanTuyen", "CVChaMain" };
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ", null);

            var DVTH = ctrl_DonViThucHienDuAn.SelectedDVTH;
            var workbook = uc_BaoCao1.SpreadSheet.Document;
            var wsVT = workbook.Worksheets["TỔNG HỢP"];
            var definedNameVT = wsVT.Range["Data"];
            if (definedNameVT.RowCount > 2)
            {
                // Keeps only the first and last rows of the template range. For example, with
                // RowCount 5 it removes 3 rows starting at TopRowIndex + 1. This runs before the
                // cost service is awaited, so a failed load still leaves the section cleared.
                wsVT.Rows.Remove(definedNameVT.TopRowIndex + 1, definedNameVT.RowCount - 2);
            }
            definedNameVT = wsVT.Range["Data"];
            // Captures the range's top row, which the total row later overwrites. Every section
            // header's RowCha points at it, and it is the start row of the grand-total sum.
            var CrRowTong = wsVT.Rows[definedNameVT.TopRowIndex];
            // Single quotes in the project code are doubled so the value stays inside the SQL
            // string literal.
            var query = $"SELECT * FROM {Constant.Tbl_ThongTinDuAn} WHERE \"Code\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
            var dtDuAn = DataProvider.InstanceTHDA.ExecuteQuery(query);
            int crRowInd = definedNameVT.TopRowIndex + 1;
            DataTable dtData = new DataTable();
            // Maps each header name in the range's first row to a column. The values are used
            // below as column letters in A1 references such as C12, so adding a header adds a
            // DataTable column automatically.
            var dic = MyFunction.fcn_getDicOfColumn(definedNameVT, 0);
            string prefixFormula = Constant.SYVILIO_PREFIX_FORMULA;
            foreach (KeyValuePair<string, string> pair in dic)
            {
                // Columns are typed Object so a cell can hold a number, a plain string or a
                // prefixed formula string.
                dtData.Columns.Add(pair.Key, typeof(Object));
            }
            string[] colsSum = new[] { "ThanhTien" };
            string strFormula;
            var dtThongKe = await _costService.GetAllWithChildrenByProjectId(slke_ThongTinDuAn.EditValue?.ToString());
            if (!dtThongKe.MESSAGE_TYPECODE)
            {
                MessageShower.ShowError("Lỗi tải đầu việc! Vui lòng kiểm tra kết nối");
                WaitFormHelper.CloseWaitForm();
                return;
            }
            var headerCategories = dtThongKe.Dto;
            var rowTong = dtData.NewRow();
            dtData.Rows.Add(rowTong);
            rowTong["STT"] = 1;
            rowTong["TenCongTac"] = "KH CUNG ỨNG VẬT TƯ";
            rowTong["ThanhTien"] = prefixFormula + "TongCungUngVatTu";
            // Section headers get ROW() of the total row as their parent marker. This ties them to
            // the grand-total sum built at the end.
            rowTong["RowCha"] = string.Format($"{prefixFormula}ROW(A{CrRowTong.Index + 1})");
            rowTong["TypeRow"] = "Tong";
            var wsVTCU = workbook.Worksheets["KH cung ứng vật tư"];
            var definedNameVTCU = wsVTCU.Range["Data"];
            var dicVTCU = MyFunction.fcn_getDicOfColumn(definedNameVTCU, 0);
            for (int crRow = definedNameVTCU.TopRowIndex; crRow <= definedNameVTCU.BottomRowIndex; crRow++)
            {
                var row = wsVTCU.Rows[crRow];
                // Reading TypeRow assumes every sheet scanned here has a "TypeRow" header; the
                // dictionary indexer throws otherwise.
                var typeRow = row[dicVTCU["TypeRow"]].Value.ToString();
                if (typeLoadTongHop.Contains(typeRow))
                {
                    rowTong = dtData.NewRow();
                    dtData.Rows.Add(rowTong);
                    // The reference is built from the zero-based crRow plus 1, giving the 1-based
                    // spreadsheet row. For example, crRow 11 on this sheet becomes ='KH cung ứng
                    // vật tư'!C12 when the TenCongTac column is C. The sheet name is quoted
                    // because it contains spaces.
                    rowTong["TenCongTac"] = $"{prefixFormula}'{wsVTCU.Name}'!{dicVTCU["TenCongTac"]}{crRow + 1}";
                    rowTong["Stt"] = row[dicVTCU["Stt"]].Value.ToString();
                    rowTong["ThanhTien"] = $"{prefixFormula}'{wsVTCU.Name}'!{dicVTCU["ThanhTien"]}{crRow + 1}";
                    rowTong["TypeRow"] = typeRow;
                }
            }
            rowTong = dtData.NewRow();
            dtData.Rows.Add(rowTong);
            rowTong["STT"] = 2;
            // The checkbox chooses which sheet feeds section 2. Subcontractor supply replaces
            // labour supply, and both share number 2.
            if (ce_LayTheoCungUngTP.Checked)
            {
                rowTong["TenCongTac"] = "KH CUNG ỨNG THẦU PHỤ";
                rowTong["ThanhTien"] = prefixFormula + "TongCungUngThauPhu";
                rowTong["RowCha"] = string.Format($"{prefixFormula}ROW(A{CrRowTong.Index + 1})");
                rowTong["TypeRow"] = "Tong";
                var wsCUTP = workbook.Worksheets["KH cung ứng thầu phụ"];
                var definedNameCUTP = wsCUTP.Range["Data"];
                var dicCUTP = MyFunction.fcn_getDicOfColumn(definedNameCUTP, 0);
                for (int crRow = definedNameCUTP.TopRowIndex; crRow <= definedNameCUTP.BottomRowIndex; crRow++)
                {
                    var row = wsCUTP.Rows[crRow];
                    var typeRow = row[dicCUTP["TypeRow"]].Value.ToString();
                    if (typeLoadTongHop.Contains(typeRow))
                    {
                        rowTong = dtData.NewRow();
                        dtData.Rows.Add(rowTong);
                        rowTong["TenCongTac"] = $"{prefixFormula}'{wsCUTP.Name}'!{dicCUTP["TenCongTac"]}{crRow + 1}";
                        rowTong["Stt"] = row[dicCUTP["Stt"]].Value.ToString();
                        rowTong["ThanhTien"] = $"{prefixFormula}'{wsCUTP.Name}'!{dicCUTP["ThanhTien"]}{crRow + 1}";
                        rowTong["TypeRow"] = typeRow;
                    }
                }
            }
            else
            {
                rowTong["TenCongTac"] = "KH CUNG ỨNG NHÂN CÔNG";
                rowTong["ThanhTien"] = prefixFormula + "TongCungUngNhanCong";
                rowTong["RowCha"] = string.Format($"{prefixFormula}ROW(A{CrRowTong.Index + 1})");
                rowTong["TypeRow"] = "Tong";
                var wsCUNC = workbook.Worksheets["KH cung ứng nhân công"];
                var definedNameCUNC = wsCUNC.Range["Data"];
                var dicCUNC = MyFunction.fcn_getDicOfColumn(definedNameCUNC, 0);
                for (int crRow = definedNameCUNC.TopRowIndex; crRow <= definedNameCUNC.BottomRowIndex; crRow++)
                {
                    var row = wsCUNC.Rows[crRow];
                    var typeRow = row[dicCUNC["TypeRow"]].Value.ToString();
                    if (typeLoadTongHop.Contains(typeRow))
                    {
                        rowTong = dtData.NewRow();
                        dtData.Rows.Add(rowTong);
                        rowTong["TenCongTac"] = $"{prefixFormula}'{wsCUNC.Name}'!{dicCUNC["TenCongTac"]}{crRow + 1}";
                        rowTong["Stt"] = row[dicCUNC["Stt"]].Value.ToString();
                        rowTong["ThanhTien"] = $"{prefixFormula}'{wsCUNC.Name}'!{dicCUNC["ThanhTien"]}{crRow + 1}";
                        rowTong["TypeRow"] = typeRow;
                    }
                }
            }
            rowTong = dtData.NewRow();
            dtData.Rows.Add(rowTong);
            rowTong["STT"] = 3;
            rowTong["TenCongTac"] = "KH CUNG ỨNG MÁY MÓC";
            rowTong["ThanhTien"] = prefixFormula + "TongCungUngMayMoc";
            rowTong["RowCha"] = string.Format($"{prefixFormula}ROW(A{CrRowTong.Index + 1})");
            rowTong["TypeRow"] = "Tong";
            var wsMM = workbook.Worksheets["KH cung ứng máy móc"];
            var definedNameMM = wsMM.Range["Data"];
            var dicMM = MyFunction.fcn_getDicOfColumn(definedNameMM, 0);
            for (int crRow = definedNameMM.TopRowIndex; crRow <= definedNameMM.BottomRowIndex; crRow++)
            {
                var row = wsMM.Rows[crRow];
                var typeRow = row[dicMM["TypeRow"]].Value.ToString();
                if (typeLoadTongHop.Contains(typeRow))
                {
                    rowTong = dtData.NewRow();
                    dtData.Rows.Add(rowTong);
                    rowTong["TenCongTac"] = $"{prefixFormula}'{wsMM.Name}'!{dicMM["TenCongTac"]}{crRow + 1}";
                    rowTong["Stt"] = row[dicMM["Stt"]].Value.ToString();
                    rowTong["ThanhTien"] = $"{prefixFormula}'{wsMM.Name}'!{dicMM["ThanhTien"]}{crRow + 1}";
                    rowTong["TypeRow"] = typeRow;
                }
            }
            rowTong = dtData.NewRow();
            dtData.Rows.Add(rowTong);
            rowTong["STT"] = 4;
            rowTong["TenCongTac"] = "CHI PHÍ KHÁC";
            rowTong["ThanhTien"] = prefixFormula + "TongChiPhiKhac";
            rowTong["RowCha"] = string.Format($"{prefixFormula}ROW(A{CrRowTong.Index + 1})");
            rowTong["TypeRow"] = "Tong";
            var wsK = workbook.Worksheets["Chi phí khác"];
            var definedNameK = wsK.Range["Data"];
            var dicK = MyFunction.fcn_getDicOfColumn(definedNameK, 0);
            for (int crRow = definedNameK.TopRowIndex; crRow <= definedNameK.BottomRowIndex; crRow++)
            {
                var row = wsK.Rows[crRow];
                var typeRow = row[dicK["TypeRow"]].Value.ToString();
                if (typeLoadTongHop.Contains(typeRow))
                {
                    rowTong = dtData.NewRow();
                    dtData.Rows.Add(rowTong);
                    rowTong["TenCongTac"] = $"{prefixFormula}'{wsK.Name}'!{dicK["TenCongTac"]}{crRow + 1}";
                    // Unlike the other sections, the STT here is rebuilt as "4." followed by the
                    // source sheet's STT value, so that the numbering nests under section 4.
                    rowTong["Stt"] = $"4.{row[dicK["STT"]].Value}";
                    rowTong["ThanhTien"] = $"{prefixFormula}'{wsK.Name}'!{dicK["ThanhTien"]}{crRow + 1}";
                    rowTong["TypeRow"] = typeRow;
                }
            }
            // GiaTriTongThau is a named cell on this sheet. It receives the selected unit's value,
            // or null when no unit is selected.
            wsVT.Range["GiaTriTongThau"].SetValue(this.ctrl_DonViThucHienDuAn.SelectedDVTH?.GiaTri);
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            // Rows 2–4 (zero-based) hold the header block. Rows[0] requires the project query to
            // return at least one row. Dates are written as dd/MM/yyyy text.
            wsVT.Rows[2]["C"].SetValueFromText(dtDuAn.Rows[0]["MaDuAn"].ToString());
            wsVT.Rows[3]["C"].SetValueFromText(dtDuAn.Rows[0]["TenDuAn"].ToString());
            wsVT.Rows[4]["C"].SetValueFromText(DVTH.Ten);
            wsVT.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            wsVT.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            wsVT.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            wsVT.Rows[4]["H"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            // countRow is taken before the total row is added, so countRow + 1 below is the full
            // table size.
            var countRow = dtData.Rows.Count;
            //Tổng chi phí
            rowTong = dtData.NewRow();
            dtData.Rows.InsertAt(rowTong, 0);
            // After the insert, Count includes the total row. For example, with TopRowIndex 9 and
            // 20 table rows, crRowInd is 30: the 1-based row just past the imported block, where
            // the retained template row sits.
            crRowInd = definedNameVT.TopRowIndex + 1 + dtData.Rows.Count;
            rowTong["MaHieuCongTac"] = "B";
            rowTong["TenCongTac"] = "TỔNG CHI PHÍ";
            foreach (var sumCol in colsSum)
            {
                // The sum spans from the total row's 1-based row to crRowInd. It is given the
                // ThanhTien and RowCha column letters so the helper can pick rows by their parent
                // marker.
                strFormula = Common.Helper.TDKHHelper.GetFormulaSumChild(CrRowTong.Index + 1, crRowInd, dic[sumCol], dic["RowCha"]);
                rowTong[sumCol] = $"{prefixFormula}{strFormula}";
            }
            // Inserting inside the range grows the "Data" defined name to cover the new rows.
            // FormatAsNext copies the formatting of the row below onto the new ones.
            wsVT.Rows.Insert(definedNameVT.TopRowIndex + 1, countRow + 1, DevExpress.Spreadsheet.RowFormatMode.FormatAsNext);
            //Thêm dữ liệu dự toán
            wsVT.Import(dtData, false, definedNameVT.TopRowIndex, 0);
            wsVT.Columns[dic["TenCongTac"]].Alignment.WrapText = true;
            //Replace hết
            definedNameVT = wsVT.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(definedNameVT);
            // Only the TypeRow, Code and MaHieuCongTac column positions are passed. The checkbox
            // decides whether child rows are shown.
            SpreadsheetHelper.FormatRowsInRange(definedNameVT, dic["TypeRow"], dic["Code"], null, null, dic["MaHieuCongTac"], null, true, null, null, null, null, null, showChildRow: ce_HienChiTiet.Checked);
            uc_BaoCao1.SpreadSheet.EndUpdate();

            WaitFormHelper.CloseWaitForm();
        }
        /// <summary>
        /// Fills the "Chi phí khác" sheet from the project's cost groups and their sub-items. Each
        /// group is followed by its children, and a total row sits at the top. Any exception is
        /// caught so the wait form is always closed.
        /// </summary>
        private async void Fcn_LoadChiPhiKhac()
        {
            try
            {
                // Returns before the wait form is shown, so no cleanup is needed on this path.
                if (slke_ThongTinDuAn.EditValue is null)
                {
                    MessageShower.ShowWarning("Vui lòng chọn dự án");
                    return;
                }
                WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ", null);
                var DVTH = ctrl_DonViThucHienDuAn.SelectedDVTH;
                var workbook = uc_BaoCao1.SpreadSheet.Document;
                var wsVT = workbook.Worksheets["Chi phí khác"];
                var definedNameVT = wsVT.Range["Data"];
                // Captured before the removal. Rows are removed only below it, so its index stays
                // valid.
                var CrRowTong = wsVT.Rows[definedNameVT.TopRowIndex];
                if (definedNameVT.RowCount > 3)
                {
                    // Keeps the top template row and the last two rows of the range. For example,
                    // with RowCount 7 it removes 4 rows, leaving 3.
                    wsVT.Rows.Remove(definedNameVT.TopRowIndex + 1, definedNameVT.RowCount - 3);
                }
                definedNameVT = wsVT.Range["Data"];
                var query = $"SELECT * FROM {Constant.Tbl_ThongTinDuAn} WHERE \"Code\"='{slke_ThongTinDuAn.EditValue.ToString().Replace("'", "''")}'";
                var dtDuAn = DataProvider.InstanceTHDA.ExecuteQuery(query);
                int crRowInd = definedNameVT.TopRowIndex + 1;
                DataTable dtData = new DataTable();
                var dic = MyFunction.fcn_getDicOfColumn(definedNameVT, 0);
                string prefixFormula = Constant.SYVILIO_PREFIX_FORMULA;
                foreach (KeyValuePair<string, string> pair in dic)
                {
                    dtData.Columns.Add(pair.Key, typeof(Object));
                }
                string[] colsSum = new[] { "ThanhTien" };
                string strFormula;
                var dtThongKe = await _costService.GetAllWithChildrenByProjectId(slke_ThongTinDuAn.EditValue.ToString());
                if (!dtThongKe.MESSAGE_TYPECODE)
                {
                    MessageShower.ShowError("Lỗi tải đầu việc! Vui lòng kiểm tra kết nối");
                    WaitFormHelper.CloseWaitForm();
                    return;
                }
                var headerCategories = dtThongKe.Dto;
                var groupCategories = headerCategories.Costs;
                int iGr = 0;
                foreach (var grCate in groupCategories)
                {
                    iGr++;
                    // crRowInd is the 1-based row of the group's own dtData slot before the total
                    // row is inserted at index 0. startPrevCregion + 1 is therefore the group's
                    // final 1-based row. For example, with TopRowIndex 9 and an empty table,
                    // startPrevCregion is 10, and the group ends at dtData index 1, which is sheet
                    // row 11.
                    crRowInd = definedNameVT.TopRowIndex + 1 + dtData.Rows.Count;
                    int startPrevCregion = crRowInd;
                    var rowGr = dtData.NewRow();
                    dtData.Rows.Add(rowGr);
                    rowGr["Code"] = grCate.Id;
                    rowGr["STT"] = iGr;
                    rowGr["MaHieuCongTac"] = grCate.Code;
                    rowGr["TenCongTac"] = grCate.Name;
                    rowGr["MieuTa"] = grCate.Description;
                    rowGr["KhoiLuong"] = grCate.Volumn; rowGr["DonVi"] = grCate.Unit; rowGr["DonGia"] = grCate.Price;
                    rowGr["PhanTramKhauHao"] = grCate.DepreciationRate;
                    if (grCate.Volumn.HasValue && grCate.Price.HasValue)
                    {
                        // The product is rounded to even. For example, 2.5 × 1001 = 2502.5 becomes
                        // 2502.
                        rowGr["ThanhTien"] = Math.Round(grCate.Volumn.Value * (double)grCate.Price.Value);
                    }
                    else
                    {
                        // Used when either volume or price is missing: the stored value, or 0 when
                        // that is also null.
                        rowGr["ThanhTien"] = grCate.Value ?? 0;
                    }
                    rowGr["TypeRow"] = "CVChaMain";
                    // Groups point to the total row, so the grand total adds group rows and not
                    // their children.
                    rowGr["RowCha"] = string.Format($"{prefixFormula}ROW(A{CrRowTong.Index + 1})");
                    //Lấy ra đầu việc con
                    var listSubCate = headerCategories.SubCosts.Where(x => x.CostId == grCate.Id);
                    if (listSubCate.Any())
                    {
                        int i = 0;
                        foreach (var subCate in listSubCate)
                        {
                            var row = dtData.NewRow();
                            dtData.Rows.Add(row);
                            crRowInd = definedNameVT.TopRowIndex + 1 + dtData.Rows.Count;
                            // Child numbering restarts at 1 for each group. For example, the third
                            // child of group 2 gets "2.3".
                            row["STT"] = $"{iGr}.{++i}";
                            row["Code"] = subCate.Id;
                            row["ParentCode"] = subCate.CostId;
                            row["MaHieuCongTac"] = subCate.Code;
                            row["TenCongTac"] = subCate.Name;
                            row["MieuTa"] = subCate.Description;
                            row["KhoiLuong"] = subCate.Volumn; row["DonVi"] = subCate.Unit; row["DonGia"] = subCate.Price;
                            row["PhanTramKhauHao"] = subCate.DepreciationRate;
                            if (subCate.Volumn.HasValue && subCate.Price.HasValue)
                            {
                                // Uses the same rounding as the group row.
                                row["ThanhTien"] = Math.Round(subCate.Volumn.Value * (double)subCate.Price.Value);
                            }
                            else
                            {
                                row["ThanhTien"] = subCate.Value ?? 0;
                            }
                            row["TypeRow"] = "CVConItalic";
                            // Children point to their group's final row, not to the total row.
                            row["RowCha"] = string.Format($"{prefixFormula}ROW(A{startPrevCregion + 1})");
                        }
                        foreach (var sumCol in colsSum)
                        {
                            crRowInd = definedNameVT.TopRowIndex + 1 + dtData.Rows.Count;
                            // Only groups with children get this formula, and it replaces the
                            // group's own computed ThanhTien. For example, with two children after
                            // an empty start, the range is rows 11 to 13, which covers the group
                            // and both children.
                            strFormula = TDKHHelper.GetFormulaSumChild(startPrevCregion + 1, crRowInd, dic[sumCol], dic["RowCha"]);
                            rowGr[sumCol] = $"{prefixFormula}{strFormula}";
                        }

                    }
                }
                uc_BaoCao1.SpreadSheet.BeginUpdate();
                wsVT.Rows[2]["C"].SetValueFromText(dtDuAn.Rows[0]["MaDuAn"].ToString());
                wsVT.Rows[3]["C"].SetValueFromText(dtDuAn.Rows[0]["TenDuAn"].ToString());
                wsVT.Rows[4]["C"].SetValueFromText(DVTH.Ten);
                // This sheet's header block uses columns G and I, where the summary sheet uses F
                // and H.
                wsVT.Rows[2]["G"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
                wsVT.Rows[3]["G"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
                wsVT.Rows[4]["G"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
                wsVT.Rows[4]["I"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
                var countRow = dtData.Rows.Count;
                //Tổng chi phí
                var rowTong = dtData.NewRow();
                dtData.Rows.InsertAt(rowTong, 0);
                rowTong["MaHieuCongTac"] = "A";
                rowTong["TenCongTac"] = "TỔNG";
                foreach (var sumCol in colsSum)
                {
                    // The end row is whatever crRowInd held after the group loop. With no groups
                    // it is still TopRowIndex + 1.
                    strFormula = TDKHHelper.GetFormulaSumChild(CrRowTong.Index + 1, crRowInd, dic[sumCol], dic["RowCha"]);
                    rowTong[sumCol] = $"{prefixFormula}{strFormula}";
                }
                // RowFormatMode.None leaves the new rows unformatted here. Row formatting is then
                // applied by FormatRowsInRange.
                wsVT.Rows.Insert(definedNameVT.TopRowIndex + 1, countRow + 1, DevExpress.Spreadsheet.RowFormatMode.None);
                //Thêm dữ liệu dự toán
                wsVT.Import(dtData, false, definedNameVT.TopRowIndex, 0);
                wsVT.Columns[dic["TenCongTac"]].Alignment.WrapText = true;
                //Replace hết
                definedNameVT = wsVT.Range["Data"];
                SpreadsheetHelper.ReplaceAllFormulaAfterImport(definedNameVT);
                // Called on the re-read range so that it reaches every imported row.
                SpreadsheetHelper.FormatRowsInRange(definedNameVT, dic["TypeRow"], dic["Code"], null, null, dic["MaHieuCongTac"], null, true, null, null, null, null, null, showChildRow: ce_HienChiTiet.Checked);
                uc_BaoCao1.SpreadSheet.EndUpdate();

                WaitFormHelper.CloseWaitForm();
            }
            catch (Exception)
            {
                // Closes the wait form before showing the error, so the message is not hidden
                // behind it.
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowError("Lỗi tải chi phí khác");
            }
           
        }

    }
}
