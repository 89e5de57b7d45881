/*
 * Builds a supplied-materials report on one worksheet of the report control. It reads the project
 * record and the materials of one type for the selected executing unit, then arranges them as
 * construction → work item → parent group → group → material. Rows are first collected in an
 * in-memory DataTable whose columns come from the sheet's "Data" range. Each row's final sheet
 * position is computed as it is added, so parent links and totals can be written as formula text
 * before the sheet is touched. A total row is then prepended, and rows are inserted, imported,
 * converted and formatted inside one BeginUpdate/EndUpdate batch.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.ViewModel;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        #region ###Fcn_LoadVatTuCungUng
        /// <summary>
        /// Fills the worksheet named NameSheet with materials whose LoaiVatTu equals LoaiVT. The
        /// sheet must hold a named range "Data" whose columns supply every name written below, such
        /// as Code, TypeRow, RowCha, ThanhTien, NganSach, KLDaYeuCau and DonGia; a missing name
        /// makes a dictionary lookup or DataRow indexer throw. Each child row records its parent
        /// row in RowCha: material (CVCha) under group (Nhom) or parent group (PhanTuyen), under
        /// work item (HM), under construction (CTR), under the total row.
        /// </summary>
        void Fcn_LoadVatTuCungUng(string LoaiVT, String NameSheet)
        {
            // Opened here and closed by CloseWaitForm as the last step.
            Common.Helper.WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            DonViThucHien rowDVTH = ctrl_DonViThucHienDuAn.SelectedDVTH;
            Worksheet sheet = uc_BaoCao1.SpreadSheet.Document.Worksheets[NameSheet];
            CellRange Data = sheet.Range["Data"];
            // Captured before any insertion: the total row is later imported onto this same row,
            // so RowManh.Index + 1 is the 1-based row that construction rows name as parent and
            // the grand total starts from.
            Row RowManh = sheet.Rows[Data.TopRowIndex];
            // Looks up the selected project by code, with single quotes doubled inside the
            // literal; only its first row is read, for the header cells.
            String query = String.Format("SELECT * FROM {0} WHERE \"Code\"='{1}'", "Tbl_ThongTinDuAn", slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''"));
            DataTable dtThongTinDuAn = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // One row per material of type LoaiVT for the selected unit; ColCodeFK supplies the
            // column name, so the filtered column depends on the unit. LEFT JOINs keep materials
            // without a group, whose group columns come back DBNull. Ordering by group code fixes
            // the order in which groups are visited inside each work item.
            query = "SELECT HP.Code,hp.MaVatLieu,hp.VatTu,hp.DonVi,hp.CodeHangMuc,hp.NgayBatDau,hp.NgayKetThuc,hp.DonGia,GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha,HM.Ten as TenHangMuc,CT.Ten as TenCongTrinh,CT.Code as CodeCongTrinh " +
                " FROM Tbl_TDKH_KHVT_VatTu hp LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.Code=hp.CodeHangMuc LEFT JOIN Tbl_ThongTinCongTrinh CT ON CT.Code=HM.CodeCongTrinh " +
                " WHERE hp." + rowDVTH.ColCodeFK + "='" + $"{rowDVTH.Code}".Replace("'", "''") + "'  AND hp.LoaiVatTu='" + LoaiVT?.Replace("'", "''") + "'  ORDER BY GOPVT.Code ASC";
            DataTable dt = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // Distinct material codes go to the planned-quantity calculation, bounded by the date
            // parts of the previous-period pickers.
            string[] arrCode = dt.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();
            List<KLHN> AllKLHN = MyFunction.Fcn_CalKLKHNew(TypeKLHN.VatLieu, arrCode, de_StartDatePrevPeriod.DateTime.Date, de_EndDatePrevPeriod.DateTime.Date);

            // Parent codes collected across the whole result, not per work item; used to load the
            // parent records and, in the second branch below, to recognise a group that is itself
            // a parent.
            string[] ArrCodeGopTieuTre = dt.AsEnumerable().Where(x => x["CodeGopCha"] != System.DBNull.Value).Select(x => x["CodeGopCha"].ToString()).Distinct().ToArray();
            query = "SELECT GOP.* FROM Tbl_TDKH_TenGopVatTu GOP WHERE GOP.Code IN (" + MyFunction.fcn_Array2listQueryCondition(ArrCodeGopTieuTre) + ")";
            List<TenGopVatTu> AllGopVatTu = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopVatTu>(query);

            // Groups on the raw value, so rows without a construction share the single DBNull key.
            var arrGop = dt.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            // StartRow is a running cursor. After each Rows.Add it is set to Data.TopRowIndex +
            // Rows.Count, which is the zero-based sheet index the newest row will occupy once the
            // total row is inserted at position 0 and the table is imported at Data.TopRowIndex.
            // Example: TopRowIndex 7, first row added gives 8, the row lands on index 8, so
            // formulas use 8 + 1 = row 9.
            int StartRow = Data.TopRowIndex + 2;
            DataTable dtbInsert = new DataTable();
            // Keys become the DataTable's column names; values are spliced into formula text as
            // column references.
            Dictionary<string, string> dicColSign = MyFunction.fcn_getDicOfColumn(Data, 0);
            // Prefix marking text that should become a formula; every such value is imported as
            // text and handled by ReplaceAllFormulaAfterImport after import.
            string SYVILIOFormula = "SYVILIOFormula";
            List<string> arrAddGopVatTu = new List<string>();
            // Columns are typed object so numbers, plain text and marker text can share a column.
            foreach (var item in dicColSign)
                dtbInsert.Columns.Add(item.Key, typeof(object));
            foreach (var itemCTR in arrGop)//CÔNG TRÌNH
            {
                DataRow nCongTrinh = dtbInsert.NewRow();
                dtbInsert.Rows.Add(nCongTrinh);
                nCongTrinh["Code"] = itemCTR.Key;
                nCongTrinh["MaHieuCongTac"] = "CTR";
                nCongTrinh["TenCongTac"] = itemCTR.FirstOrDefault()["TenCongTrinh"];
                nCongTrinh["TypeRow"] = "CTR";
                // Unlike the other levels, a construction row stores a plain number here: the
                // total row's 1-based row.
                nCongTrinh["RowCha"] = RowManh.Index + 1;
                // Zero-based sheet index of this construction row; children reference it as
                // ROW(A{index + 1}). With TopRowIndex 7 the first construction gets 8 and its work
                // items point at ROW(A9).
                int indexRowCTR = StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                var arrHM = itemCTR.GroupBy(x => x["CodeHangMuc"].ToString());
                foreach (var itemHM in arrHM)//HẠNG MỤC
                {
                    DataRow nHangMuc = dtbInsert.NewRow();
                    dtbInsert.Rows.Add(nHangMuc);
                    var FirstRow = itemHM.First();
                    nHangMuc["Code"] = itemHM.Key;
                    // The work item points at its construction row by the same index + 1 rule.
                    nHangMuc["RowCha"] = SYVILIOFormula + "ROW(A" + (indexRowCTR + 1) + ")";
                    nHangMuc["MaHieuCongTac"] = "HM";
                    nHangMuc["TenCongTac"] = FirstRow["TenHangMuc"];
                    nHangMuc["TypeRow"] = "HM";
                    // STT restarts at 1 for each work item and keeps counting across all of its
                    // materials, whichever branch writes them.
                    int STT = 1;
                    // Zero-based index of the work-item row, the parent of every top-level group
                    // row below.
                    int indexRowHM = StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                    // ToString turns a DBNull group code into an empty string, so all ungrouped
                    // materials of the item form one group with an empty key.
                    var ArrByGopVatTu = itemHM.GroupBy(x => x["CodeGopVatTu"].ToString());
                    // Reset per work item, so the same group code can be written again under
                    // another item.
                    arrAddGopVatTu.Clear();
                    foreach (var Gop in ArrByGopVatTu)//VẬT TƯ NẰM TRONG NHÓM CÁC VẬT TƯ
                    {
                        // arrAddGopVatTu spans one work item. A group code written once in it,
                        // including the empty key, is not written again within that item.
                        if (!arrAddGopVatTu.Contains(Gop.Key))
                        {
                            //Nếu tên Gộp có Gộp cha => Tạo mã dòng Phân Tuyến Cấp 1
                            bool IsContain_GopCha = !string.IsNullOrEmpty(Gop.Key);
                            // Filled only by the branch that creates the matching row; the
                            // nullable Values read later are taken in branches that have just set
                            // them.
                            int? IndexPhanTuyen = null;
                            int? IndexPhanTuyenCap2 = null;
                            DataRow nGopVatTu = null;
                            DataRow nPhanTuyen = null;
                            arrAddGopVatTu.Add(Gop.Key);
                            var fstgop = Gop.First();
                            // Branch for a group with a parent. It writes the parent row under the
                            // work item, this group under the parent, and this group's materials.
                            // It then writes any sibling groups of the same parent in this item,
                            // with their materials, then the materials filed directly on the
                            // parent, and last the parent's total. Example: G1 and G2 under P plus
                            // one material in P; visiting G1 writes P, G1, G1's materials, G2,
                            // G2's materials, P's material, and the later visits to G2 and P are
                            // skipped.
                            if (IsContain_GopCha && fstgop["CodeGopCha"] != System.DBNull.Value)
                            {
                                // The parent record comes from AllGopVatTu, which was loaded from
                                // the same parent codes seen in the result.
                                TenGopVatTu GopCha = AllGopVatTu.Where(x => x.Code == fstgop["CodeGopCha"].ToString()).FirstOrDefault();
                                // Recording the parent code makes the loop skip the group of
                                // materials filed directly on the parent; those are written
                                // further below under the parent row.
                                arrAddGopVatTu.Add(GopCha.Code);
                                nPhanTuyen = dtbInsert.NewRow();
                                dtbInsert.Rows.Add(nPhanTuyen);
                                IndexPhanTuyen = (StartRow = Data.TopRowIndex + dtbInsert.Rows.Count);
                                nPhanTuyen["Code"] = GopCha.Code;
                                nPhanTuyen["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*T_VT";
                                nPhanTuyen["TenCongTac"] = GopCha.Ten;
                                nPhanTuyen["DonVi"] = GopCha.DonVi;
                                nPhanTuyen["RowCha"] = (SYVILIOFormula + "ROW(A" + (indexRowHM + 1) + ")");
                                nPhanTuyen["TypeRow"] = "PhanTuyen";
                                nGopVatTu = dtbInsert.NewRow();
                                dtbInsert.Rows.Add(nGopVatTu);
                                IndexPhanTuyenCap2 = (StartRow = Data.TopRowIndex + dtbInsert.Rows.Count);
                                nGopVatTu["Code"] = Gop.Key;
                                // A group without MaHieu falls back to "'*T_VT"; parent rows use
                                // "*T_VT" without the apostrophe.
                                nGopVatTu["MaHieuCongTac"] = fstgop["MaHieuGop"] != System.DBNull.Value ? fstgop["MaHieuGop"] : "'*T_VT";
                                nGopVatTu["TenCongTac"] = fstgop["TenGop"];
                                nGopVatTu["DonVi"] = fstgop["DonViGop"];
                                nGopVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyen + 1) + ")");
                                nGopVatTu["TypeRow"] = "Nhom";
                                foreach (DataRow fstVT in Gop)
                                {
                                    DataRow RowVatTu = dtbInsert.NewRow();
                                    dtbInsert.Rows.Add(RowVatTu);
                                    // Planned entries whose ParentCode equals this material's code
                                    // feed its budget.
                                    var arrKLHnByCVCha = AllKLHN.Where(x => x.ParentCode == fstVT["Code"].ToString()).ToList();
                                    // StartRow is now this row's zero-based index; + 1 gives the
                                    // row number used in its own formulas.
                                    StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                    RowVatTu["Code"] = fstVT["Code"];
                                    RowVatTu["Stt"] = (STT++);
                                    RowVatTu["MaHieuCongTac"] = fstVT["MaVatLieu"];
                                    RowVatTu["TenCongTac"] = fstVT["VatTu"];
                                    RowVatTu["DonGia"] = fstVT["DonGia"];
                                    RowVatTu["DonVi"] = fstVT["DonVi"];
                                    // A null date concatenates as an empty string, leaving only
                                    // the "SYVILIODate" marker.
                                    RowVatTu["NBD"] = "SYVILIODate" + fstVT["NgayBatDau"];
                                    RowVatTu["NKT"] = "SYVILIODate" + fstVT["NgayKetThuc"];
                                    // Materials of the first group point at the group row just
                                    // written.
                                    RowVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + ((IndexPhanTuyenCap2 ?? indexRowHM) + 1) + ")");
                                    RowVatTu["TypeRow"] = "CVCha";
                                    // Budget is the sum of planned quantities, e.g. entries of 5
                                    // and 3 give 8; with no entries it is 0.
                                    RowVatTu["NganSach"] = arrKLHnByCVCha.Any() ? arrKLHnByCVCha.Sum(x => x.KhoiLuongKeHoach) : 0d;
                                    // Remaining equals budget minus already requested on the same
                                    // row; with NganSach in H, KLDaYeuCau in J and row 12 the text
                                    // after the marker is "H12-J12".
                                    RowVatTu["ConLai"] = SYVILIOFormula + string.Format("{0}{1}-{2}{1}",
                                        dicColSign["NganSach"], StartRow + 1, dicColSign["KLDaYeuCau"], StartRow + 1);
                                    // Amount equals unit price times budget on the same row, e.g.
                                    // "G12*H12" when DonGia is G and NganSach is H.
                                    RowVatTu["ThanhTien"] = SYVILIOFormula + string.Format("{0}{1}*{2}{1}",
                                        dicColSign["DonGia"], StartRow + 1, dicColSign["NganSach"], StartRow + 1);
                                }
                                // The group's total can only be built once its last material is
                                // added: it gets the group's 1-based row, the cursor after the
                                // children, and the ThanhTien and RowCha column letters.
                                StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                var FormulaThanhTien = TDKHHelper.GetFormulaSumChild(IndexPhanTuyenCap2.Value + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                                nGopVatTu["ThanhTien"] = SYVILIOFormula + FormulaThanhTien;
                                // Sibling groups under the same parent are taken from this work
                                // item's rows. Each one is recorded as written.
                                var RowGopChaKhac = itemHM.Where(x => x["CodeGopCha"].ToString() == GopCha.Code && x["CodeGopVatTu"].ToString() != Gop.Key).ToArray();
                                if (RowGopChaKhac.Any())
                                {
                                    var arrChildGop = RowGopChaKhac.GroupBy(x => x["CodeGopVatTu"].ToString());
                                    foreach (var Gop2 in arrChildGop)
                                    {
                                        // Each sibling key is recorded so the outer loop does not
                                        // write it a second time.
                                        arrAddGopVatTu.Add(Gop2.Key);
                                        var fstgop2 = Gop2.First();
                                        int? IndexPhanTuyenCap22 = null;
                                        nGopVatTu = dtbInsert.NewRow();
                                        dtbInsert.Rows.Add(nGopVatTu);
                                        // Zero-based index of this sibling group row; its
                                        // materials link to it.
                                        IndexPhanTuyenCap22 = (StartRow = Data.TopRowIndex + dtbInsert.Rows.Count);
                                        nGopVatTu["Code"] = Gop2.Key;
                                        nGopVatTu["MaHieuCongTac"] = fstgop2["MaHieuGop"] != System.DBNull.Value ? fstgop2["MaHieuGop"] : "'*T_VT";
                                        nGopVatTu["TenCongTac"] = fstgop2["TenGop"];
                                        nGopVatTu["DonVi"] = fstgop2["DonViGop"];
                                        // Sibling groups hang on the same parent row as the first
                                        // group.
                                        nGopVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyen + 1)) + ")";
                                        nGopVatTu["TypeRow"] = "Nhom";
                                        foreach (DataRow fstVT in Gop2)
                                        {
                                            DataRow RowVatTu = dtbInsert.NewRow();
                                            dtbInsert.Rows.Add(RowVatTu);
                                            var arrKLHnByCVCha = AllKLHN.Where(x => x.ParentCode == fstVT["Code"].ToString()).ToList();
                                            StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                            RowVatTu["Code"] = fstVT["Code"];
                                            RowVatTu["Stt"] = (STT++);
                                            RowVatTu["MaHieuCongTac"] = fstVT["MaVatLieu"];
                                            RowVatTu["TenCongTac"] = fstVT["VatTu"];
                                            RowVatTu["DonGia"] = fstVT["DonGia"];
                                            RowVatTu["DonVi"] = fstVT["DonVi"];
                                            RowVatTu["NBD"] = "SYVILIODate" + fstVT["NgayBatDau"];
                                            RowVatTu["NKT"] = "SYVILIODate" + fstVT["NgayKetThuc"];
                                            RowVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyenCap22 + 1) + ")");
                                            RowVatTu["TypeRow"] = "CVCha";
                                            RowVatTu["NganSach"] = arrKLHnByCVCha.Any() ? arrKLHnByCVCha.Sum(x => x.KhoiLuongKeHoach) : 0d;
                                            RowVatTu["ConLai"] = SYVILIOFormula + string.Format("{0}{1}-{2}{1}",
                                                dicColSign["NganSach"], StartRow + 1, dicColSign["KLDaYeuCau"], StartRow + 1);
                                            RowVatTu["ThanhTien"] = SYVILIOFormula + string.Format("{0}{1}*{2}{1}",
                                                dicColSign["DonGia"], StartRow + 1, dicColSign["NganSach"], StartRow + 1);
                                        }
                                        StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                        // Same total rule for each sibling group, using its own
                                        // row and the cursor after its materials.
                                        FormulaThanhTien = TDKHHelper.GetFormulaSumChild(IndexPhanTuyenCap22.Value + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                                        nGopVatTu["ThanhTien"] = SYVILIOFormula + FormulaThanhTien;
                                    }
                                }
                                //Lấy những vật tư
                                var arrRowVatTu = itemHM.Where(x => x["CodeGopVatTu"].ToString() == GopCha.Code).ToArray();
                                for (int iRow = 0; iRow < arrRowVatTu.Length; iRow++)
                                {
                                    DataRow RowVatTu = arrRowVatTu[iRow];
                                    DataRow RowVatTu2 = dtbInsert.NewRow();
                                    dtbInsert.Rows.Add(RowVatTu2);
                                    var arrKLHnByCVCha = AllKLHN.Where(x => x.ParentCode == RowVatTu["Code"].ToString()).ToList();
                                    StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                    RowVatTu2["Code"] = RowVatTu["Code"];
                                    RowVatTu2["Stt"] = (STT++);
                                    RowVatTu2["MaHieuCongTac"] = RowVatTu["MaVatLieu"];
                                    RowVatTu2["TenCongTac"] = RowVatTu["VatTu"];
                                    RowVatTu2["DonGia"] = RowVatTu["DonGia"];
                                    RowVatTu2["DonVi"] = RowVatTu["DonVi"];
                                    RowVatTu2["NBD"] = "SYVILIODate" + RowVatTu["NgayBatDau"];
                                    RowVatTu2["NKT"] = "SYVILIODate" + RowVatTu["NgayKetThuc"];
                                    // Linked to the parent row, not to a group row.
                                    RowVatTu2["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyen + 1) + ")");
                                    RowVatTu2["TypeRow"] = "CVCha";
                                    RowVatTu2["NganSach"] = arrKLHnByCVCha.Any() ? arrKLHnByCVCha.Sum(x => x.KhoiLuongKeHoach) : 0d;
                                    RowVatTu2["ConLai"] = SYVILIOFormula + string.Format("{0}{1}-{2}{1}",
                                        dicColSign["NganSach"], StartRow + 1, dicColSign["KLDaYeuCau"], StartRow + 1);
                                    RowVatTu2["ThanhTien"] = SYVILIOFormula + string.Format("{0}{1}*{2}{1}",
                                        dicColSign["DonGia"], StartRow + 1, dicColSign["NganSach"], StartRow + 1);
                                }
                                StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                // The parent's total spans from its row to the cursor, covering
                                // its child groups and direct materials.
                                FormulaThanhTien = TDKHHelper.GetFormulaSumChild(IndexPhanTuyen.Value + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                                nPhanTuyen["ThanhTien"] = SYVILIOFormula + FormulaThanhTien;
                            }
                            else if (ArrCodeGopTieuTre.Contains(Gop.Key))
                            {
                                // Declared up front because it is reassigned for each child group
                                // and again for the parent.
                                string FormulaThanhTien;
                                // Looked up by the key itself, which is known to be one of the
                                // loaded parent codes.
                                TenGopVatTu GopCha = AllGopVatTu.Where(x => x.Code == Gop.Key).FirstOrDefault();
                                arrAddGopVatTu.Add(GopCha.Code);
                                nPhanTuyen = dtbInsert.NewRow();
                                dtbInsert.Rows.Add(nPhanTuyen);
                                IndexPhanTuyen = (StartRow = Data.TopRowIndex + dtbInsert.Rows.Count);
                                nPhanTuyen["Code"] = GopCha.Code;
                                nPhanTuyen["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*T_VT";
                                nPhanTuyen["TenCongTac"] = GopCha.Ten;
                                nPhanTuyen["DonVi"] = GopCha.DonVi;
                                nPhanTuyen["RowCha"] = (SYVILIOFormula + "ROW(A" + (indexRowHM + 1) + ")");
                                nPhanTuyen["TypeRow"] = "PhanTuyen";
                                // Child groups of this parent within the same work item, excluding
                                // the parent's own key.
                                var RowGopChaKhac = itemHM.Where(x => x["CodeGopCha"].ToString() == GopCha.Code && x["CodeGopVatTu"].ToString() != Gop.Key).ToArray();
                                if (RowGopChaKhac.Any())
                                {
                                    var arrChildGop = RowGopChaKhac.GroupBy(x => x["CodeGopVatTu"].ToString());
                                    foreach (var Gop2 in arrChildGop)
                                    {
                                        arrAddGopVatTu.Add(Gop2.Key);
                                        var fstgop2 = Gop2.First();
                                        int? IndexPhanTuyenCap22 = null;
                                        nGopVatTu = dtbInsert.NewRow();
                                        dtbInsert.Rows.Add(nGopVatTu);
                                        IndexPhanTuyenCap22 = (StartRow = Data.TopRowIndex + dtbInsert.Rows.Count);
                                        nGopVatTu["Code"] = Gop2.Key;
                                        nGopVatTu["MaHieuCongTac"] = fstgop2["MaHieuGop"] != System.DBNull.Value ? fstgop2["MaHieuGop"] : "'*T_VT";
                                        nGopVatTu["TenCongTac"] = fstgop2["TenGop"];
                                        nGopVatTu["DonVi"] = fstgop2["DonViGop"];
                                        nGopVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyen + 1)) + ")";
                                        nGopVatTu["TypeRow"] = "Nhom";
                                        foreach (DataRow fstVT in Gop2)
                                        {
                                            DataRow RowVatTu = dtbInsert.NewRow();
                                            dtbInsert.Rows.Add(RowVatTu);
                                            var arrKLHnByCVCha = AllKLHN.Where(x => x.ParentCode == fstVT["Code"].ToString()).ToList();
                                            StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                            RowVatTu["Code"] = fstVT["Code"];
                                            RowVatTu["Stt"] = (STT++);
                                            RowVatTu["MaHieuCongTac"] = fstVT["MaVatLieu"];
                                            RowVatTu["TenCongTac"] = fstVT["VatTu"];
                                            RowVatTu["DonGia"] = fstVT["DonGia"];
                                            RowVatTu["DonVi"] = fstVT["DonVi"];
                                            RowVatTu["NBD"] = "SYVILIODate" + fstVT["NgayBatDau"];
                                            RowVatTu["NKT"] = "SYVILIODate" + fstVT["NgayKetThuc"];
                                            RowVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyenCap22 + 1) + ")");
                                            RowVatTu["TypeRow"] = "CVCha";
                                            RowVatTu["NganSach"] = arrKLHnByCVCha.Any() ? arrKLHnByCVCha.Sum(x => x.KhoiLuongKeHoach) : 0d;
                                            RowVatTu["ConLai"] = SYVILIOFormula + string.Format("{0}{1}-{2}{1}",
                                                dicColSign["NganSach"], StartRow + 1, dicColSign["KLDaYeuCau"], StartRow + 1);
                                            RowVatTu["ThanhTien"] = SYVILIOFormula + string.Format("{0}{1}*{2}{1}",
                                                dicColSign["DonGia"], StartRow + 1, dicColSign["NganSach"], StartRow + 1);
                                        }
                                        StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                        FormulaThanhTien = TDKHHelper.GetFormulaSumChild(IndexPhanTuyenCap22.Value + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                                        nGopVatTu["ThanhTien"] = SYVILIOFormula + FormulaThanhTien;
                                    }
                                }
                                // The parent's own materials follow its child groups and link
                                // directly to the parent row.
                                foreach (DataRow fstVT in Gop)
                                {
                                    DataRow RowVatTu = dtbInsert.NewRow();
                                    dtbInsert.Rows.Add(RowVatTu);
                                    var arrKLHnByCVCha = AllKLHN.Where(x => x.ParentCode == fstVT["Code"].ToString()).ToList();
                                    StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                    RowVatTu["Code"] = fstVT["Code"];
                                    RowVatTu["Stt"] = (STT++);
                                    RowVatTu["MaHieuCongTac"] = fstVT["MaVatLieu"];
                                    RowVatTu["TenCongTac"] = fstVT["VatTu"];
                                    RowVatTu["DonGia"] = fstVT["DonGia"];
                                    RowVatTu["DonVi"] = fstVT["DonVi"];
                                    RowVatTu["NBD"] = "SYVILIODate" + fstVT["NgayBatDau"];
                                    RowVatTu["NKT"] = "SYVILIODate" + fstVT["NgayKetThuc"];
                                    RowVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (IndexPhanTuyen + 1) + ")");
                                    RowVatTu["TypeRow"] = "CVCha";
                                    RowVatTu["NganSach"] = arrKLHnByCVCha.Any() ? arrKLHnByCVCha.Sum(x => x.KhoiLuongKeHoach) : 0d;
                                    RowVatTu["ConLai"] = SYVILIOFormula + string.Format("{0}{1}-{2}{1}",
                                        dicColSign["NganSach"], StartRow + 1, dicColSign["KLDaYeuCau"], StartRow + 1);
                                    RowVatTu["ThanhTien"] = SYVILIOFormula + string.Format("{0}{1}*{2}{1}",
                                        dicColSign["DonGia"], StartRow + 1, dicColSign["NganSach"], StartRow + 1);
                                }
                                StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                // Parent total from the parent row to the cursor after all of its
                                // descendants.
                                FormulaThanhTien = TDKHHelper.GetFormulaSumChild(IndexPhanTuyen.Value + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                                nPhanTuyen["ThanhTien"] = SYVILIOFormula + FormulaThanhTien;
                            }
                            else
                            {
                                // Branch for a group that neither has a parent nor is one, and for
                                // the empty key. Either case gets one PhanTuyen row under the work
                                // item; the empty key is labelled "KHÁC" with an empty unit.
                                nGopVatTu = dtbInsert.NewRow();
                                dtbInsert.Rows.Add(nGopVatTu);
                                // IndexPhanTuyen here holds this single group row's index, which
                                // its materials use as parent.
                                IndexPhanTuyen = (StartRow = Data.TopRowIndex + dtbInsert.Rows.Count);
                                nGopVatTu["Code"] = IsContain_GopCha ? Gop.Key : "KHÁC";
                                // With a key, MaHieuGop or the "'*T_VT" fallback; without a key,
                                // "KHÁC".
                                nGopVatTu["MaHieuCongTac"] = IsContain_GopCha ? fstgop["MaHieuGop"] != System.DBNull.Value ? fstgop["MaHieuGop"] : "'*T_VT" : "KHÁC";
                                nGopVatTu["TenCongTac"] = IsContain_GopCha ? fstgop["TenGop"] : "KHÁC";
                                nGopVatTu["DonVi"] = IsContain_GopCha ? fstgop["DonViGop"] : "";
                                nGopVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + (indexRowHM + 1) + ")");
                                nGopVatTu["TypeRow"] = "PhanTuyen";
                                foreach (DataRow fstVT in Gop)
                                {
                                    DataRow RowVatTu = dtbInsert.NewRow();
                                    dtbInsert.Rows.Add(RowVatTu);
                                    var arrKLHnByCVCha = AllKLHN.Where(x => x.ParentCode == fstVT["Code"].ToString()).ToList();
                                    StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                    RowVatTu["Code"] = fstVT["Code"];
                                    RowVatTu["Stt"] = (STT++);
                                    RowVatTu["MaHieuCongTac"] = fstVT["MaVatLieu"];
                                    RowVatTu["TenCongTac"] = fstVT["VatTu"];
                                    RowVatTu["DonGia"] = fstVT["DonGia"];
                                    RowVatTu["DonVi"] = fstVT["DonVi"];
                                    RowVatTu["NBD"] = "SYVILIODate" + fstVT["NgayBatDau"];
                                    RowVatTu["NKT"] = "SYVILIODate" + fstVT["NgayKetThuc"];
                                    // Materials point at the single group row written above.
                                    RowVatTu["RowCha"] = (SYVILIOFormula + "ROW(A" + ((IndexPhanTuyen ?? indexRowHM) + 1) + ")");
                                    RowVatTu["TypeRow"] = "CVCha";
                                    RowVatTu["NganSach"] = arrKLHnByCVCha.Any() ? arrKLHnByCVCha.Sum(x => x.KhoiLuongKeHoach) : 0d;
                                    RowVatTu["ConLai"] = SYVILIOFormula + string.Format("{0}{1}-{2}{1}",
                                        dicColSign["NganSach"], StartRow + 1, dicColSign["KLDaYeuCau"], StartRow + 1);
                                    RowVatTu["ThanhTien"] = SYVILIOFormula + string.Format("{0}{1}*{2}{1}",
                                        dicColSign["DonGia"], StartRow + 1, dicColSign["NganSach"], StartRow + 1);
                                }
                                StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                                // Group total from the group row to the cursor after its
                                // materials.
                                var FormulaThanhTien = TDKHHelper.GetFormulaSumChild(IndexPhanTuyen.Value + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                                nGopVatTu["ThanhTien"] = SYVILIOFormula + FormulaThanhTien;
                            }
                        }
                    }
                    // Work-item total from the item row to the cursor after all of its groups.
                    StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                    var TotalCell1 = TDKHHelper.GetFormulaSumChild(indexRowHM + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                    nHangMuc["ThanhTien"] = SYVILIOFormula + TotalCell1;
                }
                StartRow = Data.TopRowIndex + dtbInsert.Rows.Count;
                // Construction total from the construction row to the cursor after all of its work
                // items.
                var TotalCell2 = TDKHHelper.GetFormulaSumChild(indexRowCTR + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
                nCongTrinh["ThanhTien"] = SYVILIOFormula + TotalCell2;
            }
            //Process Insert Data
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            // Header block at zero-based rows 2 to 4 (sheet rows 3 to 5), column C: project code,
            // project name and executing-unit name.
            sheet.Rows[2]["C"].SetValueFromText(dtThongTinDuAn.Rows[0]["MaDuAn"].ToString());
            sheet.Rows[3]["C"].SetValueFromText(dtThongTinDuAn.Rows[0]["TenDuAn"].ToString());
            sheet.Rows[4]["C"].SetValueFromText(rowDVTH.Ten);
            // Column F holds the de_begin date, the licence holder's full name and the
            // previous-period start; J holds its end; dates are written as dd/MM/yyyy text.
            sheet.Rows[2]["F"].SetValueFromText(de_begin.DateTime.ToString("dd/MM/yyyy"));
            sheet.Rows[3]["F"].SetValueFromText(BaseFrom.BanQuyenKeyInfo.FullName);
            sheet.Rows[4]["F"].SetValueFromText(de_StartDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            sheet.Rows[4]["J"].SetValueFromText(de_EndDatePrevPeriod.DateTime.ToString("dd/MM/yyyy"));
            // Counted before the total row is added, so Count + 1 is the number of rows that will
            // be imported.
            int Count = dtbInsert.Rows.Count;
            DataRow r1 = dtbInsert.NewRow();
            // Inserting the total at position 0 shifts every other row down by one, which the
            // Data.TopRowIndex + Rows.Count indexes already assumed.
            dtbInsert.Rows.InsertAt(r1, 0);
            r1["MaHieuCongTac"] = "A";
            r1["TenCongTac"] = "TỔNG";
            // Grand total from the total row's 1-based row to the cursor; construction rows reach
            // it through their plain-number RowCha.
            var Fomulasum = TDKHHelper.GetFormulaSumChild(RowManh.Index + 1, StartRow, dicColSign["ThanhTien"], dicColSign["RowCha"]);
            r1["ThanhTien"] = SYVILIOFormula + Fomulasum;
            // Blank rows are inserted below the range's first row before import, so the template
            // rows underneath move down instead of being overwritten; RowFormatMode.None gives
            // them no formatting from neighbouring rows.
            sheet.Rows.Insert(Data.TopRowIndex + 1, Count + 1, RowFormatMode.None);
            // Imported without column headers, so the total row lands on Data.TopRowIndex, the row
            // held by RowManh, and table row k lands on Data.TopRowIndex + k.
            sheet.Import(dtbInsert, false, Data.TopRowIndex, 0); //insert top line 
            sheet.Columns[dicColSign["TenCongTac"]].Alignment.WrapText = true;
            // Read again so the range covers the rows just inserted.
            Data = sheet.Range["Data"];
            // Handles the marker texts written above, now that every referenced row is in its
            // final place.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(Data);
            // Formatting is driven by the TypeRow, RowCha, Code and MaHieuCongTac columns; the
            // ce_HienChiTiet checkbox decides whether child rows are shown.
            SpreadsheetHelper.FormatRowsInRange(Data, typeRow: dicColSign["TypeRow"], rowCha: dicColSign["RowCha"], code: dicColSign["Code"]
                     , maHieuCongTac: dicColSign["MaHieuCongTac"],
                     showChildRow: ce_HienChiTiet.Checked);
            uc_BaoCao1.SpreadSheet.EndUpdate();
            // Closes the wait form opened at the start, once the update batch has ended.
            Common.Helper.WaitFormHelper.CloseWaitForm("Fcn_LoadVatTuCungUng");
        }
        #endregion
    }
}
