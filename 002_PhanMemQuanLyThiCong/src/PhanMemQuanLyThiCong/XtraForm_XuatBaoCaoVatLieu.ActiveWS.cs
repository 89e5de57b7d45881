/*
 * Fills one material-report template when the user switches sheets in uc_BaoCao1's spreadsheet.
 * The handler reloads the template file and reactivates the chosen sheet. It then reads the
 * project's construction stage, followed by that stage's materials or its per-team work items, and
 * imports them as a grouped table into the sheet's Data range. Each branch builds a DataTable
 * whose columns are named from the Data range, adds parent rows (team, work, category) ahead of
 * their detail rows, and gives each child a RowCha value pointing at its parent's sheet row. After
 * the import, ReplaceAllFormulaAfterImport and FormatRowsInRange run on the re-read range inside a
 * BeginUpdate/EndUpdate pair, while a wait form keyed by the handler name stays open.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Data;
using System.Linq;
using CellRange = DevExpress.Spreadsheet.CellRange;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on every active-sheet change. It does nothing unless a preview index above 0 is
        /// selected and the selected template is the single file named below. Every query and
        /// project label reads the project picked in slke_ThongTinDuAn.
        /// </summary>
        private void uc_BaoCao1_ActiveWS(object sender, ActiveSheetChangedEventArgs e)
        {
            if (uc_BaoCao1.PreviewSelectedIndex > 0)
            {
                var fileviewModel = this.slke_ChonMauBaoCao.GetSelectedDataRow() as FileViewModel;
                // The comparison is exact and case-sensitive, so only that one file name goes
                // further; any other template is left as it is shown.
                if (fileviewModel.FileName != "_OFFLINE_ Biểu mẫu TaltaTro - Nam đỊnh 2025.xlsx")
                    return;    
                string srcFilePath = fileviewModel.FilePath;
                // Detached while the workbook is reloaded and a sheet is activated, since those
                // steps can raise ActiveSheetChanged and would run this handler again from inside
                // itself. It is reattached before any branch runs.
                uc_BaoCao1.SpreadSheet.ActiveSheetChanged -= uc_BaoCao1_ActiveWS;
                // Loading the file replaces the workbook, so rows inserted by an earlier run are
                // gone and each sheet switch starts from the unfilled template instead of piling
                // rows up.
                uc_BaoCao1.SpreadSheet.LoadDocument(srcFilePath);
                // The reload changes which sheet is active, so the sheet named by uc_BaoCao1.ws is
                // made active again. Every branch checks that name but writes to
                // SpreadSheet.ActiveWorksheet, so the two must be the same sheet.
                uc_BaoCao1.SpreadSheet.Document.Worksheets.ActiveWorksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets[uc_BaoCao1.ws.Name];
                uc_BaoCao1.SpreadSheet.ActiveSheetChanged += uc_BaoCao1_ActiveWS;

                // The wait form is shown for every sheet that passes the checks above, including
                // sheets matched by no branch below. It is closed under the same key at the end,
                // or before a branch returns early for a project without a stage.
                WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ", null, "uc_BaoCao1_ActiveWS");
                // Sheets 3, 4, 7 and 8 share one material layout of work rows, then category rows,
                // then material rows. Sheet names must match exactly.
                if (uc_BaoCao1.ws.Name == "4. TH Vật tư" || uc_BaoCao1.ws.Name == "3. Phân tích VT" || uc_BaoCao1.ws.Name == "7. TH Vật tư Nhà CC"  || uc_BaoCao1.ws.Name == "8. TH tiêu hao Vật tư")
                {
                    // Quotes in the project code are doubled before it goes into the SQL literal.
                    // Only the first returned stage is used below, so with several stages the
                    // result follows the order the database returns rows in.
                    string _cmd = $"SELECT \"Code\" FROM {Tbl_TDKH_GiaiDoanThucHienConstance.tableName} WHERE \"CodeDuAn\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
                    var dtGiaiDoan = DataProvider.InstanceTHDA.ExecuteQuery(_cmd);
                    if (dtGiaiDoan.Rows.Count == 0)
                    {
                        WaitFormHelper.CloseWaitForm("uc_BaoCao1_ActiveWS");
                        return;
                    }
                    // The local ws is the active worksheet of the freshly loaded workbook.
                    var ws = uc_BaoCao1.SpreadSheet.ActiveWorksheet;
                    // The sheet must define a name called Data. Its top row is where the import
                    // starts and where every row offset below is measured from.
                    var rangeData = ws.Range["Data"];
                    // This starting value is overwritten before it is used, once the first work
                    // row exists.
                    int rowstart = rangeData.TopRowIndex + 1;
                    var dtData = new DataTable();
                    // Maps the Data range's column names to their columns. Every name assigned on
                    // a DataRow or looked up in dic below (Code, TypeRow, RowCha, Stt, TenCongTac,
                    // DonVi and others) must be among them, or the indexer throws.
                    var dic = MyFunction.fcn_getDicOfColumn(rangeData, 0);
                    // Prefix put in front of the RowCha and TT values;
                    // ReplaceAllFormulaAfterImport deals with these values once they are in the
                    // sheet.
                    string SYVILIO = "SYVILIOFormula";
                    // Columns are added in dic's order, and Import lays dtData's columns out from
                    // sheet column 0 in that order. This order therefore decides which sheet
                    // column each value lands in.
                    foreach (var item in dic)
                    {
                        // Typed as object so that numbers, text and prefixed formula strings can
                        // share a column.
                        dtData.Columns.Add(item.Key, typeof(object));
                    }
                    // Takes only materials of type Vật liệu that have a contractor, in the chosen
                    // stage. The left joins keep materials whose category or work is missing, and
                    // their name and code fields come back as DBNull.
                    _cmd = "SELECT VT.*,HM.Ten as TenHangMuc,CTR.Code as CodeCongTrinh,CTR.Ten as TenCongTrinh "
                    + $"FROM {Tbl_TDKH_KHVT_VatTuConstance.tableName} VT LEFT JOIN {Tbl_ThongTinHangMucConstance.tableName} HM ON HM.Code=VT.CodeHangMuc LEFT JOIN {Tbl_ThongTinCongTrinhConstance.tableName} CTR ON CTR.Code=HM.CodeCongTrinh "
                    + $"WHERE VT.CodeGiaiDoan='{dtGiaiDoan.Rows[0][0].ToString().Replace("'", "''")}' AND VT.CodeNhaThau IS NOT NULL  AND VT.LoaiVatTu='Vật liệu'";                  
                    // GroupBy keeps the order in which each work code first appears, so the sheet
                    // follows the query's row order. Rows with no matching work share one group
                    // keyed by DBNull.
                    var gr = DataProvider.InstanceTHDA.ExecuteQuery(_cmd).AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
                    // Sheet 7 puts the project label in C9 and supplier headers in row 12. Sheets
                    // 3 and 4 put the label in C3, and sheet 8 gets no label.
                    if (uc_BaoCao1.ws.Name == "7. TH Vật tư Nhà CC")
                    {
                        _cmd = $"SELECT * FROM {Tbl_ThongTinNhaCungCapConstance.tableName} WHERE \"CodeDuAn\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
                        var dtNCC = DataProvider.InstanceTHDA.ExecuteQuery(_cmd);
                        // Supplier names go across zero-based row 11 from column index 8 (column
                        // I), one column per supplier in query order, with no upper column limit.
                        int colstart = 8;
                        foreach (DataRow item in dtNCC.Rows)
                        {
                            ws.Rows[11][colstart++].SetValueFromText(item["Ten"].ToString());
                        }
                        ws.Rows[8]["C"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");
                    }
                    else if (uc_BaoCao1.ws.Name != "8. TH tiêu hao Vật tư")
                        ws.Rows[2]["C"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");

                    foreach (var group1 in gr)
                    {       // grouping theo mã công trình
                        // The work row gets no RowCha, Stt or quantities because it is the top of
                        // this hierarchy.
                        var dr1 = dtData.NewRow(); dtData.Rows.Add(dr1);
                        dr1["Code"] = group1.Key;
                        dr1["MaHieuCongTac"] = "CTR";
                        // A group always has at least one row, so FirstOrDefault never yields null
                        // here; the work name comes from that first row.
                        dr1["TenCongTac"] = group1.FirstOrDefault()["TenCongTrinh"];
                        dr1["TypeRow"] = "CTR";
                        // rowstart is recomputed after each parent row is added, so the children
                        // below refer to their parent's row (the rows go in from TopRowIndex). With
                        // TopRowIndex 10 and one row in dtData, rowstart is 10 and a work-item row
                        // gets ROW(A11).
                        int rowstartCTR = rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                        // Inside each work, rows are grouped again by the string form of their
                        // category code.
                        foreach (var group2 in group1.GroupBy(x => x["CodeHangMuc"].ToString()))
                        {
                            var dr2 = dtData.NewRow(); dtData.Rows.Add(dr2);
                            var first_group2 = group2.First();
                            dr2["Code"] = group2.Key;
                            // Each category points back at its work row, whose 1-based sheet row
                            // is rowstartCTR + 1.
                            dr2["RowCha"] = $"{SYVILIO}ROW(A{rowstartCTR + 1})";
                            dr2["MaHieuCongTac"] = "HM";
                            dr2["TenCongTac"] = first_group2["TenHangMuc"];
                            dr2["TypeRow"] = "HM";
                            var gr3 = group2.GroupBy(x => x["Code"].ToString());
                            // Stt restarts at 1 in each category, so the numbering runs per
                            // category and not across the sheet.
                            int stt = 1;

                            // Recomputed after the category row is added, so rowstart + 1 is that
                            // category's 1-based sheet row. With TopRowIndex 10 and two rows in
                            // dtData, rowstart is 11 and its materials get ROW(A12).
                            rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                            foreach (var group3 in gr3)
                            {
                                // Rows that share a material Code collapse into one sheet row.
                                // Only the first row's code, name, unit and planned quantity are
                                // used, and the others are not summed.
                                var first_group3 = group3.First();
                                var dr3 = dtData.NewRow(); dtData.Rows.Add(dr3);
                                dr3["Code"] = group3.Key;
                                dr3["Stt"] = stt++;
                                dr3["MaHieuCongTac"] = first_group3["MaVatLieu"];
                                dr3["TenCongTac"] = first_group3["VatTu"];
                                dr3["DonVi"] = first_group3["DonVi"];
                                dr3["RowCha"] = $"{SYVILIO}ROW(A{rowstart + 1})"; ;
                                // Both the planned and the contract quantity columns receive the
                                // planned quantity from the query.
                                dr3["KhoiLuongKeHoach"] = dr3["KhoiLuongHopDong"] = first_group3["KhoiLuongKeHoach"];
                            }
                        }

                    }
                    // BeginUpdate holds off redrawing through the insert, import and formatting
                    // until EndUpdate.
                    uc_BaoCao1.SpreadSheet.BeginUpdate();
                    // With n rows built, n + 1 rows are inserted just below the top row of Data.
                    // With TopRowIndex 10 and 3 rows, rows 11 to 14 are inserted and the import
                    // below fills rows 10 to 12.
                    int r = dtData.Rows.Count+1;
                    // RowFormatMode.None inserts the rows without copying formatting from their
                    // neighbours; FormatRowsInRange styles the rows afterwards.
                    ws.Rows.Insert(rangeData.TopRowIndex + 1,r, RowFormatMode.None);
                    // The import starts on the top row of Data and writes no header row. The
                    // ROW(A…) offsets and row numbers computed above assume exactly this start.
                    ws.Import(dtData, false, rangeData.TopRowIndex  , 0);
                    ws.Columns[dic["TenCongTac"]].Alignment.WrapText = true;
                    // Read again after the insertion so the helpers get the range's current bounds
                    // rather than the ones captured before it.
                    rangeData = ws.Range["Data"];
                    // Must run after Import because it works on the values just written, including
                    // the prefixed ones.
                    SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
                    // The helper receives the columns of TypeRow, Code and MaHieuCongTac, so the
                    // CTR and HM markers written into them above reach it.
                    SpreadsheetHelper.FormatRowsInRange(rangeData, dic["TypeRow"], dic["Code"], null, null, dic["MaHieuCongTac"], null, true, null, null, null, null, null, true, true, null, null);
                    uc_BaoCao1.SpreadSheet.EndUpdate();
                }
                else if (uc_BaoCao1.ws.Name == "5. Xuất nhập Vật tư")
                {
                    string _cmd = $"SELECT \"Code\" FROM {Tbl_TDKH_GiaiDoanThucHienConstance.tableName} WHERE \"CodeDuAn\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
                    var dtGiaiDoan = DataProvider.InstanceTHDA.ExecuteQuery(_cmd);
                    if (dtGiaiDoan.Rows.Count == 0)
                    {
                        WaitFormHelper.CloseWaitForm("uc_BaoCao1_ActiveWS");
                        return;
                    }
                    var ws = uc_BaoCao1.SpreadSheet.ActiveWorksheet;
                    var rangeData = ws.Range["Data"];
                    int rowstart = rangeData.TopRowIndex + 1;
                    var dtData = new DataTable();
                    var dic = MyFunction.fcn_getDicOfColumn(rangeData, 0);
                    string SYVILIO = "SYVILIOFormula";
                    foreach (var item in dic)
                    {
                        dtData.Columns.Add(item.Key, typeof(object));
                    }

                    _cmd = "SELECT VT.*,HM.Ten as TenHangMuc,CTR.Code as CodeCongTrinh,CTR.Ten as TenCongTrinh "
                    + $"FROM {Tbl_TDKH_KHVT_VatTuConstance.tableName} VT LEFT JOIN {Tbl_ThongTinHangMucConstance.tableName} HM ON HM.Code=VT.CodeHangMuc LEFT JOIN {Tbl_ThongTinCongTrinhConstance.tableName} CTR ON CTR.Code=HM.CodeCongTrinh "
                    + $"WHERE VT.CodeGiaiDoan='{dtGiaiDoan.Rows[0][0].ToString().Replace("'", "''")}' AND VT.CodeNhaThau IS NOT NULL  AND VT.LoaiVatTu='Vật liệu'";
                    var gr = DataProvider.InstanceTHDA.ExecuteQuery(_cmd).AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
                    // The label cell here is E8, unlike the C3 or C9 of the first branch.
                    ws.Rows[7]["E"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");
                    foreach (var group1 in gr)
                    {       // grouping theo mã công trình
                        var dr1 = dtData.NewRow(); dtData.Rows.Add(dr1);
                        dr1["Code"] = group1.Key;
                        dr1["MaHieuCongTac"] = "CTR";
                        dr1["TenCongTac"] = group1.FirstOrDefault()["TenCongTrinh"];
                        dr1["TypeRow"] = "CTR";
                        int rowstartCTR = rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                        foreach (var group2 in group1.GroupBy(x => x["CodeHangMuc"].ToString()))
                        {
                            var dr2 = dtData.NewRow(); dtData.Rows.Add(dr2);
                            var first_group2 = group2.First();
                            dr2["Code"] = group2.Key;
                            dr2["RowCha"] = $"{SYVILIO}ROW(A{rowstartCTR + 1})";
                            dr2["MaHieuCongTac"] = "HM";
                            dr2["TenCongTac"] = first_group2["TenHangMuc"];
                            dr2["TypeRow"] = "HM";
                            var gr3 = group2.GroupBy(x => x["Code"].ToString());
                            int stt = 1;

                            rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                            foreach (var group3 in gr3)
                            {
                                var first_group3 = group3.First();
                                var dr3 = dtData.NewRow(); dtData.Rows.Add(dr3);
                                // Row number (1-based) of this detail row, computed after Add, so
                                // it includes the row itself.
                                int rowcur = rangeData.TopRowIndex + dtData.Rows.Count;
                                dr3["Code"] = group3.Key;
                                dr3["Stt"] = stt++;
                                dr3["MaHieuCongTac"] = first_group3["MaVatLieu"];
                                dr3["TenCongTac"] = first_group3["VatTu"];
                                dr3["DonVi"] = first_group3["DonVi"];
                                // The unit price comes from the first row of the material group,
                                // like the other fields.
                                dr3["DonGia"] = first_group3["DonGia"];
                                dr3["RowCha"] = $"{SYVILIO}ROW(A{rowstart + 1})"; ;
                                dr3["KhoiLuongKeHoach"] = dr3["KhoiLuongHopDong"] = first_group3["KhoiLuongKeHoach"];
                                // Row total is planned quantity times unit price on the same row.
                                // With TopRowIndex 10 and three rows in dtData, rowcur is 13 and
                                // both operands use row 13 of their columns.
                                dr3["TT"] = $"{SYVILIO}{dic["KhoiLuongKeHoach"]}{rowcur}*{dic["DonGia"]}{rowcur}";
                            }
                        }
                    }
                    uc_BaoCao1.SpreadSheet.BeginUpdate();
                    int r = dtData.Rows.Count+1;
                    ws.Rows.Insert(rangeData.TopRowIndex + 1, r, RowFormatMode.None);
                    ws.Import(dtData, false, rangeData.TopRowIndex, 0);
                    ws.Columns[dic["TenCongTac"]].Alignment.WrapText = true;
                    rangeData = ws.Range["Data"];
                    SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
                    SpreadsheetHelper.FormatRowsInRange(rangeData, dic["TypeRow"], dic["Code"], null, null, dic["MaHieuCongTac"], null, true, null, null, null, null, null, true, true, null, null);
                    uc_BaoCao1.SpreadSheet.EndUpdate();
                }
                else if (uc_BaoCao1.ws.Name == "6. Phiếu nhập Vật tư")
                {
                    string _cmd = $"SELECT \"Code\" FROM {Tbl_TDKH_GiaiDoanThucHienConstance.tableName} WHERE \"CodeDuAn\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
                    var dtGiaiDoan = DataProvider.InstanceTHDA.ExecuteQuery(_cmd);
                    if (dtGiaiDoan.Rows.Count == 0)
                    {
                        WaitFormHelper.CloseWaitForm("uc_BaoCao1_ActiveWS");
                        return;
                    }
                    var ws = uc_BaoCao1.SpreadSheet.ActiveWorksheet;
                    var rangeData = ws.Range["Data"];
                    int rowstart = rangeData.TopRowIndex + 1;
                    var dtData = new DataTable();
                    var dic = MyFunction.fcn_getDicOfColumn(rangeData, 0);
                    string SYVILIO = "SYVILIOFormula";
                    foreach (var item in dic)
                    {
                        dtData.Columns.Add(item.Key, typeof(object));
                    }

                    _cmd = "SELECT VT.*,HM.Ten as TenHangMuc,CTR.Code as CodeCongTrinh,CTR.Ten as TenCongTrinh "
                    + $"FROM {Tbl_TDKH_KHVT_VatTuConstance.tableName} VT LEFT JOIN {Tbl_ThongTinHangMucConstance.tableName} HM ON HM.Code=VT.CodeHangMuc LEFT JOIN {Tbl_ThongTinCongTrinhConstance.tableName} CTR ON CTR.Code=HM.CodeCongTrinh "
                    + $"WHERE VT.CodeGiaiDoan='{dtGiaiDoan.Rows[0][0].ToString().Replace("'", "''")}' AND VT.CodeNhaThau IS NOT NULL  AND VT.LoaiVatTu='Vật liệu'";
                    var gr = DataProvider.InstanceTHDA.ExecuteQuery(_cmd).AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
                    // Zero-based row 6, column B, is cell B7.
                    ws.Rows[6]["B"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");
                    foreach (var group1 in gr)
                    {       // grouping theo mã công trình
                        var dr1 = dtData.NewRow(); dtData.Rows.Add(dr1);
                        dr1["Code"] = group1.Key;
                        dr1["MaHieuCongTac"] = "CTR";
                        dr1["TenCongTac"] = group1.FirstOrDefault()["TenCongTrinh"];
                        dr1["TypeRow"] = "CTR";
                        int rowstartCTR = rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                        foreach (var group2 in group1.GroupBy(x => x["CodeHangMuc"].ToString()))
                        {
                            var dr2 = dtData.NewRow(); dtData.Rows.Add(dr2);
                            var first_group2 = group2.First();
                            dr2["Code"] = group2.Key;
                            dr2["RowCha"] = $"{SYVILIO}ROW(A{rowstartCTR + 1})";
                            dr2["MaHieuCongTac"] = "HM";
                            dr2["TenCongTac"] = first_group2["TenHangMuc"];
                            dr2["TypeRow"] = "HM";
                            var gr3 = group2.GroupBy(x => x["Code"].ToString());
                            int stt = 1;

                            rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                            foreach (var group3 in gr3)
                            {
                                var first_group3 = group3.First();
                                var dr3 = dtData.NewRow(); dtData.Rows.Add(dr3);
                                // Same 1-based row as in sheet 5. With TopRowIndex 10 and five
                                // rows in dtData, rowcur is 15.
                                int rowcur = rangeData.TopRowIndex + dtData.Rows.Count;
                                dr3["Code"] = group3.Key;
                                dr3["Stt"] = stt++;
                                dr3["MaHieuCongTac"] = first_group3["MaVatLieu"];
                                dr3["TenCongTac"] = first_group3["VatTu"];
                                dr3["DonVi"] = first_group3["DonVi"];
                                dr3["DonGia"] = first_group3["DonGia"];
                                dr3["RowCha"] = $"{SYVILIO}ROW(A{rowstart + 1})"; ;
                                dr3["KhoiLuongKeHoach"] = dr3["KhoiLuongHopDong"] = first_group3["KhoiLuongKeHoach"];
                                // Planned quantity times unit price, both taken from this row's
                                // own cells.
                                dr3["TT"] = $"{SYVILIO}{dic["KhoiLuongKeHoach"]}{rowcur}*{dic["DonGia"]}{rowcur}";
                            }
                        }
                    }
                    uc_BaoCao1.SpreadSheet.BeginUpdate();
                    int r = dtData.Rows.Count+1;
                    ws.Rows.Insert(rangeData.TopRowIndex + 1, r, RowFormatMode.None);
                    ws.Import(dtData, false, rangeData.TopRowIndex , 0);
                    ws.Columns[dic["TenCongTac"]].Alignment.WrapText = true;
                    rangeData = ws.Range["Data"];
                    SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
                    SpreadsheetHelper.FormatRowsInRange(rangeData, dic["TypeRow"], dic["Code"], null, null, dic["MaHieuCongTac"], null, true, null, null, null, null, null, true, true, null, null);
                    uc_BaoCao1.SpreadSheet.EndUpdate();
                }
                else if(uc_BaoCao1.ws.Name == "1. Giao khoán - Tiến độ KH" || uc_BaoCao1.ws.Name== "2. Giá điều chỉnh - Tiến độ KH")
                {
                    string _cmd = $"SELECT \"Code\" FROM {Tbl_TDKH_GiaiDoanThucHienConstance.tableName} WHERE \"CodeDuAn\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
                    var dtGiaiDoan = DataProvider.InstanceTHDA.ExecuteQuery(_cmd);
                    if (dtGiaiDoan.Rows.Count == 0)
                    {
                        WaitFormHelper.CloseWaitForm("uc_BaoCao1_ActiveWS");
                        return;
                    }
                    var ws = uc_BaoCao1.SpreadSheet.ActiveWorksheet;
                    var rangeData = ws.Range["Data"];
                    int rowstart = rangeData.TopRowIndex + 1;
                    var dtData = new DataTable();
                    var dic = MyFunction.fcn_getDicOfColumn(rangeData, 0);
                    string SYVILIO = "SYVILIOFormula";
                    foreach (var item in dic)
                    {
                        dtData.Columns.Add(item.Key, typeof(object));
                    }
                    // Only work details with a team assigned are read. The left joins add the
                    // catalog entry for unit, name and code, along with its category, work and
                    // team names.
                    _cmd = "SELECT CTTK.*,HM.Ten as TenHangMuc,CTR.Code as CodeCongTrinh,CTR.Ten as TenCongTrinh,TD.Code as CodeTD,TD.Ten as TenTD,DMCT.TenCongTac,DMCT.DonVi,DMCT.MaHieuCongTac "
                        + $"FROM {Tbl_TDKH_ChiTietCongTacTheoGiaiDoanConstance.tableName} CTTK LEFT JOIN {Tbl_TDKH_DanhMucCongTacConstance.tableName} DMCT ON DMCT.Code=CTTK.CodeCongTac LEFT JOIN {Tbl_ThongTinHangMucConstance.tableName} HM ON HM.Code=DMCT.CodeHangMuc "
                        + $"LEFT JOIN {Tbl_ThongTinCongTrinhConstance.tableName} CTR ON CTR.Code=HM.CodeCongTrinh LEFT JOIN {Tbl_ThongTinToDoiThiCongConstance.tableName} TD ON TD.Code=CTTK.CodeToDoi "
                        + $"WHERE CTTK.CodeGiaiDoan='{dtGiaiDoan.Rows[0][0].ToString().Replace("'", "''")}' AND CTTK.CodeToDoi IS NOT NULL ";
                    // The top level is grouped by team code, so the same work can appear under
                    // more than one team.
                    var gr = DataProvider.InstanceTHDA.ExecuteQuery(_cmd).AsEnumerable().GroupBy(x => x["CodeTD"]);
                    {
                        foreach (var group1 in gr)
                        {
                            var dr1 = dtData.NewRow(); dtData.Rows.Add(dr1);
                            dr1["Code"] = group1.Key;
                            // The team row is marked Tong and, like the work row below it, gets no
                            // RowCha.
                            dr1["MaHieuCongTac"] = "Tong";
                            dr1["TenCongTac"] = group1.FirstOrDefault()["TenTD"];
                            dr1["TypeRow"] = "Tong";
                            rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                            foreach (var group2 in group1.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]))
                            {
                                var dr2 = dtData.NewRow(); dtData.Rows.Add(dr2);
                                dr2["Code"] = group2.Key;
                                dr2["MaHieuCongTac"] = "CTR";
                                dr2["TenCongTac"] = group2.FirstOrDefault()["TenCongTrinh"];
                                dr2["TypeRow"] = "CTR";
                                // rowstartCTR + 1 is this work row's own 1-based sheet row, which
                                // its category rows refer to.
                                int rowstartCTR = rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                                foreach (var group3 in group2.GroupBy(x => x["CodeHangMuc"].ToString()))
                                {
                                    var dr3 = dtData.NewRow(); dtData.Rows.Add(dr3);
                                    var first_group3 = group3.First();
                                    dr3["Code"] = group3.Key;
                                    // Categories point at the work row, not at the team row above
                                    // it.
                                    dr3["RowCha"] = $"{SYVILIO}ROW(A{rowstartCTR + 1})";
                                    dr3["MaHieuCongTac"] = "HM";
                                    dr3["TenCongTac"] = first_group3["TenHangMuc"];
                                    dr3["TypeRow"] = "HM";
                                    // Work items are grouped by the detail's Code, and only the
                                    // first record of each group is shown.
                                    var gr4 = group3.GroupBy(x => x["Code"].ToString());
                                    int stt = 1;

                                    // Recomputed after the category row is added, so work items
                                    // refer to that category's row.
                                    rowstart = rangeData.TopRowIndex - 1 + dtData.Rows.Count;
                                    foreach (var group4 in gr4)
                                    {
                                        var first_group4 = group4.First();
                                        var dr4 = dtData.NewRow(); dtData.Rows.Add(dr4);
                                        dr4["Code"] = group4.Key;
                                        dr4["Stt"] = stt++;
                                        dr4["MaHieuCongTac"] = first_group4["MaHieuCongTac"];
                                        dr4["TenCongTac"] = first_group4["TenCongTac"];
                                        dr4["DonVi"] = first_group4["DonVi"];
                                        // All three price columns start from the same stage price.
                                        dr4["DonGia1"] = dr4["DonGia2"] = dr4["DonGia"] = first_group4["DonGia"];
                                        dr4["RowCha"] = $"{SYVILIO}ROW(A{rowstart + 1})";;
                                        // In this branch the planned quantity comes from
                                        // KhoiLuongToanBo.
                                        dr4["KhoiLuongKeHoach"] = first_group4["KhoiLuongToanBo"];
                                    }
                                }
                            }
                        }
                    }
                    // Zero-based row 6, column A, is cell A7. This branch writes the label after
                    // building the rows and just before BeginUpdate.
                    ws.Rows[6]["A"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");
                    uc_BaoCao1.SpreadSheet.BeginUpdate();
                    // Same sizing as the other branches: n + 1 rows go in below the top row of
                    // Data.
                    int r = dtData.Rows.Count + 1;
                    ws.Rows.Insert(rangeData.TopRowIndex + 1, r, RowFormatMode.None);
                    ws.Import(dtData, false, rangeData.TopRowIndex, 0);
                    ws.Columns[dic["TenCongTac"]].Alignment.WrapText = true;
                    rangeData = ws.Range["Data"];
                    SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
                    SpreadsheetHelper.FormatRowsInRange(rangeData, dic["TypeRow"], dic["Code"], null, null, dic["MaHieuCongTac"], null, true, null, null, null, null, null, true, true, null, null);
                    uc_BaoCao1.SpreadSheet.EndUpdate();
                }
                // Closes the form only after EndUpdate of whichever branch ran, so it stays up
                // through the formatting.
                WaitFormHelper.CloseWaitForm("uc_BaoCao1_ActiveWS");
                
            }
        }



    }
}
