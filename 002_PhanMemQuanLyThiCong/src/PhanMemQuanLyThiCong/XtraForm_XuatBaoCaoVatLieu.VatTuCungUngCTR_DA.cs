/*
 * Builds the supplied-materials report on a named worksheet in two layouts. One layout is nested
 * by construction, then material group, then material; the other drops the construction level and
 * starts from material groups. Each method reads the project header and the material rows for the
 * selected unit and material type, then gets previous-period planned quantities from
 * MyFunction.Fcn_CalKLKHNew. It fills an in-memory DataTable whose columns follow the sheet's Data
 * range, writing formula and date cells as text prefixed with SYVILIOFormula or SYVILIODate. After
 * import, SpreadsheetHelper converts and formats them; since formula row numbers are computed from
 * the table's row count before import, rows must be added in the order they land.
 */
using DevExpress.Spreadsheet;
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
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Yêu cầu vật tư cung ứng
        /// </summary>
        private void Fcn_LoadVatTuCungUngCTR(string LoaiVT, string NameSheet)
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            // Records whether BeginUpdate ran, so the finally block calls EndUpdate only then; a
            // failure while querying or building the table still closes the wait form without an
            // unmatched EndUpdate.
            bool daBeginUpdate = false;
            try
            {
            DonViThucHien dViThucHien = this.ctrl_DonViThucHienDuAn.SelectedDVTH;
            // NameSheet must name a worksheet that defines a Data range; its columns set the table
            // layout and its top row receives the TỔNG (total) row.
            Worksheet wsheet = this.uc_BaoCao1.SpreadSheet.Document.Worksheets[NameSheet];
            CellRange dataRange = wsheet.Range["Data"];
            Row currentRow = wsheet.Rows[dataRange.TopRowIndex];

            //Lấy thông tin nhà thầu - công trường - ngày lấy
            string qryInfoDuAn = $"SELECT * FROM Tbl_ThongTinDuAn WHERE \"Code\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
            // Only the first returned row is read for the header, so the selected project code
            // must match at least one row or Rows[0] throws.
            DataTable datas1 = DataProvider.InstanceTHDA.ExecuteQuery(qryInfoDuAn);

            // The filter column comes from the unit's ColCodeFK, so one query serves whichever key
            // the unit uses. A NULL operand makes || return NULL, so Combine is NULL for items
            // with no group and CombineVT is NULL when VatTu, DonVi or DonGia is missing; only
            // MaVatLieu is replaced, by KHONGMA.
            string qry = $@"SELECT HP.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,hp.DonGia,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh, (GOPVT.Ten || ';' || GOPVT.DonVi)  AS Combine, COALESCE (hp.MaVatLieu,'KHONGMA') || ';' || hp.VatTu || ';' || hp.DonVi || ';' || hp.DonGia AS CombineVT FROM Tbl_TDKH_KHVT_VatTu hp LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh WHERE hp.{dViThucHien.ColCodeFK}='{dViThucHien.Code?.ToString().Replace("'", "''")}'  AND hp.LoaiVatTu='{LoaiVT?.Replace("'", "''")}'  ORDER BY GOPVT.Code ASC";
            DataTable datas = DataProvider.InstanceTHDA.ExecuteQuery(qry);

            // Planned quantities are fetched once for every distinct item code over the
            // previous-period dates and matched to materials later by ParentCode.
            string[] lstCodeKLHN = datas.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();
            List<KLHN> lstKLHN = MyFunction.Fcn_CalKLKHNew(TypeKLHN.VatLieu, lstCodeKLHN, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);

            // LINQ GroupBy keeps groups in order of first appearance, so constructions and groups
            // follow the query's ORDER BY on group code.
            var lstGrouped = datas.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            // This starting value survives only when no rows are added, e.g. an empty query; every
            // added row resets it.
            int lastRow = dataRange.TopRowIndex + 2;
            DataTable dtable = new DataTable();
            // Maps each field name to its column letter in Data; table columns are created in the
            // dictionary's enumeration order and Import writes them from column A in that order,
            // so every key used below must exist here.
            Dictionary<string, string> dicColumnName = MyFunction.fcn_getDicOfColumn(dataRange);
            string stringFormula = "SYVILIOFormula";
            foreach (KeyValuePair<string, string> kvp in dicColumnName)
            {
                dtable.Columns.Add(kvp.Key, typeof(object));
            }
            //Groupby theo công trình
            foreach (var item in lstGrouped)
            {
                //Add công trình
                DataRow tblRow = dtable.NewRow();
                dtable.Rows.Add(tblRow);
                tblRow["Code"] = item.Key;
                tblRow["MaHieuCongTac"] = "CTR";
                tblRow["TenCongTac"] = item.FirstOrDefault()["TenCongTrinh"];
                tblRow["TypeRow"] = "CTR";
                //Trỏ đến row cha
                tblRow["RowCha"] = currentRow.Index + 1;
                // TopRowIndex + Rows.Count is the zero-based sheet index this row will have,
                // because the total row is later put in front at TopRowIndex. With TopRowIndex 10,
                // the first construction row gets 11 (sheet row 12) and RowCha 11, the total row.
                int startRowCtrHM = lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                //Group theo tên gộp trước đã
                var groups = item.GroupBy(x => x["Combine"].ToString());
                foreach (var group in groups)
                {
                    // Combine is DBNull for items without a group and DBNull.ToString() is empty,
                    // so those items form one group labelled KHÁC. Groups with the same name and
                    // unit merge, taking code and MaHieuGop from the first row.
                    bool tonTaiTenGop = !string.IsNullOrEmpty(group.Key);
                    int? insertedRowGRowIndex = null;
                    DataRow firstDataRow = group.First();
                    //Insert row cha cho mã vật tư
                    DataRow tblRowG = null;
                    tblRowG = dtable.NewRow();
                    dtable.Rows.Add(tblRowG);
                    //-->insert row cha thành công thì tiếp tục insert row child để lửa formula
                    insertedRowGRowIndex = lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                    tblRowG["Code"] = tonTaiTenGop ? group.Key : "KHÁC";
                    tblRowG["MaHieuCongTac"] = tonTaiTenGop ? (firstDataRow["MaHieuGop"] != DBNull.Value ? firstDataRow["MaHieuGop"] : "'*T_VT") : "KHÁC";
                    tblRowG["TenCongTac"] = tonTaiTenGop ? firstDataRow["TenGop"] : "KHÁC";
                    tblRowG["DonVi"] = tonTaiTenGop ? firstDataRow["DonViGop"] : "";
                    // Group rows point at their construction row; the +1 turns the zero-based
                    // index into the 1-based number ROW(A…) expects.
                    tblRowG["RowCha"] = string.Format("{0}ROW(A{1})", stringFormula, (startRowCtrHM + 1));
                    tblRowG["TypeRow"] = "PhanTuyen";

                    int sttVatTu = 1;
                    ////Groupby theo các vật tư =  mã vật tư và tên vật tư
                    var vatTus = group.GroupBy(x => x["CombineVT"]);
                    // Rows sharing code, name, unit and price become one line, with displayed
                    // values taken from the first of them.
                    foreach (var vatTu in vatTus)
                    {
                        DataRow tblRowY = dtable.NewRow();
                        DataRow firstdr = vatTu.FirstOrDefault();
                        dtable.Rows.Add(tblRowY);
                        lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                        tblRowY["Code"] = firstdr["Code"];
                        // Numbering restarts at 1 in each group.
                        tblRowY["Stt"] = sttVatTu++;
                        tblRowY["MaHieuCongTac"] = firstdr["MaVatLieu"];
                        tblRowY["TenCongTac"] = firstdr["VatTu"];
                        tblRowY["DonGia"] = firstdr["DonGia"];
                        tblRowY["DonVi"] = firstdr["DonVi"];

                        // The merged line spans from the earliest start to the latest end among
                        // its rows.
                        DateTime NBD = vatTu.Min(x => DateTime.Parse(x["NgayBatDau"].ToString()));
                        DateTime NKT = vatTu.Max(x => DateTime.Parse(x["NgayKetThuc"].ToString()));
                        // The SYVILIODate prefix marks the value for the post-import pass, like
                        // SYVILIOFormula.
                        tblRowY["NBD"] = string.Format("{0}{1}", "SYVILIODate", NBD);
                        tblRowY["NKT"] = string.Format("{0}{1}", "SYVILIODate", NKT);
                        // Each material row points at its group row.
                        tblRowY["RowCha"] = string.Format("{0}ROW(A{1})", stringFormula, insertedRowGRowIndex.GetValueOrDefault(startRowCtrHM) + 1);
                        var lstCode = vatTu.Select(x => x["Code"].ToString()).ToArray();
                        // Budget sums KhoiLuongKeHoach of every planned entry whose ParentCode is
                        // one of the merged item codes, or 0 when none match.
                        var cKLHN = lstKLHN.Where(x => lstCode.Contains(x.ParentCode)).ToList();
                        tblRowY["TypeRow"] = "CVCha";
                        tblRowY["NganSach"] = cKLHN.Any() ? cKLHN.Sum(x => x.KhoiLuongKeHoach) : 0;

                        // Written with the SYVILIOFormula prefix and turned into a real formula only
                        // by ReplaceAllFormulaAfterImport. With NganSach in column H and
                        // KLDaYeuCau in K at row 12, this yields SYVILIOFormulaH12-K12.
                        tblRowY["ConLai"] = string.Format("{0}{1}{2}-{3}{4}", stringFormula, dicColumnName["NganSach"], lastRow + 1, dicColumnName["KLDaYeuCau"], lastRow + 1);
                        // Amount is unit price times budget on the same row, e.g.
                        // SYVILIOFormulaG12*H12.
                        tblRowY["ThanhTien"] = string.Format("{0}{1}{2}*{3}{4}", stringFormula, dicColumnName["DonGia"], lastRow + 1, dicColumnName["NganSach"], lastRow + 1);
                    }
                    // Recomputed after the loop so the group total reaches its last material;
                    // GetFormulaSumChild receives that span plus the ThanhTien and RowCha column
                    // letters.
                    lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                    var formulaTT = TDKHHelper.GetFormulaSumChild((insertedRowGRowIndex.Value) + 1, lastRow, dicColumnName["ThanhTien"], dicColumnName["RowCha"]);
                    tblRowG["ThanhTien"] = "SYVILIOFormula" + formulaTT;
                }

                //Importdatatable xong thì insert formula vào trước...
                lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                // The construction total spans from the construction row through the last row
                // added for it.
                var formulaTTC = TDKHHelper.GetFormulaSumChild((startRowCtrHM) + 1, lastRow, dicColumnName["ThanhTien"], dicColumnName["RowCha"]);
                tblRow["ThanhTien"] = "SYVILIOFormula" + formulaTTC;
            }

            // Updates are suspended only here, since everything before works on the database and
            // the DataTable, not the sheet.
            this.uc_BaoCao1.SpreadSheet.BeginUpdate();
            daBeginUpdate = true;

            //Tên dự án
            wsheet.Rows[2]["C"].SetValueFromText(datas1.Rows[0]["MaDuAn"].ToString());
            // Header cells use zero-based row indexes 2 to 4, i.e. sheet rows 3 to 5, in columns
            // C, F and J.
            wsheet.Rows[3]["C"].SetValueFromText(datas1.Rows[0]["TenDuAn"].ToString());
            wsheet.Rows[4]["C"].SetValueFromText(dViThucHien.Ten);
            wsheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            wsheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            wsheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            wsheet.Rows[4]["J"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));

            //Insert row Tổng vào
            int countRw = dtable.Rows.Count;
            // countRw is taken before the total row is added, so countRw + 1 counts every imported
            // row.
            var rowAll = dtable.NewRow();
            // Inserting at position 0 puts the total on the Data range's top row, the row every
            // construction RowCha refers to.
            dtable.Rows.InsertAt(rowAll, 0);
            rowAll["MaHieuCongTac"] = "A";
            rowAll["TenCongTac"] = "TỔNG";
            // The grand total spans from the top row to lastRow, the last row added, or
            // TopRowIndex + 2 when the query returned nothing.
            var formulaTTF = TDKHHelper.GetFormulaSumChild((currentRow.Index) + 1, lastRow, dicColumnName["ThanhTien"], dicColumnName["RowCha"]);
            rowAll["ThanhTien"] = "SYVILIOFormula" + formulaTTF;
            // Makes room below the top row so the imported block does not overwrite rows that
            // follow the range.
            wsheet.Rows.Insert(dataRange.TopRowIndex + 1, countRw + 1);
            // Imported without a header row, starting at column A of the range's top row.
            wsheet.Import(dtable, false, dataRange.TopRowIndex, 0);
            wsheet.Columns[dicColumnName["TenCongTac"]].Alignment.WrapText = true;

            // Re-read so the helpers below see the range bounds after the rows were inserted.
            dataRange = wsheet.Range["Data"];

            //Reaplce formula ThanhTien
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataRange);
            // Runs after the formula replacement; it reads row types, parent links, codes and work
            // codes from the named columns, and the checkbox decides whether material rows are
            // shown.
            SpreadsheetHelper.FormatRowsInRange(range: dataRange,
                typeRow: dicColumnName["TypeRow"],
                rowCha: dicColumnName["RowCha"],
                code: dicColumnName["Code"],
                maHieuCongTac: dicColumnName["MaHieuCongTac"],
                showChildRow: ce_HienChiTiet.Checked);
            }
            finally
            {
                if (daBeginUpdate)
                    uc_BaoCao1.SpreadSheet.EndUpdate();
                // Closed in finally so the wait form goes away even when building the report
                // fails.
                WaitFormHelper.CloseWaitForm(nameof(Fcn_LoadVatTuCungUngCTR));
            }
        }



        /// <summary>
        /// Yêu cầu vật tư cung ứng
        /// </summary>
        private void Fcn_LoadVatTuCungUngDA(string LoaiVT, string NameSheet)
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            // Mirrors the construction layout's update guard so EndUpdate runs only after
            // BeginUpdate.
            bool daBeginUpdate = false;
            try
            {
            DonViThucHien dViThucHien = this.ctrl_DonViThucHienDuAn.SelectedDVTH;
            Worksheet wsheet = this.uc_BaoCao1.SpreadSheet.Document.Worksheets[NameSheet];
            CellRange dataRange = wsheet.Range["Data"];
            Row currentRow = wsheet.Rows[dataRange.TopRowIndex];

            string qryInfoDuAn = $"SELECT * FROM Tbl_ThongTinDuAn WHERE \"Code\"='{slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")}'";
            // As in the construction layout, the project code must match a row, since only Rows[0]
            // is read.
            DataTable datas1 = DataProvider.InstanceTHDA.ExecuteQuery(qryInfoDuAn);

            string qry = $@"SELECT HP.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,hp.DonGia,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh, (GOPVT.Ten || ';' || GOPVT.DonVi)  AS Combine, COALESCE (hp.MaVatLieu,'KHONGMA') || ';' || hp.VatTu || ';' || hp.DonVi || ';' || hp.DonGia AS CombineVT FROM Tbl_TDKH_KHVT_VatTu hp LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh WHERE hp.{dViThucHien.ColCodeFK}='{dViThucHien.Code?.ToString().Replace("'", "''")}'  AND hp.LoaiVatTu='{LoaiVT?.Replace("'", "''")}'  ORDER BY GOPVT.Code ASC";
            DataTable datas = DataProvider.InstanceTHDA.ExecuteQuery(qry);

            // Planned quantities for all item codes are fetched once and matched per material by
            // ParentCode.
            string[] lstCodeKLHN = datas.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();
            List<KLHN> lstKLHN = MyFunction.Fcn_CalKLKHNew(TypeKLHN.VatLieu, lstCodeKLHN, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);

            var lstGrouped = datas.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            // Kept only when the query returns no rows; each added row resets it.
            int lastRow = dataRange.TopRowIndex + 2;
            DataTable dtable = new DataTable();
            // Every field name used below must be a key here, and table columns follow the
            // dictionary's order from column A.
            Dictionary<string, string> dicColumnName = MyFunction.fcn_getDicOfColumn(dataRange);
            string stringFormula = "SYVILIOFormula";
            foreach (KeyValuePair<string, string> kvp in dicColumnName)
            {
                dtable.Columns.Add(kvp.Key, typeof(object));
            }
            //groupby theo tên gộp
            var groups = datas.AsEnumerable().GroupBy(x => x["Combine"].ToString());
            // Same grouping as the construction layout without its top level: all items are
            // grouped by group name and unit, and the KHÁC group collects those with no group.
            foreach (var group in groups)
            {
                bool tonTaiTenGop = !string.IsNullOrEmpty(group.Key);
                int? insertedRowGRowIndex = null;
                DataRow firstDataRow = group.First();
                //Insert row cha cho mã vật tư
                DataRow tblRowG = null;
                tblRowG = dtable.NewRow();
                dtable.Rows.Add(tblRowG);
                //-->insert row cha thành công thì tiếp tục insert row child để lửa formula
                insertedRowGRowIndex = lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                tblRowG["Code"] = tonTaiTenGop ? group.Key : "KHÁC";
                tblRowG["MaHieuCongTac"] = tonTaiTenGop ? (firstDataRow["MaHieuGop"] != DBNull.Value ? firstDataRow["MaHieuGop"] : "'*T_VT") : "KHÁC";
                tblRowG["TenCongTac"] = tonTaiTenGop ? firstDataRow["TenGop"] : "KHÁC";
                tblRowG["DonVi"] = tonTaiTenGop ? firstDataRow["DonViGop"] : "";
                // With no construction level, every group row points at the total row on the Data
                // range's top row.
                tblRowG["RowCha"] = string.Format("{0}ROW(A{1})", stringFormula, (currentRow.Index + 1));
                tblRowG["TypeRow"] = "PhanTuyen";
                ////groupby theo các vật tư =  mã vật tư và tên vật tư

                int sttVatTu = 1;
                // Rows sharing code, name, unit and price become one material line, using the
                // first row's values.
                var vatTus = group.GroupBy(x => x["CombineVT"]);
                foreach (var vatTu in vatTus)
                {
                    DataRow tblRowY = dtable.NewRow();
                    DataRow firstdr = vatTu.FirstOrDefault();
                    dtable.Rows.Add(tblRowY);
                    lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                    tblRowY["Code"] = firstdr["Code"];
                    tblRowY["Stt"] = sttVatTu++;
                    tblRowY["MaHieuCongTac"] = firstdr["MaVatLieu"];
                    tblRowY["TenCongTac"] = firstdr["VatTu"];
                    tblRowY["DonGia"] = firstdr["DonGia"];
                    tblRowY["DonVi"] = firstdr["DonVi"];

                    // The merged line spans from the earliest start to the latest end among its
                    // rows.
                    DateTime NBD = vatTu.Min(x => DateTime.Parse(x["NgayBatDau"].ToString()));
                    DateTime NKT = vatTu.Max(x => DateTime.Parse(x["NgayKetThuc"].ToString()));
                    tblRowY["NBD"] = string.Format("{0}{1}", "SYVILIODate", NBD);
                    tblRowY["NKT"] = string.Format("{0}{1}", "SYVILIODate", NKT);
                    tblRowY["RowCha"] = string.Format("{0}ROW(A{1})", stringFormula, insertedRowGRowIndex.GetValueOrDefault(currentRow.Index) + 1);

                    var lstCode = vatTu.Select(x => x["Code"].ToString()).ToArray();
                    // Budget is the summed planned quantity for the merged codes, or 0 when none
                    // match.
                    var cKLHN = lstKLHN.Where(x => lstCode.Contains(x.ParentCode)).ToList();
                    tblRowY["TypeRow"] = "CVCha";
                    tblRowY["NganSach"] = cKLHN.Any() ? cKLHN.Sum(x => x.KhoiLuongKeHoach) : 0;

                    // Same-row remainder and amount formulas as in the construction layout; this
                    // table writes no KLDaYeuCau value itself.
                    tblRowY["ConLai"] = string.Format("{0}{1}{2}-{3}{4}", stringFormula, dicColumnName["NganSach"], lastRow + 1, dicColumnName["KLDaYeuCau"], lastRow + 1);
                    tblRowY["ThanhTien"] = string.Format("{0}{1}{2}*{3}{4}", stringFormula, dicColumnName["DonGia"], lastRow + 1, dicColumnName["NganSach"], lastRow + 1);
                }
                // The group total spans from its row to the last material added for it.
                lastRow = dataRange.TopRowIndex + dtable.Rows.Count;
                var formulaTT = TDKHHelper.GetFormulaSumChild((insertedRowGRowIndex.Value) + 1, lastRow, dicColumnName["ThanhTien"], dicColumnName["RowCha"]);
                tblRowG["ThanhTien"] = "SYVILIOFormula" + formulaTT;
            }

            // Sheet updates start only once the DataTable is complete.
            this.uc_BaoCao1.SpreadSheet.BeginUpdate();
            daBeginUpdate = true;
            //Tên dự án
            wsheet.Rows[2]["C"].SetValueFromText(datas1.Rows[0]["MaDuAn"].ToString());
            // Header cells are sheet rows 3 to 5 in columns C, F and J, as in the construction
            // layout.
            wsheet.Rows[3]["C"].SetValueFromText(datas1.Rows[0]["TenDuAn"].ToString());
            wsheet.Rows[4]["C"].SetValueFromText(dViThucHien.Ten);
            wsheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            wsheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            wsheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            wsheet.Rows[4]["J"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));

            //Insert row Tổng vào
            int countRw = dtable.Rows.Count;
            var rowAll = dtable.NewRow();
            // Placed first so the total lands on the top row that every group RowCha refers to.
            dtable.Rows.InsertAt(rowAll, 0);
            rowAll["MaHieuCongTac"] = "A";
            rowAll["TenCongTac"] = "TỔNG";
            // The grand total spans from the top row to the last row added, or TopRowIndex + 2 for
            // an empty query.
            var formulaTTF = TDKHHelper.GetFormulaSumChild((currentRow.Index) + 1, lastRow, dicColumnName["ThanhTien"], dicColumnName["RowCha"]);
            rowAll["ThanhTien"] = "SYVILIOFormula" + formulaTTF;
            // Adds room for all countRw + 1 rows before importing from the top row without a
            // header.
            wsheet.Rows.Insert(dataRange.TopRowIndex + 1, countRw + 1);
            wsheet.Import(dtable, false, dataRange.TopRowIndex, 0);
            wsheet.Columns[dicColumnName["TenCongTac"]].Alignment.WrapText = true;

            // Re-read so the formula replacement and formatting use the enlarged range.
            dataRange = wsheet.Range["Data"];

            //Reaplce formula ThanhTien
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataRange);
            SpreadsheetHelper.FormatRowsInRange(range: dataRange,
                typeRow: dicColumnName["TypeRow"],
                rowCha: dicColumnName["RowCha"],
                code: dicColumnName["Code"],
                maHieuCongTac: dicColumnName["MaHieuCongTac"],
                showChildRow: ce_HienChiTiet.Checked);
            }
            finally
            {
                if (daBeginUpdate)
                    uc_BaoCao1.SpreadSheet.EndUpdate();

                // Closed in finally so the wait form goes away even when loading fails.
                WaitFormHelper.CloseWaitForm(nameof(Fcn_LoadVatTuCungUngDA));
            }
        }
    }
}
