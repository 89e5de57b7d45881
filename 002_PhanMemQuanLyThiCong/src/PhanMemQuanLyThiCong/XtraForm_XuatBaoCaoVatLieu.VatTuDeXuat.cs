/*
 * Fills the "Tổng hợp đề xuất" sheet of the report template with the BOQ lines of the executing
 * unit selected on the form, as a tree flattened into rows. Fcn_LoadVatTuDeXuat queries the work
 * items and then the material and machinery items. For each, it walks the site, hạng mục and group
 * levels and appends header and detail rows to one DataTable, whose columns are named after the
 * template's "Data" range. Each row carries a TypeRow tag and a RowCha link to its parent, either
 * a plain number or a prefixed ROW() text. Only after the whole table is built does it insert
 * space in the sheet, import the table at the range's top row, turn the prefixed texts into
 * formulas and format the rows, all between BeginUpdate and EndUpdate. The counter indexRow and
 * the per-hạng-mục lists of written group codes are the state shared across the nested loops.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        #region Methods utility
        /// <summary>
        /// Takes no arguments and reads its inputs from the form. The project from
        /// slke_ThongTinDuAn is used only for the name written to C7, and the executing unit from
        /// ctrl_DonViThucHienDuAn supplies the column (ColCodeFK) and value (Code) that select the
        /// rows of both item queries. Every data row is first collected in dataTable, and the sheet
        /// is not touched until that table is complete.
        /// </summary>
        private void Fcn_LoadVatTuDeXuat()
        {
            // This is closed at the end of this method once the sheet has been filled.
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            // dvth is dereferenced below for Code, ColCodeFK and Ten with no null check, so a unit
            // must be selected before this runs.
            DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            // The template must contain this sheet and the named range "Data".
            Worksheet worksheet = uc_BaoCao1.SpreadSheet.Document.Worksheets["Tổng hợp đề xuất"];
            // cellRange.TopRowIndex anchors every position computed below. The table is imported
            // starting at that row, and each indexRow figure is TopRowIndex plus the number of
            // table rows added so far.
            CellRange cellRange = worksheet.Range["Data"];

            // Single quotes are doubled because both codes are pasted into SQL string literals.
            string codeDuAn = Convert.ToString(slke_ThongTinDuAn.EditValue).Replace("'", "''");
            string codeDvth = dvth.Code?.Replace("'", "''");
            // The project row is read only for its TenDuAn, which is written to C7 after the table
            // has been built.
            string queryDuAn = $"SELECT * FROM Tbl_ThongTinDuAn WHERE \"Code\"='{codeDuAn}'";
            DataTable dtDuAn = DataProvider.InstanceTHDA.ExecuteQuery(queryDuAn);

            // dataTable is the staging area. Its row order is the final sheet order, one table row
            // per sheet row from TopRowIndex down, and its Rows.Count drives every indexRow value.
            DataTable dataTable = new DataTable();
            // Every column name assigned below must be a key here: Stt, Code, MaHieuCongTac,
            // TenCongTac, DonVi, DonGia, DonGiaDeXuat, DonGiaDuyet, KhoiLuongKeHoach, RowCha and
            // TypeRow. A missing key makes the DataRow indexer throw.
            Dictionary<string, string> dicColumnImport = MyFunction.fcn_getDicOfColumn(cellRange);
            // Cells whose value starts with this prefix carry a ROW() reference as text in the
            // DataTable, and ReplaceAllFormulaAfterImport runs over the range after import. A
            // ROW() reference follows its target row when rows are inserted above it, which a
            // plain number does not.
            string valueFormulaTao = "SYVILIOFormula";
            // Holds the group codes already written for the current hạng mục, and is cleared at
            // the start of each one.
            List<string> gopIded = new List<string>();
            // Columns are added in dictionary order, and the Import below writes them left to right from
            // column 0 in that same order.
            foreach (var item in dicColumnImport)
            {
                // The columns are typed object so that one column can hold an int, a text in the
                // prefixed ROW() form, a value copied from a query, or DBNull.
                dataTable.Columns.Add(item.Key, typeof(object));
            }

            // COALESCE takes the per-stage values from cttk first and falls back to the catalog
            // entry dmct. Hạng mục and công trình come through the catalog's hạng mục when there
            // is one, otherwise through cttk.CodeHangMuc. IsBOQ is compared as the text 'True'.
            string query = $@"SELECT cttk.Code,COALESCE(cttk.DonVi, dmct.DonVi) AS DonVi,COALESCE(cttk.TenCongTac, dmct.TenCongTac) AS TenCongTac,COALESCE(cttk.MaHieuCongTac, dmct.MaHieuCongTac) AS MaHieuCongTac,COALESCE(HM.Code, cttk.CodeHangMuc) AS CodeHangMuc,COALESCE(HM.Ten, HMCTTK.Ten) AS TenHangMuc,cttk.NgayBatDau,cttk.NgayKetThuc,PLHD.DonGia,PLHD.DonGiaDeXuat,PLHD.KhoiLuong,GOP.Ten as TenGop,GOP.Code as CodeGop,GOP.DonVi as DonViGop,GOP.MaHieu as MaHieuGop,GOP.CodeGopCongTac as CodeGopCha,COALESCE(CT.Code, CTCTTK.Code) AS CodeCongTrinh,COALESCE(CT.Ten, CTCTTK.Ten) AS TenCongTrinh FROM Tbl_HopDong_PhuLucHD PLHD LEFT JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk ON PLHD.CodeCongTacTheoGiaiDoan=cttk.Code LEFT JOIN Tbl_TDKH_NhomCongTac GOP ON GOP.Code=cttk.CodeNhom LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct ON cttk.CodeCongTac=dmct.Code LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=dmct.CodeHangMuc LEFT JOIN Tbl_ThongTinHangMuc HMCTTK ON HMCTTK.Code=cttk.CodeHangMuc  LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh  LEFT JOIN Tbl_ThongTinCongTrinh CTCTTK ON CTCTTK.Code=HMCTTK.CodeCongTrinh  WHERE cttk.{dvth.ColCodeFK}='{codeDvth}' AND  PLHD.IsBOQ='True'";
            // Each result row is one BOQ line of the contract appendix, joined to its per-stage
            // work item. The WHERE on a cttk column also drops appendix rows that have no matching
            // work item, because those carry NULL there.
            DataTable dtCongViec = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // The parent groups of the grouped rows: the group lookup below loads them, and a group
            // listed here is written as a parent with its child groups.
            string[] arrGopId = dtCongViec.AsEnumerable().Where(row => !string.IsNullOrEmpty(row.Field<string>("CodeGopCha")) || !string.IsNullOrEmpty(row.Field<string>("CodeGop"))).Select(row => row.Field<string>("CodeGopCha")).Distinct().ToArray();

            // Every lookup into gopsCongTac below searches for a code that arrGopId holds: either
            // a row's CodeGopCha, or a group key that arrGopId was checked to contain. Only parent
            // groups are fetched by this query.
            query = $"SELECT GOP.* FROM Tbl_TDKH_NhomCongTac GOP WHERE GOP.Code IN ({MyFunction.fcn_Array2listQueryCondition(arrGopId)})";
            // The records are mapped to TenGopCongTac, and the loops read only their Code, Ten,
            // MaHieu and DonVi.
            List<TenGopCongTac> gopsCongTac = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopCongTac>(query);

            int indexRow = cellRange.TopRowIndex + 2, stt = 1;

            // The section header is the first table row, so the import places it on the range's
            // top row. It has no Code and no RowCha. Rows.Add comes before the fields are set, and
            // the count it raises is what the next indexRow line reads.
            DataRow newRow = dataTable.NewRow();
            dataTable.Rows.Add(newRow);
            newRow["Stt"] = stt++;
            newRow["MaHieuCongTac"] = "I";
            newRow["TenCongTac"] = "ĐƠN VỊ THỰC HIỆN CÔNG VIỆC";
            newRow["TypeRow"] = "Tong";
            // indexRow is always TopRowIndex plus the number of rows added so far, recomputed
            // right after each Rows.Add, so it must be read at that point and never held across
            // later adds. The ROW references below add 1 to this zero-based figure to get A1
            // numbering. For example, with TopRowIndex 10 and three rows added, indexRow is 13 and
            // the cell text is "SYVILIOFormulaROW(A14)".
            int indexRowTong = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;

            // GroupBy keeps groups in the order their keys first appear, and the query has no
            // ORDER BY, so the report order follows the order SQLite returns the rows.
            foreach (var congTac in dtCongViec.AsEnumerable().GroupBy(x => x.Field<object>("CodeCongTrinh")))
            {
                // One CTR row is written per site, keyed by CodeCongTrinh, in the order the sites
                // first appear. Rows with no site share one group whose key is null.
                var donViRow = dataTable.NewRow();
                dataTable.Rows.Add(donViRow);
                donViRow["Code"] = congTac.Key;
                donViRow["MaHieuCongTac"] = "CTR";
                // A GroupBy grouping is never empty, so FirstOrDefault here and First further down
                // always return a row. The site name is read from the site's first row.
                donViRow["TenCongTac"] = congTac.FirstOrDefault()["TenCongTrinh"];
                donViRow["TypeRow"] = "CTR";
                // The site row stores a plain number rather than a ROW() text: the section
                // header's row, the same for every site.
                donViRow["RowCha"] = indexRowTong + 1;

                // This is captured once per site, so every hạng mục under the site gets the same
                // RowCha reference.
                int indexRowParentHangMuc = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                // Within a site, one HM row is written per CodeHangMuc, each linked by RowCha to
                // the figure captured after the site row. Example: with TopRowIndex 10 and the
                // header and site at table rows 0 and 1, indexRowParentHangMuc is 12, so each HM
                // row gets the text SYVILIOFormulaROW(A13).
                foreach (var hangMuc in congTac.GroupBy(x => x.Field<string>("CodeHangMuc")))
                {
                    var row = dataTable.NewRow();
                    dataTable.Rows.Add(row);
                    // The hạng mục name comes from the group's first row. Rows whose CodeHangMuc
                    // is null share a single HM row with a null Code.
                    var firstRow = hangMuc.First();
                    row["Code"] = hangMuc.Key;
                    row["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowParentHangMuc + 1})";
                    row["MaHieuCongTac"] = "HM";
                    row["TenCongTac"] = firstRow["TenHangMuc"];
                    row["TypeRow"] = "HM";

                    // Numbering restarts at 1 for each hạng mục, and every detail row under it
                    // takes the next number, whichever group it sits in. Groups without a parent
                    // group reference beginIndexRowParentGop.
                    int levelRow = 1, beginIndexRowParentGop = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                    // Clearing the list for each hạng mục lets the same group code be written
                    // again under another hạng mục, where that group holds a different set of
                    // rows.
                    gopIded.Clear();
                    // Rows with a null CodeGop form one group with a null key, and rows with an
                    // empty code form another. Both skip the group branches below and are handled
                    // by the last loop.
                    foreach (var group in hangMuc.GroupBy(x => x.Field<string>("CodeGop")))
                    {
                        // gopIded covers one hạng mục, so each group code is written at most once
                        // in it. This skips parent and child groups that an earlier branch has
                        // already written out.
                        if (gopIded.Contains(group.Key))
                            continue;

                        // Both values stay null unless a branch below writes a group row.
                        int? indexRowGop = null, indexRowGopCha = null;
                        // TH: Có CodeGop
                        if (!string.IsNullOrEmpty(group.Key))
                        {
                            gopIded.Add(group.Key);
                            var fstGopCongTac = group.First();
                            // Every row of a group carries the same CodeGopCha, because it comes
                            // from the join on GOP, so checking the first row decides for the
                            // whole group. Whichever member of a family the loop reaches first
                            // writes the whole family: the parent as PhanTuyen, this group as Nhom
                            // with its rows, each other child group with its rows, and then the
                            // rows filed directly under the parent.
                            if (fstGopCongTac["CodeGopCha"] != DBNull.Value)
                            {
                                // The parent groups were loaded above by their codes.
                                var GopCha = gopsCongTac.Where(g => g.Code.Equals(Convert.ToString(fstGopCongTac["CodeGopCha"]))).FirstOrDefault();
                                // Marking the parent here stops the outer loop from writing the
                                // parent's own group again later. Example: parent P has children
                                // C1 and C2, and C1 is reached first; C1, P and C2 all end up in
                                // gopIded, so the later C2 and P groups are skipped.
                                gopIded.Add(GopCha.Code);
                                DataRow newGopCha = dataTable.NewRow();
                                dataTable.Rows.Add(newGopCha);
                                // indexRowGopCha is the parent row's figure. The child groups and
                                // the parent's direct rows written below link to it.
                                indexRowGopCha = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                newGopCha["Code"] = GopCha.Code;
                                // A parent group with no MaHieu shows "*" in the code column.
                                newGopCha["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*";
                                newGopCha["TenCongTac"] = GopCha.Ten;
                                newGopCha["DonVi"] = GopCha.DonVi;
                                // The parent group links to beginIndexRowParentGop, the figure
                                // taken right after the HM row was added, so every top-level group
                                // row points at its hạng mục.
                                newGopCha["RowCha"] = $"{valueFormulaTao}ROW(A{beginIndexRowParentGop + 1})";
                                newGopCha["TypeRow"] = "PhanTuyen";

                                DataRow congTacRow = dataTable.NewRow();
                                dataTable.Rows.Add(congTacRow);
                                // This group's own detail rows, written next, link to indexRowGop.
                                indexRowGop = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                congTacRow["Code"] = group.Key;
                                // The group's code text, name and unit come from the joined
                                // columns of its first row, with "*" in the code column when
                                // MaHieuGop is NULL.
                                congTacRow["MaHieuCongTac"] = fstGopCongTac["MaHieuGop"] != DBNull.Value ? fstGopCongTac["MaHieuGop"] : "*";
                                congTacRow["TenCongTac"] = fstGopCongTac["TenGop"];
                                congTacRow["DonVi"] = fstGopCongTac["DonViGop"];
                                congTacRow["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                congTacRow["TypeRow"] = "Nhom";

                                // Detail rows continue this hạng mục's levelRow count. Each copies
                                // the appendix unit price, proposed price and quantity, and
                                // KhoiLuong goes into the KhoiLuongKeHoach column.
                                foreach (var item in group)
                                {
                                    DataRow row2 = dataTable.NewRow();
                                    dataTable.Rows.Add(row2);
                                    // indexRow is refreshed after every add, so any later read of
                                    // it gets TopRowIndex plus the current row count.
                                    indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    row2["Code"] = item["Code"];
                                    row2["Stt"] = levelRow++;
                                    row2["MaHieuCongTac"] = item["MaHieuCongTac"];
                                    row2["TenCongTac"] = item["TenCongTac"];
                                    row2["DonGia"] = item["DonGia"];
                                    row2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                    // The approved price starts out equal to the proposed price.
                                    row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                    row2["DonVi"] = item["DonVi"];
                                    row2["RowCha"] = $"{valueFormulaTao}ROW(A{(indexRowGop ?? beginIndexRowParentGop) + 1})";
                                    row2["TypeRow"] = "CVCha";
                                }
                                indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;

                                // Check cha - con cua nhom
                                var rowCongViec = hangMuc.Where(x => x.Field<string>("CodeGopCha") == GopCha.Code && x.Field<string>("CodeGop") != group.Key).ToArray();
                                if (rowCongViec.Any())
                                {
                                    // Sibling groups are written in the order their first row
                                    // appears in hangMuc. Each becomes a Nhom row followed by its
                                    // own rows, and its code enters gopIded so that the outer loop
                                    // skips it when it reaches it.
                                    foreach (var item in rowCongViec.GroupBy(x => x.Field<string>("CodeGop")))
                                    {
                                        gopIded.Add(item.Key);
                                        var fstGop = item.First();
                                        DataRow newGop = dataTable.NewRow();
                                        dataTable.Rows.Add(newGop);
                                        // indexRowGopCon is this sibling's own figure, and only
                                        // its detail rows read it.
                                        int? indexRowGopCon = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        newGop["Code"] = item.Key;
                                        newGop["MaHieuCongTac"] = fstGop["MaHieuGop"] != DBNull.Value ? fstGop["MaHieuGop"] : "*";
                                        newGop["TenCongTac"] = fstGop["TenGop"];
                                        newGop["DonVi"] = fstGop["DonViGop"];
                                        // Each sibling links to the shared parent's row, not to
                                        // the group that was written first.
                                        newGop["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                        newGop["TypeRow"] = "Nhom";

                                        foreach (var congViec in item)
                                        {
                                            DataRow row2 = dataTable.NewRow();
                                            dataTable.Rows.Add(row2);
                                            indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                            row2["Code"] = congViec["Code"];
                                            row2["Stt"] = levelRow++;
                                            row2["MaHieuCongTac"] = congViec["MaHieuCongTac"];
                                            row2["TenCongTac"] = congViec["TenCongTac"];
                                            row2["DonGia"] = congViec["DonGia"];
                                            row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = congViec["DonGiaDeXuat"];
                                            row2["KhoiLuongKeHoach"] = congViec["KhoiLuong"];
                                            row2["DonVi"] = congViec["DonVi"];
                                            row2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCon + 1})";
                                            row2["TypeRow"] = "CVCha";
                                        }
                                        indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    }
                                }

                                // Rows filed directly under the parent group, rather than under
                                // one of its children, are written last and reference the parent
                                // group's row.
                                foreach (var item in hangMuc.Where(x => x.Field<string>("CodeGop") == GopCha.Code).ToArray())
                                {
                                    var newCongViec = dataTable.NewRow();
                                    dataTable.Rows.Add(newCongViec);
                                    indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    newCongViec["Code"] = item["Code"];
                                    newCongViec["Stt"] = levelRow++;
                                    newCongViec["MaHieuCongTac"] = item["MaHieuCongTac"];
                                    newCongViec["TenCongTac"] = item["TenCongTac"];
                                    newCongViec["DonGia"] = item["DonGia"];
                                    newCongViec["DonVi"] = item["DonVi"];
                                    newCongViec["DonGiaDeXuat"] = newCongViec["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                    newCongViec["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                    newCongViec["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                    newCongViec["TypeRow"] = "CVCha";
                                }
                                indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                // The group's rows are already written above. Continuing here
                                // keeps the ungrouped-rows loop below from writing them a second time.
                                continue;
                            }

                            // A group with no parent is written as a PhanTuyen row, and its child
                            // groups come before its own rows.
                            if (arrGopId.Contains(group.Key))
                            {
                                // The record is found in gopsCongTac because arrGopId contains
                                // this code. The PhanTuyen row shows that record's Ten, MaHieu and
                                // DonVi rather than the joined columns of the group's rows.
                                var GopCha = gopsCongTac.Where(g => g.Code.Equals(group.Key)).FirstOrDefault();
                                gopIded.Add(GopCha.Code);
                                DataRow newGopCha = dataTable.NewRow();
                                dataTable.Rows.Add(newGopCha);
                                indexRowGopCha = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                newGopCha["Code"] = GopCha.Code;
                                newGopCha["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*";
                                newGopCha["TenCongTac"] = GopCha.Ten;
                                newGopCha["DonVi"] = GopCha.DonVi;
                                newGopCha["RowCha"] = $"{valueFormulaTao}ROW(A{beginIndexRowParentGop + 1})";
                                newGopCha["TypeRow"] = "PhanTuyen";

                                // Check cha - con cua nhom
                                var rowCongViec = hangMuc.Where(x => x.Field<string>("CodeGopCha") == GopCha.Code).ToArray();
                                if (rowCongViec.Any())
                                {
                                    // Child groups come out in the order their first row appears.
                                    // Each is written as a Nhom row plus its rows, and its code
                                    // enters gopIded so that the outer loop skips it later.
                                    foreach (var item in rowCongViec.GroupBy(x => x.Field<string>("CodeGop")))
                                    {
                                        gopIded.Add(item.Key);
                                        var fstGop = item.First();
                                        DataRow newGop = dataTable.NewRow();
                                        dataTable.Rows.Add(newGop);
                                        int? indexRowGopCon = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        newGop["Code"] = item.Key;
                                        newGop["MaHieuCongTac"] = fstGop["MaHieuGop"] != DBNull.Value ? fstGop["MaHieuGop"] : "*";
                                        newGop["TenCongTac"] = fstGop["TenGop"];
                                        newGop["DonVi"] = fstGop["DonViGop"];
                                        newGop["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                        newGop["TypeRow"] = "Nhom";

                                        foreach (var congViec in item)
                                        {
                                            DataRow row2 = dataTable.NewRow();
                                            dataTable.Rows.Add(row2);
                                            indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                            row2["Code"] = congViec["Code"];
                                            row2["Stt"] = levelRow++;
                                            row2["MaHieuCongTac"] = congViec["MaHieuCongTac"];
                                            row2["TenCongTac"] = congViec["TenCongTac"];
                                            row2["DonGia"] = congViec["DonGia"];
                                            row2["DonVi"] = congViec["DonVi"];
                                            row2["KhoiLuongKeHoach"] = congViec["KhoiLuong"];
                                            row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = congViec["DonGiaDeXuat"];
                                            row2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCon + 1})";
                                            row2["TypeRow"] = "CVCha";
                                        }
                                        indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    }
                                }
                                // The parent's own rows come after all of its children and link
                                // directly to the PhanTuyen row, since no Nhom row is written for
                                // the parent itself. Example: P has own rows r1 and r2 and a child
                                // C with row c1. The rows come out as P, C, c1, r1, r2, and
                                // starting from levelRow 1, c1 gets Stt 1, r1 gets 2 and r2 gets
                                // 3.
                                foreach (var item in group)
                                {
                                    DataRow row2 = dataTable.NewRow();
                                    dataTable.Rows.Add(row2);
                                    indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    row2["Code"] = item["Code"];
                                    row2["Stt"] = levelRow++;
                                    row2["MaHieuCongTac"] = item["MaHieuCongTac"];
                                    row2["TenCongTac"] = item["TenCongTac"];
                                    row2["DonGia"] = item["DonGia"];
                                    row2["DonVi"] = item["DonVi"];
                                    row2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                    row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                    row2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                    row2["TypeRow"] = "CVCha";
                                }
                                indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                // The rows are already written above, so the ungrouped-rows loop below is
                                // skipped.
                                continue;
                            }

                            // A group with neither a parent nor children gets a single PhanTuyen
                            // row linked to the hạng mục. It then falls through to the loop below
                            // with indexRowGop set, so its rows link to this row.
                            DataRow newGopNothing = dataTable.NewRow();
                            dataTable.Rows.Add(newGopNothing);
                            indexRowGop = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                            newGopNothing["Code"] = group.Key;
                            newGopNothing["MaHieuCongTac"] = fstGopCongTac["MaHieuGop"] != DBNull.Value ? fstGopCongTac["MaHieuGop"] : "*";
                            newGopNothing["TenCongTac"] = fstGopCongTac["TenGop"];
                            newGopNothing["DonVi"] = fstGopCongTac["DonViGop"];
                            newGopNothing["RowCha"] = $"{valueFormulaTao}ROW(A{beginIndexRowParentGop + 1})";
                            newGopNothing["TypeRow"] = "PhanTuyen";
                        }

                        // Rows with no group code reach this loop with indexRowGop still null, so
                        // they reference the hạng mục row.
                        foreach (var item in group)
                        {
                            DataRow row2 = dataTable.NewRow();
                            dataTable.Rows.Add(row2);
                            indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                            row2["Code"] = item["Code"];
                            // levelRow keeps counting across every branch of one hạng mục. For
                            // example, if a family written first holds two detail rows, they get 1
                            // and 2, and an ungrouped row written after them gets 3.
                            row2["Stt"] = levelRow++;
                            row2["MaHieuCongTac"] = item["MaHieuCongTac"];
                            row2["TenCongTac"] = item["TenCongTac"];
                            row2["DonGia"] = item["DonGia"];
                            row2["DonVi"] = item["DonVi"];
                            row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                            row2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                            row2["RowCha"] = $"{valueFormulaTao}ROW(A{(indexRowGop ?? beginIndexRowParentGop) + 1})";
                            row2["TypeRow"] = "CVCha";
                        }
                    }
                }
            }

            // The material and machinery sections follow the same layout, keyed on CodeGopVatTu.
            // They use their own set of written codes, so a code already written in the work
            // section does not block a material group.
            List<string> gopVatTuIded = new List<string>();
            // The material query reads the unit's material-plan items (hp) instead of work items
            // and keeps only the two types Vật liệu and Máy thi công. Its group code column is
            // named CodeGopVatTu, and the hạng mục and site come only through hp.CodeHangMuc. As
            // above, the WHERE on an hp column drops appendix rows that have no matching item.
            string queryVatTu = $@"SELECT HP.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,PLHD.DonGia,PLHD.DonGiaDeXuat,PLHD.KhoiLuong,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh,hp.LoaiVatTu FROM Tbl_HopDong_PhuLucHD PLHD LEFT JOIN Tbl_TDKH_KHVT_VatTu hp ON PLHD.CodeKHVT=hp.Code LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh WHERE hp.{dvth.ColCodeFK}='{codeDvth}' AND  PLHD.IsBOQ='True' AND (hp.LoaiVatTu='Vật liệu' OR hp.LoaiVatTu='Máy thi công')";
            DataTable dtVatTu = DataProvider.InstanceTHDA.ExecuteQuery(queryVatTu);
            // Only rows with a group code are scanned, and their CodeGopCha values are collected,
            // so a code in this array is a group that some row names as its parent.
            string[] arrVatTuGopId = dtVatTu.AsEnumerable().Where(row => !string.IsNullOrEmpty(row.Field<string>("CodeGopVatTu"))).Select(row => row.Field<string>("CodeGopCha")).Distinct().ToArray();

            query = $"SELECT GOP.* FROM Tbl_TDKH_TenGopVatTu GOP WHERE GOP.Code IN ({MyFunction.fcn_Array2listQueryCondition(arrVatTuGopId)})";
            // Both material branches below look up a parent in gopsVatTu by a code that
            // arrVatTuGopId holds.
            List<TenGopVatTu> gopsVatTu = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopVatTu>(query);

            // Stt restarts here, so the first material or machinery header gets Stt 1 just as the
            // work header did.
            stt = 1;
            // OrderByDescending on a bool puts true first, so materials (II) come before machinery
            // (III). The query returns only these two types, and the II/III labels below rely on
            // that.
            foreach (var vatTuChung in dtVatTu.AsEnumerable().GroupBy(x => x.Field<object>("LoaiVatTu")).OrderByDescending(g => g.Key.Equals("Vật liệu")))
            {
                // Each type gets its own header row, so the table holds at most three header rows:
                // I, then II and III.
                var newVatTu = dataTable.NewRow();
                dataTable.Rows.Add(newVatTu);
                newVatTu["Stt"] = stt++;
                // The label and title are chosen by comparing the key's text, and any type other
                // than Vật liệu is labelled III.
                newVatTu["MaHieuCongTac"] = vatTuChung.Key.ToString() == "Vật liệu" ? "II" : "III";
                newVatTu["TenCongTac"] = vatTuChung.Key.ToString() == "Vật liệu" ? "NHÀ CUNG CẤP - NPP THỰC HIỆN VẬT LIỆU" : "ĐƠN VỊ THỰC HIỆN MÁY THI CÔNG";
                newVatTu["TypeRow"] = "Tong";
                // Sites are grouped within each type, so a site that has both materials and
                // machinery appears once under II and once under III.
                var dtSorted = vatTuChung.AsEnumerable().GroupBy(x => x.Field<object>("CodeCongTrinh"));
                // indexRowTong is reassigned for each type header, so the CTR rows of each section
                // store that section's own figure. Example: with TopRowIndex 10 and 40 rows
                // already in the table when the II header is added, indexRowTong becomes 51 and
                // the CTR rows under II store 52.
                indexRowTong = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                foreach (var congTac in dtSorted)
                {
                    var congTacRow = dataTable.NewRow();
                    dataTable.Rows.Add(congTacRow);
                    congTacRow["Code"] = congTac.Key;
                    congTacRow["MaHieuCongTac"] = "CTR";
                    congTacRow["TenCongTac"] = congTac.FirstOrDefault()["TenCongTrinh"];
                    congTacRow["TypeRow"] = "CTR";
                    congTacRow["RowCha"] = indexRowTong + 1;
                    // This is taken once per site, as in the work section, so every HM row of the
                    // site links to the same figure.
                    int indexRowParentHangMuc = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;

                    foreach (var hangMuc in congTac.GroupBy(x => x.Field<string>("CodeHangMuc")))
                    {
                        var row = dataTable.NewRow();
                        dataTable.Rows.Add(row);
                        var firstRow = hangMuc.First();
                        row["Code"] = hangMuc.Key;
                        row["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowParentHangMuc + 1})";
                        row["MaHieuCongTac"] = "HM";
                        row["TenCongTac"] = firstRow["TenHangMuc"];
                        row["TypeRow"] = "HM";
                        // level restarts at 1 for each hạng mục and numbers every material row
                        // under it, whichever group holds that row.
                        int level = 1, beginIndexRowParentGop = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                        // gopVatTuIded is cleared for each hạng mục. It is separate from gopIded,
                        // which this section never reads.
                        gopVatTuIded.Clear();
                        // The same three-way split as the work section applies here. A group with
                        // a parent writes its whole family. A group that is itself a parent writes
                        // itself, its children and then its own rows. Any other group gets one
                        // PhanTuyen row. Rows without a group code fall to the last loop and link
                        // to the HM row.
                        foreach (var gopVatTu in hangMuc.GroupBy(x => x.Field<string>("CodeGopVatTu")))
                        {
                            if (gopVatTuIded.Contains(gopVatTu.Key))
                                continue;

                            int? indexRowGop = null, indexRowGopCha = null;
                            // TH: Có CodeGop
                            if (!string.IsNullOrEmpty(gopVatTu.Key))
                            {
                                gopVatTuIded.Add(gopVatTu.Key);
                                var fstGopVatTu = gopVatTu.First();
                                // Every row of a material group carries the same CodeGopCha,
                                // because it comes from the join on GOPVT, so checking the first
                                // row decides for the whole group.
                                if (fstGopVatTu["CodeGopCha"] != DBNull.Value)
                                {
                                    // The parent groups were loaded above by their codes.
                                    var GopCha = gopsVatTu.Where(g => g.Code.Equals(Convert.ToString(fstGopVatTu["CodeGopCha"]))).FirstOrDefault();
                                    // Marking the parent stops the outer loop from writing the
                                    // parent's own group again when it reaches that key.
                                    gopVatTuIded.Add(GopCha.Code);
                                    DataRow newGopCha = dataTable.NewRow();
                                    dataTable.Rows.Add(newGopCha);
                                    indexRowGopCha = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    newGopCha["Code"] = GopCha.Code;
                                    // A parent group with no MaHieu shows *T_VT instead of the
                                    // work section's "*".
                                    newGopCha["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*T_VT";
                                    newGopCha["TenCongTac"] = GopCha.Ten;
                                    newGopCha["DonVi"] = GopCha.DonVi;
                                    newGopCha["RowCha"] = $"{valueFormulaTao}ROW(A{beginIndexRowParentGop + 1})";
                                    newGopCha["TypeRow"] = "PhanTuyen";

                                    DataRow gopRow = dataTable.NewRow();
                                    dataTable.Rows.Add(gopRow);
                                    indexRowGop = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    gopRow["Code"] = gopVatTu.Key;
                                    gopRow["MaHieuCongTac"] = fstGopVatTu["MaHieuGop"] != DBNull.Value ? fstGopVatTu["MaHieuGop"] : "'*T_VT";
                                    gopRow["TenCongTac"] = fstGopVatTu["TenGop"];
                                    gopRow["DonVi"] = fstGopVatTu["DonViGop"];
                                    gopRow["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                    gopRow["TypeRow"] = "Nhom";

                                    foreach (var item in gopVatTu)
                                    {
                                        DataRow row2 = dataTable.NewRow();
                                        dataTable.Rows.Add(row2);
                                        indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        row2["Code"] = item["Code"];
                                        row2["Stt"] = level++;
                                        // MaVatLieu and VatTu fill the columns named MaHieuCongTac
                                        // and TenCongTac, so the same template columns serve both
                                        // sections.
                                        row2["MaHieuCongTac"] = item["MaVatLieu"];
                                        row2["TenCongTac"] = item["VatTu"];
                                        row2["DonGia"] = item["DonGia"];
                                        row2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                        row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                        row2["DonVi"] = item["DonVi"];
                                        row2["RowCha"] = $"{valueFormulaTao}ROW(A{(indexRowGop ?? beginIndexRowParentGop) + 1})";
                                        row2["TypeRow"] = "CVCha";
                                    }
                                    indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;

                                    // Check cha - con cua vat tu
                                    var rowVatTu = hangMuc.Where(x => x.Field<string>("CodeGopCha") == GopCha.Code && x.Field<string>("CodeGopVatTu") != gopVatTu.Key).ToArray();
                                    if (rowVatTu.Any())
                                    {
                                        foreach (var item in rowVatTu.GroupBy(x => x.Field<string>("CodeGopVatTu")))
                                        {
                                            gopVatTuIded.Add(item.Key);
                                            var fstGop = item.First();
                                            DataRow newGop = dataTable.NewRow();
                                            dataTable.Rows.Add(newGop);
                                            int? indexRowGopCon = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                            newGop["Code"] = item.Key;
                                            newGop["MaHieuCongTac"] = fstGop["MaHieuGop"] != DBNull.Value ? fstGop["MaHieuGop"] : "'*T_VT";
                                            newGop["TenCongTac"] = fstGop["TenGop"];
                                            newGop["DonVi"] = fstGop["DonViGop"];
                                            newGop["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                            newGop["TypeRow"] = "Nhom";

                                            foreach (var vatTu in item)
                                            {
                                                DataRow row2 = dataTable.NewRow();
                                                dataTable.Rows.Add(row2);
                                                indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                                row2["Code"] = vatTu["Code"];
                                                row2["Stt"] = level++;
                                                row2["MaHieuCongTac"] = vatTu["MaVatLieu"];
                                                row2["TenCongTac"] = vatTu["VatTu"];
                                                row2["DonGia"] = vatTu["DonGia"];
                                                row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = vatTu["DonGiaDeXuat"];
                                                row2["KhoiLuongKeHoach"] = vatTu["KhoiLuong"];
                                                row2["DonVi"] = vatTu["DonVi"];
                                                row2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCon + 1})";
                                                row2["TypeRow"] = "CVCha";
                                            }
                                            indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        }
                                    }
                                    // Rows filed directly under the parent group are written last
                                    // and reference the parent group's row.
                                    foreach (var item in hangMuc.Where(x => x.Field<string>("CodeGopVatTu") == GopCha.Code).ToArray())
                                    {
                                        var newVatTu2 = dataTable.NewRow();
                                        dataTable.Rows.Add(newVatTu2);
                                        indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        newVatTu2["Code"] = item["Code"];
                                        newVatTu2["Stt"] = level++;
                                        newVatTu2["MaHieuCongTac"] = item["MaVatLieu"];
                                        newVatTu2["TenCongTac"] = item["VatTu"];
                                        newVatTu2["DonGia"] = item["DonGia"];
                                        newVatTu2["DonVi"] = item["DonVi"];
                                        newVatTu2["DonGiaDeXuat"] = newVatTu2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                        newVatTu2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                        newVatTu2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                        newVatTu2["TypeRow"] = "CVCha";
                                    }
                                    indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    // The group's rows are already in the table, so continuing
                                    // skips the last loop.
                                    continue;
                                }

                                // This branch is reached when no row of this group names a parent,
                                // but some row names this group as its parent.
                                if (arrVatTuGopId.Contains(gopVatTu.Key))
                                {
                                    // The record is found in gopsVatTu because arrVatTuGopId
                                    // contains this key.
                                    var GopCha = gopsVatTu.Where(g => g.Code.Equals(gopVatTu.Key)).FirstOrDefault();
                                    gopVatTuIded.Add(GopCha.Code);
                                    DataRow newGopCha = dataTable.NewRow();
                                    dataTable.Rows.Add(newGopCha);
                                    indexRowGopCha = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    newGopCha["Code"] = GopCha.Code;
                                    newGopCha["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*T_VT";
                                    newGopCha["TenCongTac"] = GopCha.Ten;
                                    newGopCha["DonVi"] = GopCha.DonVi;
                                    newGopCha["RowCha"] = $"{valueFormulaTao}ROW(A{beginIndexRowParentGop + 1})";
                                    newGopCha["TypeRow"] = "PhanTuyen";

                                    // Check cha - con cua vat tu
                                    var rowVatTu = hangMuc.Where(x => x.Field<string>("CodeGopCha") == GopCha.Code).ToArray();
                                    if (rowVatTu.Any())
                                    {
                                        foreach (var item in rowVatTu.GroupBy(x => x.Field<string>("CodeGopVatTu")))
                                        {
                                            gopVatTuIded.Add(item.Key);
                                            var fstGopVatTu2 = item.First();
                                            DataRow newGop = dataTable.NewRow();
                                            dataTable.Rows.Add(newGop);
                                            int? indexRowGopCon = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                            newGop["Code"] = item.Key;
                                            newGop["MaHieuCongTac"] = fstGopVatTu2["MaHieuGop"] != DBNull.Value ? fstGopVatTu2["MaHieuGop"] : "'*T_VT";
                                            newGop["TenCongTac"] = fstGopVatTu2["TenGop"];
                                            newGop["DonVi"] = fstGopVatTu2["DonViGop"];
                                            newGop["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                            newGop["TypeRow"] = "Nhom";

                                            foreach (var vatTu in item)
                                            {
                                                DataRow row2 = dataTable.NewRow();
                                                dataTable.Rows.Add(row2);
                                                indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                                row2["Code"] = vatTu["Code"];
                                                row2["Stt"] = level++;
                                                row2["MaHieuCongTac"] = vatTu["MaVatLieu"];
                                                row2["TenCongTac"] = vatTu["VatTu"];
                                                row2["DonGia"] = vatTu["DonGia"];
                                                row2["DonVi"] = vatTu["DonVi"];
                                                row2["KhoiLuongKeHoach"] = vatTu["KhoiLuong"];
                                                row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = vatTu["DonGiaDeXuat"];
                                                row2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCon + 1})";
                                                row2["TypeRow"] = "CVCha";
                                            }
                                            indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        }
                                    }
                                    // The parent's own materials follow its children, link to the
                                    // PhanTuyen row and continue the level count.
                                    foreach (var item in gopVatTu)
                                    {
                                        DataRow row2 = dataTable.NewRow();
                                        dataTable.Rows.Add(row2);
                                        indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                        row2["Code"] = item["Code"];
                                        row2["Stt"] = level++;
                                        row2["MaHieuCongTac"] = item["MaVatLieu"];
                                        row2["TenCongTac"] = item["VatTu"];
                                        row2["DonGia"] = item["DonGia"];
                                        row2["DonVi"] = item["DonVi"];
                                        row2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                        row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                        row2["RowCha"] = $"{valueFormulaTao}ROW(A{indexRowGopCha + 1})";
                                        row2["TypeRow"] = "CVCha";
                                    }
                                    indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                    continue;
                                }

                                // A standalone material group gets one PhanTuyen row linked to the
                                // hạng mục. The loop below then links its rows to that row through
                                // indexRowGop.
                                DataRow newGopNothing = dataTable.NewRow();
                                dataTable.Rows.Add(newGopNothing);
                                indexRowGop = indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                newGopNothing["Code"] = gopVatTu.Key;
                                newGopNothing["MaHieuCongTac"] = fstGopVatTu["MaHieuGop"] != DBNull.Value ? fstGopVatTu["MaHieuGop"] : "'*T_VT";
                                newGopNothing["TenCongTac"] = fstGopVatTu["TenGop"];
                                newGopNothing["DonVi"] = fstGopVatTu["DonViGop"];
                                newGopNothing["RowCha"] = $"{valueFormulaTao}ROW(A{beginIndexRowParentGop + 1})";
                                newGopNothing["TypeRow"] = "PhanTuyen";
                            }

                            // Ungrouped materials, with a null or empty CodeGopVatTu, reach this
                            // loop with indexRowGop null and link to beginIndexRowParentGop, the
                            // figure taken after the HM row.
                            foreach (var item in gopVatTu)
                            {
                                DataRow row2 = dataTable.NewRow();
                                dataTable.Rows.Add(row2);
                                indexRow = cellRange.TopRowIndex + dataTable.Rows.Count;
                                row2["Code"] = item["Code"];
                                row2["Stt"] = level++;
                                row2["MaHieuCongTac"] = item["MaVatLieu"];
                                row2["TenCongTac"] = item["VatTu"];
                                row2["DonGia"] = item["DonGia"];
                                row2["DonVi"] = item["DonVi"];
                                row2["DonGiaDeXuat"] = row2["DonGiaDuyet"] = item["DonGiaDeXuat"];
                                row2["KhoiLuongKeHoach"] = item["KhoiLuong"];
                                row2["RowCha"] = $"{valueFormulaTao}ROW(A{(indexRowGop ?? beginIndexRowParentGop) + 1})";
                                row2["TypeRow"] = "CVCha";
                            }
                        }
                    }
                }
            }
            // Redrawing is held off until EndUpdate below, while rows are inserted, imported
            // and formatted.
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            // Rows is zero-based, so these are cells C7 and C8. dtDuAn.Rows[0] assumes the
            // selected project code matched a row.
            worksheet.Rows[6]["C"].SetValueFromText(dtDuAn.Rows[0]["TenDuAn"].ToString());
            // C8 gets the executing unit's name.
            worksheet.Rows[7]["C"].SetValueFromText(dvth.Ten);
            // totalInsertRow counts every table row across all sections, headers included.
            int totalInsertRow = dataTable.Rows.Count;
            // Inserting count+1 rows just below the range's top row pushes everything beneath it
            // down so the import does not overwrite it, and it also grows the named range.
            // RowFormatMode.None copies no formatting into the new rows.
            worksheet.Rows.Insert(cellRange.TopRowIndex + 1, totalInsertRow + 1, RowFormatMode.None);
            // No header row is written, so the data starts on the range's top row at column 0.
            worksheet.Import(dataTable, false, cellRange.TopRowIndex, 0);
            // The dictionary's value is used here as the column key, so long names in the
            // TenCongTac column wrap inside their cells.
            worksheet.Columns[dicColumnImport["TenCongTac"]].Alignment.WrapText = true;
            // The range is re-read because the insert above changed the extent of "Data".
            cellRange = worksheet.Range["Data"];
            // This must come after the import and after the range is re-read, and before
            // FormatRowsInRange, which is given the RowCha column that these formulas fill.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(cellRange);
            // Rows are formatted from their TypeRow, RowCha and Code columns, and
            // ce_HienChiTiet.Checked passes on the user's show-detail choice.
            SpreadsheetHelper.FormatRowsInRange(cellRange, dicColumnImport["TypeRow"], dicColumnImport["RowCha"], dicColumnImport["Code"], null,
                dicColumnImport["MaHieuCongTac"], null, true, null, null, null, null, null, true, ce_HienChiTiet.Checked, null, null);
            // EndUpdate pairs with the BeginUpdate above and lets the control redraw the filled
            // sheet.
            uc_BaoCao1.SpreadSheet.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }
        #endregion

    }
}
