/*
 * Builds the machine-supply plan on the "KH cung ứng máy móc" worksheet from the machine rows
 * ('Máy thi công') of the selected executing unit. Fcn_LoadMayCungUngCTR nests items under
 * construction rows and then group rows, while Fcn_LoadMayCungUngDA nests them only under group
 * rows. Both query the project and the joined machine data, then take planned quantities for the
 * previous period from Fcn_CalKLKHNew. They fill a DataTable whose columns match the keys of the
 * sheet's "Data" range, writing formulas and dates as text with "SYVILIOFormula" or "SYVILIODate"
 * prefixes. Finally they insert sheet rows, import the table, turn the prefixed text into real
 * cells and format the rows, all between the wait form's show and close calls.
 */
using System;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds three levels: a "CTR" row per CodeCongTrinh, a "PhanTuyen" row per material group
        /// inside it, and a "CVCha" row per plan item Code. Stt restarts at 1 for each
        /// construction.
        /// </summary>
        private void Fcn_LoadMayCungUngCTR()
        {
            PhanMemQuanLyThiCong.Common.Helper.WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            // The filter column comes from dvth.ColCodeFK and is pasted into the SQL as is; only
            // the Code value has its single quotes doubled.
            PhanMemQuanLyThiCong.Model.DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            DevExpress.Spreadsheet.Worksheet worksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets["KH cung ứng máy móc"];
            DevExpress.Spreadsheet.CellRange dataRange = worksheet.Range["Data"];
            DevExpress.Spreadsheet.Row dataHeaderRow = worksheet.Rows[dataRange.TopRowIndex];
            // Doubling single quotes keeps the project code inside the SQL literal. If no project
            // row matches, duan.Rows[0] throws when the header cells are written.
            string sql = string.Format("SELECT * FROM {0} WHERE \"Code\"='{1}'", "Tbl_ThongTinDuAn", $"{slke_ThongTinDuAn.EditValue}".Replace("'", "''"));
            var duan = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            // The LEFT JOIN to GopMayTheoCongTac gives one result row per pair of plan item and
            // linked stage work. Items with no group, stage work or norm stay in the result with
            // DBNull in those columns. Ordering by group code sets the order of the later GroupBy,
            // which keeps the order in which each key first appears.
            sql = "SELECT hp.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,hpvt.DonGia as DonGiaHaoPhi,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh,GOPMay.CodeCongTacTheoGiaiDoan,dmct.TenCongTac,cttk.DonGia,hpvt.HeSoNguoiDung as HeSo,hpvt.DinhMucNguoiDung as DinhMuc FROM Tbl_TDKH_KHVT_VatTu hp " +
                "LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu " +
                "LEFT JOIN Tbl_TDKH_KHVT_GopMayTheoCongTac GOPMay ON hp.Code=GOPMay.CodeKHVT " +
                "LEFT JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk ON cttk.Code=GOPMay.CodeCongTacTheoGiaiDoan " +
                "LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac " +
                "LEFT JOIN Tbl_TDKH_HaoPhiVatTu hpvt ON cttk.Code=hpvt.CodeCongTac AND hpvt.LoaiVatTu='Máy thi công' AND hpvt.VatTu=hp.VatTu " +
                "LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc " +
                "LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                "WHERE hp." + dvth.ColCodeFK + "='" + $"{dvth.Code}".Replace("'", "''") + "' " +
                " AND hp.LoaiVatTu='Máy thi công' ORDER BY GOPVT.Code ASC";
            var khvt = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            // A DBNull stage-work code becomes "" through ToString, so an item with no linked work
            // adds an empty code to this list.
            var lstCodeCongTacTheoGiaiDoan = khvt.AsEnumerable().Select(x => x["CodeCongTacTheoGiaiDoan"].ToString()).Distinct().ToArray();
            // Planned quantities for the previous-period dates. Entries are later matched to a
            // stage work by ParentCode and summed by KhoiLuongKeHoach.
            var lstKLHN = MyFunction.Fcn_CalKLKHNew(PhanMemQuanLyThiCong.Common.Enums.TypeKLHN.CongTac, lstCodeCongTacTheoGiaiDoan, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);
            var lstHangMuc = khvt.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            int topRowIndex = dataRange.TopRowIndex + 1;
            DataTable tbl = new DataTable();
            // Maps each column key of the Data range to its sheet column. The same strings name
            // the DataTable columns and form the letter part of the cell references built below.
            var dicColumn = MyFunction.fcn_getDicOfColumn(dataRange);
            var symbolByNhom = "SYVILIOFormula";
            string formulaThanhTien;
            // Giving the table exactly these columns lets Import drop each value into the matching
            // sheet column.
            foreach (var item in dicColumn)
            {
                tbl.Columns.Add(item.Key, typeof(object));
            }
            foreach (var byCtr in lstHangMuc)
            {
                // The row is added before its children so that its sheet index comes before
                // theirs.
                var rowHM = tbl.NewRow();
                tbl.Rows.Add(rowHM);
                rowHM["Code"] = byCtr.Key;
                rowHM["MaHieuCongTac"] = "CTR";
                rowHM["TenCongTac"] = byCtr.FirstOrDefault()["TenCongTrinh"];
                rowHM["TypeRow"] = "CTR";
                // An index is taken right after each Add as TopRowIndex + Rows.Count. Once TỔNG is
                // inserted at position 0, that number is exactly the zero-based sheet row where
                // the row lands. Example: with TopRowIndex 6, the first CTR row gives 7, becomes
                // table row 1 and is imported to sheet row 7, so ROW(A8) refers to it.
                var topRowTableByCTR = topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                // For construction rows RowCha is a plain number rather than a formula. It is the
                // one-based row at the Data range's top, where the TỔNG row is imported.
                rowHM["RowCha"] = dataHeaderRow.Index + 1;
                int stt = 1;
                foreach (var byGop in byCtr.GroupBy(x => x["CodeGopVatTu"].ToString()))
                {
                    // Rows without a group get the key "" from DBNull and are collected under
                    // "KHÁC".
                    var hasGop = !string.IsNullOrEmpty(byGop.Key);
                    int? currentRowIndexByGop = null;
                    DataRow rowGop = null;
                    var firstRowGop = byGop.First();
                    rowGop = tbl.NewRow();
                    tbl.Rows.Add(rowGop);
                    currentRowIndexByGop = topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                    rowGop["Code"] = (hasGop ? byGop.Key : "KHÁC");
                    // A group with no MaHieu falls back to a fixed text. Rows with no group show
                    // "KHÁC".
                    rowGop["MaHieuCongTac"] = hasGop ? firstRowGop["MaHieuGop"] != DBNull.Value ? firstRowGop["MaHieuGop"] : ("'*" + "T_VT") : "KHÁC";
                    rowGop["TenCongTac"] = hasGop ? firstRowGop["TenGop"] : "KHÁC";
                    rowGop["DonVi"] = hasGop ? firstRowGop["DonViGop"] : "";
                    // Points the group row at its construction row. The formula takes effect only
                    // after ReplaceAllFormulaAfterImport.
                    rowGop["RowCha"] = string.Format("{0}ROW(A{1})", symbolByNhom, (topRowTableByCTR + 1));
                    rowGop["TypeRow"] = "PhanTuyen";
                    // Several joined rows of one plan item, one per stage work, merge here into a
                    // single item row.
                    foreach (var item in byGop.GroupBy(x => x["Code"]))
                    {
                        var firstRow = item.FirstOrDefault();
                        var data1 = tbl.NewRow();
                        tbl.Rows.Add(data1);
                        topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                        data1["Code"] = firstRow["Code"];
                        data1["Stt"] = stt++;
                        data1["MaHieuCongTac"] = firstRow["MaVatLieu"];
                        data1["TenCongTac"] = firstRow["VatTu"];
                        data1["NBD"] = string.Format("{0}{1}", "SYVILIODate", firstRow["NgayBatDau"]);
                        data1["NKT"] = string.Format("{0}{1}", "SYVILIODate", firstRow["NgayKetThuc"]);
                        // currentRowIndexByGop is set for every group just above, so item rows
                        // point at their group row.
                        data1["RowCha"] = string.Format("{0}ROW(A{1})", symbolByNhom, ((currentRowIndexByGop ?? topRowTableByCTR) + 1));
                        data1["TypeRow"] = "CVCha";
                        // The item's amount is its own DonGia times SoCa. Example: with DonGia in
                        // column H, SoCa in column G and topRowIndex 9, the text is
                        // "SYVILIOFormulaH10*G10".
                        data1["ThanhTien"] = string.Format("{0}{1}{2}*{3}{4}", "SYVILIOFormula", dicColumn["DonGia"], (topRowIndex + 1), dicColumn["SoCa"], (topRowIndex + 1));
                        var lstCTGiaiDoan = item.GroupBy(x => x["CodeCongTacTheoGiaiDoan"].ToString());
                        string phamvi = string.Empty;
                        double socaTong = 0, thanhtienTong = 0;
                        foreach (var congtac in lstCTGiaiDoan)
                        {
                            phamvi += string.Format("- {0} \n", congtac.FirstOrDefault()["TenCongTac"]);
                            // Sums every planned quantity whose ParentCode is this stage work. A
                            // stage work with no entries gives 0.
                            double klKeHoach = (double)(lstKLHN.Where(x => x.ParentCode == congtac.Key).ToList().Sum(x => x.KhoiLuongKeHoach));
                            foreach (var row in congtac)
                            {
                                // A failed parse, for example of DBNull, leaves 0, so a row
                                // missing its factor, norm or price adds nothing to the totals.
                                double.TryParse(row["HeSo"].ToString(), out var hesonguoidung);
                                double.TryParse(row["DinhMuc"].ToString(), out var dinhmucnguoidung);
                                double.TryParse(row["DonGiaHaoPhi"].ToString(), out var dongiahaophi);
                                // Shifts are quantity × factor × norm, and the amount adds the
                                // consumption price. Example: quantity 100, factor 1, norm 0.05
                                // and price 2,000,000 give 5 shifts and an amount of 10,000,000.
                                thanhtienTong += klKeHoach * hesonguoidung * dinhmucnguoidung * dongiahaophi;
                                socaTong += klKeHoach * hesonguoidung * dinhmucnguoidung;
                            }
                        }
                        // PhamVi lists one stage-work name per line. DonGia is the amount per
                        // shift rounded to 2 decimals, so 10,000,000 / 5 gives 2,000,000. Zero
                        // shifts give 0 instead of dividing by zero.
                        if (!string.IsNullOrEmpty(phamvi))
                        {
                            data1["PhamVi"] = "SYVILIODate" + phamvi;
                            data1["SoCa"] = socaTong;
                            data1["DonGia"] = socaTong == 0 ? 0 : Math.Round(thanhtienTong / socaTong, 2);
                        }
                    }
                    // After the item loop, topRowIndex is the zero-based sheet row of the group's
                    // last item. The sum runs from the group's one-based row to that point, and
                    // the RowCha column letter is passed along as well.
                    topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                    formulaThanhTien = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild((currentRowIndexByGop ?? 0) + 1, topRowIndex, dicColumn["ThanhTien"], dicColumn["RowCha"]);
                    rowGop["ThanhTien"] = "SYVILIOFormula" + formulaThanhTien;
                }
                topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                // The construction total uses the same scheme, from the CTR row's one-based number
                // to the last row added under it.
                formulaThanhTien = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild((topRowTableByCTR) + 1, topRowIndex, dicColumn["ThanhTien"], dicColumn["RowCha"]);
                rowHM["ThanhTien"] = "SYVILIOFormula" + formulaThanhTien;
            }
            // Sheet edits are bracketed by BeginUpdate and EndUpdate so they are applied as one
            // batch.
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            // Header cells C3–C5 take the project code, the project name and the unit name. F3–F5
            // and H5 take the start date, the licence holder's full name and the previous-period
            // start and end dates.
            worksheet.Rows[2]["C"].SetValueFromText(duan.Rows[0]["MaDuAn"].ToString());
            worksheet.Rows[3]["C"].SetValueFromText(duan.Rows[0]["TenDuAn"].ToString());
            worksheet.Rows[4]["C"].SetValueFromText(dvth.Ten);
            worksheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            worksheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[4]["H"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));

            // TỔNG is inserted at position 0 only after every index has been computed, which is
            // what shifts each recorded index onto its final sheet row.
            var rowTong = tbl.NewRow();
            tbl.Rows.InsertAt(rowTong, 0);
            rowTong["MaHieuCongTac"] = "A";
            rowTong["TenCongTac"] = "TỔNG";
            // The total covers the span from the Data range's top row to the last data row.
            var totalFormula = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(dataHeaderRow.Index + 1, topRowIndex, dicColumn["ThanhTien"], dicColumn["RowCha"]);
            rowTong["ThanhTien"] = "SYVILIOFormula" + totalFormula;

            int totalRows = tbl.Rows.Count;
            // Inserts one more row than the table has, just below the Data range's top row, so the
            // import does not overwrite rows that follow. dataRange is fetched again afterwards so
            // the later steps see the range after the insert.
            worksheet.Rows.Insert(dataRange.TopRowIndex + 1, totalRows + 1, DevExpress.Spreadsheet.RowFormatMode.FormatClear);
            // Cells are imported as plain values. The "SYVILIOFormula" and "SYVILIODate" prefixes are
            // acted on only by ReplaceAllFormulaAfterImport, so that call must follow the import.
            worksheet.Import(tbl, false, dataRange.TopRowIndex, 0);
            worksheet.Columns[dicColumn["TenCongTac"]].Alignment.WrapText = true;
            dataRange = worksheet.Range["Data"];
            PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataRange);
            // Formatting is driven by the TypeRow, Code and MaHieuCongTac columns. Whether detail
            // rows are shown follows ce_HienChiTiet.
            PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.FormatRowsInRange(
                dataRange,
                dicColumn["TypeRow"],
                dicColumn["Code"],
                null,
                null,
                dicColumn["MaHieuCongTac"],
                null,
                true,
                null,
                null,
                null,
                null,
                null,
                true,
                ce_HienChiTiet.Checked,
                null,
                null
                );
            uc_BaoCao1.SpreadSheet.EndUpdate();
            PhanMemQuanLyThiCong.Common.Helper.WaitFormHelper.CloseWaitForm();
        }
        /// <summary>
        /// Builds two levels: group rows sit directly under TỔNG, with item rows below them. Stt is
        /// declared outside the group loop, so numbering runs on across all groups. Group rows here
        /// leave DonVi unset.
        /// </summary>
        private void Fcn_LoadMayCungUngDA()
        {
            PhanMemQuanLyThiCong.Common.Helper.WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            PhanMemQuanLyThiCong.Model.DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            DevExpress.Spreadsheet.Worksheet worksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets["KH cung ứng máy móc"];
            DevExpress.Spreadsheet.CellRange dataRange = worksheet.Range["Data"];
            DevExpress.Spreadsheet.Row dataHeaderRow = worksheet.Rows[dataRange.TopRowIndex];
            string sql = string.Format("SELECT * FROM {0} WHERE \"Code\"='{1}'", "Tbl_ThongTinDuAn", $"{slke_ThongTinDuAn.EditValue}".Replace("'", "''"));
            var duan = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            // Same query and join rules as in Fcn_LoadMayCungUngCTR: one row per pair of plan item
            // and stage work, ordered by group code.
            sql = "SELECT hp.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,hpvt.DonGia as DonGiaHaoPhi,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh,GOPMay.CodeCongTacTheoGiaiDoan,dmct.TenCongTac,cttk.DonGia,hpvt.HeSoNguoiDung as HeSo,hpvt.DinhMucNguoiDung as DinhMuc FROM Tbl_TDKH_KHVT_VatTu hp " +
                "LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu " +
                "LEFT JOIN Tbl_TDKH_KHVT_GopMayTheoCongTac GOPMay ON hp.Code=GOPMay.CodeKHVT " +
                "LEFT JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk ON cttk.Code=GOPMay.CodeCongTacTheoGiaiDoan " +
                "LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct ON dmct.Code=cttk.CodeCongTac " +
                "LEFT JOIN Tbl_TDKH_HaoPhiVatTu hpvt ON cttk.Code=hpvt.CodeCongTac AND hpvt.LoaiVatTu='Máy thi công' AND hpvt.VatTu=hp.VatTu " +
                "LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc " +
                "LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                "WHERE hp." + dvth.ColCodeFK + "='" + $"{dvth.Code}".Replace("'", "''") + "' " +
                " AND hp.LoaiVatTu='Máy thi công' ORDER BY GOPVT.Code ASC";
            var khvt = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            var lstCodeCongTacTheoGiaiDoan = khvt.AsEnumerable().Select(x => x["CodeCongTacTheoGiaiDoan"].ToString()).Distinct().ToArray();
            var lstKLHN = MyFunction.Fcn_CalKLKHNew(PhanMemQuanLyThiCong.Common.Enums.TypeKLHN.CongTac, lstCodeCongTacTheoGiaiDoan, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);
            // If the query returns no rows, this starting value is the end index passed to the
            // total formula.
            int topRowIndex = dataRange.TopRowIndex + 1;
            DataTable tbl = new DataTable();
            var dicColumn = MyFunction.fcn_getDicOfColumn(dataRange);
            var symbolByNhom = "SYVILIOFormula";
            foreach (var item in dicColumn)
            {
                tbl.Columns.Add(item.Key, typeof(object));
            }
            int stt = 1;
            // Groups preserve the ORDER BY order. Rows without a group fall under the "" key,
            // which is shown as "KHÁC".
            foreach (var byGop in khvt.AsEnumerable().GroupBy(x => x["CodeGopVatTu"].ToString()))
            {
                var hasGop = !string.IsNullOrEmpty(byGop.Key);
                int? currentRowIndexByGop = null;
                DataRow rowGop = null;
                var firstRowGop = byGop.First();
                rowGop = tbl.NewRow();
                tbl.Rows.Add(rowGop);
                // This gives the zero-based sheet row the group row takes once TỔNG is inserted at
                // position 0.
                currentRowIndexByGop = topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                rowGop["Code"] = (hasGop ? byGop.Key : "KHÁC");
                rowGop["MaHieuCongTac"] = hasGop ? firstRowGop["MaHieuGop"] != DBNull.Value ? firstRowGop["MaHieuGop"] : ("'*" + "T_VT") : "KHÁC";
                rowGop["TenCongTac"] = hasGop ? firstRowGop["TenGop"] : "KHÁC";
                // With no construction level, group rows point at the row where TỔNG is imported.
                rowGop["RowCha"] = string.Format("{0}ROW(A{1})", symbolByNhom, (dataHeaderRow.Index + 1));
                rowGop["TypeRow"] = "PhanTuyen";
                foreach (var item in byGop.GroupBy(x => x["Code"]))
                {
                    var firstRow = item.FirstOrDefault();
                    var data1 = tbl.NewRow();
                    tbl.Rows.Add(data1);
                    topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                    data1["Code"] = firstRow["Code"];
                    data1["Stt"] = stt++;
                    data1["MaHieuCongTac"] = firstRow["MaVatLieu"];
                    data1["TenCongTac"] = firstRow["VatTu"];
                    data1["NBD"] = string.Format("{0}{1}", "SYVILIODate", firstRow["NgayBatDau"]);
                    data1["NKT"] = string.Format("{0}{1}", "SYVILIODate", firstRow["NgayKetThuc"]);
                    // Each item points at its own group row. The group index is always set just
                    // above.
                    data1["RowCha"] = string.Format("{0}ROW(A{1})", symbolByNhom, ((currentRowIndexByGop ?? dataHeaderRow.Index) + 1));
                    data1["TypeRow"] = "CVCha";
                    // Own amount = DonGia × SoCa on the item's own sheet row, one-based as
                    // topRowIndex + 1.
                    data1["ThanhTien"] = string.Format("{0}{1}{2}*{3}{4}", "SYVILIOFormula", dicColumn["DonGia"], (topRowIndex + 1), dicColumn["SoCa"], (topRowIndex + 1));
                    var lstCTGiaiDoan = item.GroupBy(x => x["CodeCongTacTheoGiaiDoan"].ToString());
                    string phamvi = string.Empty;
                    double socaTong = 0, thanhtienTong = 0;
                    foreach (var congtac in lstCTGiaiDoan)
                    {
                        phamvi += string.Format("- {0} \n", congtac.FirstOrDefault()["TenCongTac"]);
                        // Summed planned quantity of this stage work in the previous period, or 0
                        // when it has no entries.
                        double klKeHoach = (double)(lstKLHN.Where(x => x.ParentCode == congtac.Key).ToList().Sum(x => x.KhoiLuongKeHoach));
                        foreach (var row in congtac)
                        {
                            // A value that fails to parse counts as 0, which zeroes that row's
                            // share of shifts and amount.
                            double.TryParse(row["HeSo"].ToString(), out var hesonguoidung);
                            double.TryParse(row["DinhMuc"].ToString(), out var dinhmucnguoidung);
                            double.TryParse(row["DonGiaHaoPhi"].ToString(), out var dongiahaophi);
                            thanhtienTong += klKeHoach * hesonguoidung * dinhmucnguoidung * dongiahaophi;
                            socaTong += klKeHoach * hesonguoidung * dinhmucnguoidung;
                        }
                    }
                    // Shifts and the weighted unit price are computed as in the construction
                    // variant; zero shifts give a unit price of 0.
                    if (!string.IsNullOrEmpty(phamvi))
                    {
                        data1["PhamVi"] = "SYVILIODate" + phamvi;
                        data1["SoCa"] = socaTong;
                        data1["DonGia"] = socaTong == 0 ? 0 : Math.Round(thanhtienTong / socaTong, 2);
                    }
                }
                // Sums from the group row's one-based number to the zero-based index of its last
                // item.
                topRowIndex = dataRange.TopRowIndex + tbl.Rows.Count;
                var formulaThanhTien = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild((currentRowIndexByGop ?? 0) + 1, topRowIndex, dicColumn["ThanhTien"], dicColumn["RowCha"]);
                rowGop["ThanhTien"] = "SYVILIOFormula" + formulaThanhTien;
            }
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            worksheet.Rows[2]["C"].SetValueFromText(duan.Rows[0]["MaDuAn"].ToString());
            worksheet.Rows[3]["C"].SetValueFromText(duan.Rows[0]["TenDuAn"].ToString());
            worksheet.Rows[4]["C"].SetValueFromText(dvth.Ten);
            worksheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            worksheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            worksheet.Rows[4]["H"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));

            var rowTong = tbl.NewRow();
            // Inserting TỔNG at the front moves every other row down by one, matching the indices
            // recorded earlier.
            tbl.Rows.InsertAt(rowTong, 0);
            rowTong["MaHieuCongTac"] = "A";
            rowTong["TenCongTac"] = "TỔNG";
            // Total from the top of the Data range to the last group's last item.
            var totalFormula = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(dataHeaderRow.Index + 1, topRowIndex, dicColumn["ThanhTien"], dicColumn["RowCha"]);
            rowTong["ThanhTien"] = "SYVILIOFormula" + totalFormula;

            int totalRows = tbl.Rows.Count;
            // Rows are inserted before the import so existing content below the Data range moves
            // down instead of being overwritten.
            worksheet.Rows.Insert(dataRange.TopRowIndex + 1, totalRows + 1, DevExpress.Spreadsheet.RowFormatMode.FormatClear);
            worksheet.Import(tbl, false, dataRange.TopRowIndex, 0);
            worksheet.Columns[dicColumn["TenCongTac"]].Alignment.WrapText = true;
            dataRange = worksheet.Range["Data"];
            // Turns the prefixed text cells into formulas and dates. It must run after Import and
            // on the re-fetched range.
            PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataRange);
            PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.FormatRowsInRange(
                dataRange,
                dicColumn["TypeRow"],
                dicColumn["Code"],
                null,
                null,
                dicColumn["MaHieuCongTac"],
                null,
                true,
                null,
                null,
                null,
                null,
                null,
                true,
                ce_HienChiTiet.Checked,
                null,
                null
                );
            uc_BaoCao1.SpreadSheet.EndUpdate();
            PhanMemQuanLyThiCong.Common.Helper.WaitFormHelper.CloseWaitForm();
        }
    }
}
