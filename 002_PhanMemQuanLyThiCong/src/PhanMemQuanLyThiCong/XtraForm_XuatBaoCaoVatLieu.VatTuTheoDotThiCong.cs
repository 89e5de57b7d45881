/*
 * Builds the per-period material report on the first sheet of the report workbook. It first picks
 * construction periods (đợt), either those that cover a report date or a start-to-end range, then
 * queries every planned material of the selected project stage and unit together with that
 * material's entries for those periods, and adds three columns to the sheet for each period. Rows
 * are assembled in a DataTable as a tree: grand total, cost chapter by LoaiVatTu, works, work
 * item, optional parent group and group, then material. Each parent later gets sum formulas over
 * its children, and each child stores its parent's row in RowCha. Formula text is stored with the
 * SYVILIOFormula prefix, imported in one pass below the Data header, then passed to
 * SpreadsheetHelper for formula replacement and row formatting. Every exit path closes the wait
 * form before it shows a message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Common.Helper;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : XtraForm
    {
        #region I. FUNCTION, PROCEDURE
        /// <summary>
        /// Reads its inputs from the form's controls (project, unit, export mode, date or period
        /// range) and writes directly into uc_BaoCao1's spreadsheet document. That document must
        /// already contain the Data, DotMau and RangeTinh names and at least three worksheets.
        /// Nothing is returned. Problems found before the first column insert end in a warning and
        /// leave the workbook unchanged.
        /// </summary>
        private void Fcn_LoadVatTuTheoDotThiCong()
        {
            // The wait form stays up until one of the three CloseWaitForm calls. Each return path
            // below closes it before any message box appears.
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            DataTable DtDotKy = new DataTable();
            string Query = string.Empty;
            // The selected unit supplies both the foreign-key column name (ColCodeFK) and its
            // value (Code), so the same query text works for whichever kind of unit is chosen in
            // ctrl_DonViThucHienDuAn.
            DonViThucHien SelectedDVTH = ctrl_DonViThucHienDuAn.SelectedDVTH;
            // Index 0 picks periods by the report date. Any other index picks the consecutive run
            // of periods between the start and end combo boxes.
            if (rg_XuatTheo.SelectedIndex == 0)
            {
                // Keeps every period of the project and unit whose span contains the report day.
                // The date is cut to midnight and compared as yyyy-MM-dd HH:mm:ss.fff text, so a
                // period whose end equals that midnight value still matches. If several periods
                // overlap the day, each one becomes its own column block.
                Query = $"SELECT * FROM {CommonTable.Tbl_TDKH_KHVT_DotThucHien} WHERE CodeDuAn='{slke_ThongTinDuAn.EditValue}' AND {SelectedDVTH.ColCodeFK}='{SelectedDVTH.Code}'" + " AND NgayBatDau<='" + de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' AND NgayKetThuc>='" + de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff") + "' ";
                DtDotKy = DataProvider.InstanceTHDA.ExecuteQuery(Query);
            }
            else
            {
                // Combo indexes stand for period order, so an end before the start is rejected
                // before any query runs or the sheet changes. Equal indexes are allowed and give a
                // single period.
                if (cbe_DotKetThuc.SelectedIndex < cbe_DotBatDau.SelectedIndex)
                {
                    WaitFormHelper.CloseWaitForm();

                    MessageShower.ShowWarning("Đợt kết thúc phải lớn hơn hoặc bằng đợt bắt đầu!!!!");
                    // The preview index is reset while the CustomPreviewIndexChanged handler is
                    // detached, so setting it back to 0 does not fire
                    // uc_BaoCao1_CustomPreviewIndexChanged again. The empty-result path below uses
                    // the same detach, set, attach order.
                    uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                    uc_BaoCao1.PreviewSelectedIndex = 0;
                    uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                    return;
                }
                List<string> ListIndex = new List<string>();
                // Combo index i maps to SortId i + 1. Example: start index 1 and end index 3 give
                // the list 2, 3, 4, so periods with SortId 2 to 4 are loaded.
                for (int i = cbe_DotBatDau.SelectedIndex + 1; i <= cbe_DotKetThuc.SelectedIndex + 1; i++)
                {
                    ListIndex.Add(i.ToString());
                }
                // The SortId values are passed as strings and become the IN list through
                // fcn_Array2listQueryCondition. The query has no ORDER BY, so rows arrive in
                // whatever order it yields. That order sets the left-to-right order of the period
                // blocks and which period counts as the last one in the header.
                Query = $"SELECT * FROM {CommonTable.Tbl_TDKH_KHVT_DotThucHien} WHERE CodeDuAn='{slke_ThongTinDuAn.EditValue}' AND {SelectedDVTH.ColCodeFK}='{SelectedDVTH.Code}' AND SortId" +
                      $" IN ({ListIndex.ToArray().fcn_Array2listQueryCondition()})";
                DtDotKy = DataProvider.InstanceTHDA.ExecuteQuery(Query);

            }
            // Only the period codes are kept. They limit the per-period join in the main query and
            // form the KL_, DonGia_ and TT_ field names of each period.
            string[] ArrayCodeDotKy = DtDotKy.AsEnumerable().Select(x => x[CommonTable.TDKH_KHVT_DotThucHien_ColCode].ToString()).ToArray();
            // No matching period means there is nothing to report, so the method stops before it
            // touches the workbook.
            if (!ArrayCodeDotKy.Any())
            {
                // Same handler-detached reset of the preview index as on the range-error path.
                uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;
                uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                WaitFormHelper.CloseWaitForm();

                // Shown only after the wait form has been closed on the line above.
                MessageShower.ShowWarning("Dự án hoặc nhà thầu bạn chọn chưa có ĐỢT VẬT TƯ hoặc Ngày báo cáo đang quá nhỏ so với ngày thực hiện ĐỢT VẬT TƯ, Vui lòng chọn lại Dự án hoặc nhà thầu hoặc Ngày báo cáo!!!!!!");
                return;
            }

            // All edits below go straight into the document of the report control's spreadsheet.
            IWorkbook workbook = uc_BaoCao1.SpreadSheet.Document;

            Worksheet worksheetTongHop = workbook.Worksheets[0];
            // Sheet 0 receives the summary. Sheet 2 only provides DotMau, the header block that is
            // pasted once for every period.
            Worksheet worksheetDot = workbook.Worksheets[2];
            CellRange rangeDotMau = worksheetDot.Range["DotMau"];


            // Only the first returned stage is used later (DtGiaiDoan.Rows[0][0]), so the main
            // query covers a single stage of the project.
            Query = $"SELECT \"Code\" FROM {CommonTable.Tbl_TDKH_GiaiDoanThucHien} WHERE \"CodeDuAn\"='{slke_ThongTinDuAn.EditValue}'";
            DataTable DtGiaiDoan = DataProvider.InstanceTHDA.ExecuteQuery(Query);
            //query detail vatlieu
            Query = "SELECT VTTheoDot.CodeDotKHVT  AS CodeDotVT, GOPVT.Ten as TenGop," +
                       "GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha, VTTheoDot.KhoiLuongThiCong AS LKNhapKyNay, VTTheoDot.DonGia as DonGiaKyNay, VT.*,HM.Ten as TenHangMuc,CTR.Ten as TenCongTrinh,CTR.Code as CodeCongTrinh," +
                       "  VT.VatTu || ';' || VT.DonVi || ';' || VT.DonGia AS CombineVT,COALESCE(VT.KhoiLuongTong,VT.KhoiLuongKeHoach) as KhoiLuongTongGiao,hpnt.KhoiLuongKeHoach as KhoiLuongDaGiao " +
                       " FROM view_VatTuKeHoachThiCong VT " +
                       " JOIN Tbl_TDKH_KHVT_VatTu hp ON VT.Code=hp.Code" +
                        $"{Environment.NewLine}" + "LEFT JOIN (SELECT MaVatLieu, VatTu, DonVi, DonGia, LoaiVatTu, CodePhanTuyen, CodeMuiThiCong, CodeNhaThau, CodeHangMuc, SUM(KhoiLuongKeHoach) AS KhoiLuongKeHoach FROM Tbl_TDKH_KHVT_VatTu GROUP BY COALESCE(MaVatLieu,'KHONGMA'), VatTu, DonVi, DonGia, LoaiVatTu, COALESCE(CodePhanTuyen, ''), COALESCE(CodeMuiThiCong, ''), CodeNhaThau, CodeHangMuc) hpnt\r\n" +
                        "ON (COALESCE(hpnt.MaVatLieu,'KHONGMA') || ';' || hpnt.VatTu || ';' || hpnt.DonVi || ';' || hpnt.DonGia || ';' || hpnt.LoaiVatTu || ';' || COALESCE(hpnt.CodePhanTuyen, '') || ';' || COALESCE(hpnt.CodeMuiThiCong, '')" +
                        "= COALESCE(VT.MaVatLieu,'KHONGMA') || ';' || VT.VatTu || ';' || VT.DonVi || ';' || VT.DonGia || ';' || VT.LoaiVatTu || ';' || COALESCE(VT.CodePhanTuyen, '') || ';' || COALESCE(VT.CodeMuiThiCong, ''))" + $"{Environment.NewLine}" + "AND hpnt.CodeNhaThau IS NULL AND" +
                        $" hpnt.CodeHangMuc=VT.CodeHangMuc" +
                        $"{Environment.NewLine}" +
                       "LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu " +
                       $"LEFT JOIN {CommonTable.Tbl_TDKH_KHVT_VatTuTheoDot} VTTheoDot ON VTTheoDot.CodeKHVT=VT.Code " +
                       " AND VTTheoDot.CodeDotKHVT IN (" + ArrayCodeDotKy.fcn_Array2listQueryCondition() + ")" +
                       $" LEFT JOIN {CommonTable.Tbl_ThongTinHangMuc} HM ON HM.Code=VT.CodeHangMuc " +
                       $" LEFT JOIN {CommonTable.Tbl_ThongTinCongTrinh} CTR ON CTR.Code=HM.CodeCongTrinh " +
                       $" WHERE VT.{SelectedDVTH.ColCodeFK}='{SelectedDVTH.Code}'" +
                       $"AND  VT.CodeGiaiDoan='{DtGiaiDoan.Rows[0][0]}' " +
                       $"ORDER BY CTR.SortId,HM.SortId,VT.SortId";

            // A planned material can come back several times, once for each matching row of the
            // per-period table, because that table is LEFT JOINed and limited to the selected
            // period codes. A material with no entry in those periods still appears once, with
            // null period fields. hpnt adds the plan quantity summed over rows that have no
            // contractor, share the material key ('KHONGMA' stands in for a missing MaVatLieu) and
            // belong to the same item. Rows are sorted by works, item and material SortId, and the
            // LINQ groupings below keep this first-appearance order.
            DataTable DtCount = DataProvider.InstanceTHDA.ExecuteQuery(Query);
            // Collects every parent group code named by any row. These codes are loaded below as
            // TenGopVatTu models, and they also mark a group as a parent in the second group
            // branch further down.
            var DistinctCodeGop = DtCount.AsEnumerable().Where(x => x["CodeGopCha"] != DBNull.Value).Select(x => x["CodeGopCha"].ToString()).Distinct().ToArray();
            Query = $"SELECT GOP.* FROM {CommonTable.Tbl_TDKH_TenGopVatTu} GOP" +
                    $" WHERE GOP.Code IN ({DistinctCodeGop.fcn_Array2listQueryCondition()})";

            // Parent group rows take their name, code, MaHieu and unit from these models, because
            // the query columns only describe each row's own group.
            List<TenGopVatTu> ListModel_TenGopVatTu = DataProvider.InstanceTHDA.ExecuteQueryModel<TenGopVatTu>(Query);

            // Holds the group codes already written under the current work item. It is cleared per
            // item and checked before each group is written.
            List<string> ListGop = new List<string>();

            // Columns that every parent row fills with a sum over its children. The per-period TT_
            // columns are appended in the loop below, so all subtotals cover them too.
            List<string> ListColumnCongThuc = new List<string>() { "ThanhTien", "TTDaKy", "TTTong", "TTConLai", "TTHoaDon", "TTChenh" };
            // Column inserts for all periods are batched between BeginUpdate and EndUpdate.
            workbook.BeginUpdate();
            foreach (DataRow item in DtDotKy.Rows)
            {
                // Data is fetched again on every pass because each insert inside it widens it by
                // three columns. Example: with RightColumnIndex 40 the first block fills columns
                // 27 to 29 and Data then ends at 43, so the next block fills 30 to 32. Blocks
                // therefore follow query order and always end 13 columns left of the range's right
                // edge.
                CellRange rangeData = worksheetTongHop.Range["Data"];
                // ColumnFormatMode.None means the new columns inherit no format from their
                // neighbours. The pasted template and the Visible calls below supply what they
                // need.
                worksheetTongHop.Columns.Insert(rangeData.RightColumnIndex - 13, 3, ColumnFormatMode.None);
                // The DotMau template is pasted into the group-header row, five rows above Data's
                // top row, starting at the first new column.
                worksheetTongHop.Rows[rangeData.TopRowIndex - 5][rangeData.RightColumnIndex - 13].CopyFrom(rangeDotMau);

                // The three new columns are shown explicitly because none of them takes its state
                // from a neighbour.
                worksheetTongHop.Columns[rangeData.RightColumnIndex - 13].Visible = true;
                worksheetTongHop.Columns[rangeData.RightColumnIndex - 12].Visible = true;
                worksheetTongHop.Columns[rangeData.RightColumnIndex - 11].Visible = true;

                // Row 0 holds each column's field key. The KL_ and DonGia_ keys written here are
                // the names that DicColumn[$"KL_{code}"] and DicColumn[$"DonGia_{code}"] look up
                // later.
                worksheetTongHop.Rows[0][rangeData.RightColumnIndex - 13].SetValueFromText($"KL_{item["Code"]}");
                worksheetTongHop.Rows[0][rangeData.RightColumnIndex - 12].SetValueFromText($"DonGia_{item["Code"]}");
                // The visible header names the period by its Ten value over the three columns.
                worksheetTongHop.Rows[rangeData.TopRowIndex - 5][rangeData.RightColumnIndex - 13].SetValueFromText($"GIÁ TRỊ TTGĐ {item["Ten"]}");

                // The third column holds the period's money value (TT_), computed per material row
                // as KL × DonGia.
                worksheetTongHop.Rows[0][rangeData.RightColumnIndex - 11].SetValueFromText($"TT_{item["Code"]}");

                // The period's money column joins the subtotal list, so every parent row also sums
                // it.
                ListColumnCongThuc.Add($"TT_{item["Code"]}");

            }
            workbook.EndUpdate();
            //range tong
            CellRange rangeDataTong = worksheetTongHop.Range["Data"];
            //khai báo các biến để tính index
            int _topRow = rangeDataTong.TopRowIndex + 1;
            // These hold 1-based Excel row numbers of the current chapter row and of the
            // grand-total row. Both are reassigned once rows exist, so their start values are
            // never used in a formula.
            int _topRowChapter = _topRow;
            int _topRowRoot = _topRow;

            //data tổng hợp
            DataTable dataRestfulTongHop = new DataTable();
            //key là tên trường, value là tên cột excel
            var DicColumn = MyFunction.fcn_getDicOfColumn(rangeDataTong, 0);

            // Any cell value that starts with this marker is formula text rather than a plain
            // value. The range is passed to ReplaceAllFormulaAfterImport once the table has been
            // imported.
            string FormulaPattern = "SYVILIOFormula";
            foreach (var item in DicColumn)
            {
                // One object column per DicColumn key, in DicColumn order. Import below writes
                // table columns by position from column A, so this order must match the sheet's
                // column order. Assigning a field that is not one of these keys throws.
                dataRestfulTongHop.Columns.Add(item.Key, typeof(object));
            }
            // The column just right of RangeTinh is where the span scanned by the KLTong SUMIF
            // formulas begins.
            var RangefTinh = worksheetTongHop.Range["RangeTinh"];

            //phần tổng cộng
            DataRow dataRow = dataRestfulTongHop.NewRow();
            // Table row k lands on 0-based sheet row TopRowIndex + 1 + k after the import. So
            // right after Rows.Add, TopRowIndex + Rows.Count is the 0-based sheet row of the row
            // just added, and adding 1 gives its Excel row number. Example: TopRowIndex 9 with
            // three rows added gives 12, so formulas for that row use row 13.
            dataRestfulTongHop.Rows.Add(dataRow);
            dataRow["TenCongTac"] = "TỔNG CỘNG (trước thuế)";
            dataRow["DonVi"] = "đồng";
            // TypeRow marks each row's level (Tong, CTR, HM, PhanTuyen, Nhom, CVCha). That column
            // is passed to FormatRowsInRange at the end.
            dataRow["TypeRow"] = "Tong";

            // The total row sits at table index 0, so with Count equal to 1 this is the 0-based
            // sheet row of the next row, which is the 1-based Excel row of the total row itself.
            // Parent rows reach GetFormulaSumChild in this 1-based form.
            _topRowRoot = rangeDataTong.TopRowIndex + 1 + dataRestfulTongHop.Rows.Count;
            //vòng lặp group theo type Cha
            var GroupByLN = DtCount.AsEnumerable().GroupBy(x => x["LoaiVatTu"]).OrderByDescending(x => x.Key.ToString() == "Vật liệu");
            // Counts chapters to produce the Roman numeral in Stt.
            int incrementRootChapter = 0;
            foreach (IGrouping<object, DataRow> itemLoaiNhom in GroupByLN)
            {
                DataRow dataRowDotChaLoaiNhom = dataRestfulTongHop.NewRow();

                dataRestfulTongHop.Rows.Add(dataRowDotChaLoaiNhom);

                incrementRootChapter++;
                // Any type other than Vật liệu and Máy thi công falls into the labour chapter in
                // the else branch. This includes a null LoaiVatTu, whose key prints as an empty
                // string.
                if (itemLoaiNhom.Key.ToString() == "Vật liệu")
                {

                    dataRowDotChaLoaiNhom["Stt"] = IntegerHelper.ToRoman(incrementRootChapter);
                    dataRowDotChaLoaiNhom["TenCongTac"] =
                      "Chi phí vật liệu";
                    dataRowDotChaLoaiNhom["DonVi"] = "đồng";
                    dataRowDotChaLoaiNhom["TypeRow"] = "Tong";
                    // A chapter's RowCha is the plain Excel row number of the grand-total row, not
                    // a ROW() formula like the levels below.
                    dataRowDotChaLoaiNhom["RowCha"] = _topRowRoot;


                    // After the chapter row is added, TopRowIndex + 1 + Count is that chapter's
                    // 1-based Excel row. It is stored for its works rows and its closing sum.
                    _topRowChapter = _topRow = rangeDataTong.TopRowIndex + 1 + dataRestfulTongHop.Rows.Count;
                }
                else if (itemLoaiNhom.Key.ToString() == "Máy thi công")
                {
                    dataRowDotChaLoaiNhom["Stt"] = IntegerHelper.ToRoman(incrementRootChapter);
                    dataRowDotChaLoaiNhom["TenCongTac"] =
                      "Chi phí máy";
                    dataRowDotChaLoaiNhom["DonVi"] = "đồng";
                    dataRowDotChaLoaiNhom["TypeRow"] = "Tong";
                    dataRowDotChaLoaiNhom["RowCha"] = _topRowRoot;



                    // Same chapter row bookkeeping as in the materials branch.
                    _topRowChapter = _topRow = rangeDataTong.TopRowIndex + 1 + dataRestfulTongHop.Rows.Count;
                }
                else
                {
                    dataRowDotChaLoaiNhom["Stt"] = IntegerHelper.ToRoman(incrementRootChapter);
                    dataRowDotChaLoaiNhom["TenCongTac"] =
                      "Chi phí nhân công";
                    dataRowDotChaLoaiNhom["DonVi"] = "đồng";
                    dataRowDotChaLoaiNhom["TypeRow"] = "Tong";
                    dataRowDotChaLoaiNhom["RowCha"] = _topRowRoot;


                    // Same chapter row bookkeeping for the labour branch.
                    _topRowChapter = _topRow = rangeDataTong.TopRowIndex + 1 + dataRestfulTongHop.Rows.Count;
                }

                //group theo CTR
                var GroupByCode = itemLoaiNhom.AsEnumerable().GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCodeCongTrinhFK]);

                // Works are grouped by the raw value of the works foreign key, so all rows with a
                // null value there form one group.
                foreach (IGrouping<object, DataRow> itemCTR in GroupByCode)
                {
                    DataRow dataRowDotCha = dataRestfulTongHop.NewRow();

                    dataRestfulTongHop.Rows.Add(dataRowDotCha);
                    dataRowDotCha["Code"] = itemCTR.Key;
                    dataRowDotCha["MaHieuCongTac"] = "CTR";
                    // The works name is taken from the group's first row.
                    dataRowDotCha["TenCongTac"] = itemCTR.FirstOrDefault()["TenCongTrinh"];
                    dataRowDotCha["TypeRow"] = "CTR";

                    // Works rows also point at their chapter with a plain row number.
                    dataRowDotCha["RowCha"] = _topRowChapter;
                    // _topRowCTR is the 0-based sheet row of this works row. Its items and its
                    // closing sum use _topRowCTR + 1.
                    int _topRowCTR = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                    //group theo HM
                    var GroupByGroupHM = itemCTR.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCodeHangMucFK].ToString());
                    // Items are grouped by the item code as text, so a null code becomes an
                    // empty-string key.
                    foreach (IGrouping<string, DataRow> itemGroupHM in GroupByGroupHM)
                    {
                        DataRow dataRowDotChaHM = dataRestfulTongHop.NewRow();
                        dataRestfulTongHop.Rows.Add(dataRowDotChaHM);
                        DataRow FirstDataRow = itemGroupHM.First();
                        dataRowDotChaHM["Code"] = itemGroupHM.Key;
                        // From this level down, RowCha is a ROW(A n) formula that names the
                        // parent's Excel row.
                        dataRowDotChaHM["RowCha"] = $"{FormulaPattern}ROW(A{_topRowCTR + 1})";
                        dataRowDotChaHM["MaHieuCongTac"] = "HM";
                        dataRowDotChaHM["TenCongTac"] = FirstDataRow["TenHangMuc"];
                        dataRowDotChaHM["TypeRow"] = "HM";
                        // Stt restarts at 1 for each work item and keeps counting across all its
                        // groups and parent groups.
                        int _stt = 1;

                        // _topRowHM is the item's 0-based sheet row. Ungrouped materials and
                        // top-level groups refer to _topRowHM + 1.
                        int _topRowHM = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                        //group theo Gop (Phan Tuyen)
                        var GroupByGroupGop = itemGroupHM.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCodeGopVatTuFK].ToString());
                        // A group already written in this item (with its parent group) is not written again.
                        ListGop.Clear();
                        // Each group key takes one of four paths. An empty key writes its
                        // materials straight under the item. A group with a parent writes the
                        // parent, itself, its siblings and the parent's own materials. A group
                        // that is itself a parent writes itself, its children and its own
                        // materials. A plain group writes one row. Only the empty and plain cases
                        // reach the shared material loop further down.
                        foreach (var GroupGop in GroupByGroupGop)
                        {
                            // GroupBy yields keys in first-appearance order. When a child group
                            // comes before its parent, the child's branch writes the parent and
                            // all siblings, and the later keys for them are skipped here.
                            if (ListGop.Contains(GroupGop.Key)) continue;
                            // A material with no group has a null group field, and DBNull's
                            // ToString gives an empty key, so this is false.
                            bool CoGop = !string.IsNullOrEmpty(GroupGop.Key);
                            // Kept nullable so the material loop can fall back to the item row
                            // when no group row was written.
                            int? _topRowPhanTuyen = null;
                            int? _topRowGopCha = null;
                            DataRow dataRowDotChaPhanTuyen = null;
                            if (CoGop)
                            {
                                ListGop.Add(GroupGop.Key);
                                var gopRow = GroupGop.First();
                                // Branch for a group that has a parent group.
                                if (gopRow["CodeGopCha"] != DBNull.Value)
                                {
                                    //thêm group phan tuyen
                                    TenGopVatTu GopCha = ListModel_TenGopVatTu.Where(x => x.Code == gopRow["CodeGopCha"].ToString()).FirstOrDefault();
                                    // The parent code is marked as written, so the parent's own
                                    // key is skipped when GroupByGroupGop reaches it later.
                                    ListGop.Add(GopCha.Code);

                                    DataRow RowGopCha = dataRestfulTongHop.NewRow();

                                    dataRestfulTongHop.Rows.Add(RowGopCha);
                                    // _topRowGopCha keeps the parent's 0-based sheet row. Its
                                    // children refer to _topRowGopCha + 1.
                                    _topRowGopCha = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                    RowGopCha["Code"] = GopCha.Code;
                                    // A parent row with no MaHieu shows *T_VT. The group rows
                                    // below use '*T_VT instead.
                                    RowGopCha["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*T_VT";
                                    RowGopCha["TenCongTac"] = GopCha.Ten;
                                    RowGopCha["DonVi"] = GopCha.DonVi;
                                    // The parent group sits directly under the work item.
                                    RowGopCha["RowCha"] = $"{FormulaPattern}ROW(A{_topRowHM + 1})";
                                    RowGopCha["TypeRow"] = "PhanTuyen";

                                    dataRowDotChaPhanTuyen = dataRestfulTongHop.NewRow();

                                    dataRestfulTongHop.Rows.Add(dataRowDotChaPhanTuyen);
                                    // This group row comes right after its parent and gets its own
                                    // row index for its materials and its closing sum.
                                    _topRowPhanTuyen = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                    dataRowDotChaPhanTuyen["Code"] = GroupGop.Key;
                                    dataRowDotChaPhanTuyen["MaHieuCongTac"] = gopRow["MaHieuGop"] != DBNull.Value
                                                ? gopRow["MaHieuGop"]
                                                : "'*T_VT";
                                    dataRowDotChaPhanTuyen["TenCongTac"] = gopRow["TenGop"];
                                    dataRowDotChaPhanTuyen["DonVi"] = gopRow["DonViGop"];
                                    // Group rows point at the parent group row. Their material
                                    // rows point at the group row.
                                    dataRowDotChaPhanTuyen["RowCha"] = $"{FormulaPattern}ROW(A{_topRowGopCha + 1})";
                                    dataRowDotChaPhanTuyen["TypeRow"] = "Nhom";

                                    // Grouping by material Code merges the several joined rows of
                                    // one material, one per period entry, into a single sheet row.
                                    var GroupByPhanTuyenCode = GroupGop.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCode]);

                                    foreach (var item_Vatlieu in GroupByPhanTuyenCode)
                                    {
                                        //lấy first row làm dữ liệu đại diện.
                                        var DataRowPT = item_Vatlieu.FirstOrDefault();
                                        // The row is added before its formulas are written,
                                        // because _topRow, recomputed from Rows.Count on the next
                                        // lines, is the row number every formula in this row
                                        // refers to.
                                        DataRow dataRowDotChaVatLieu = dataRestfulTongHop.NewRow();

                                        dataRestfulTongHop.Rows.Add(dataRowDotChaVatLieu);
                                        _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                        dataRowDotChaVatLieu["Code"] = DataRowPT["Code"];
                                        // Stt counts across the whole item, so the numbering keeps
                                        // running through parent, sibling and direct materials.
                                        dataRowDotChaVatLieu["Stt"] = _stt;
                                        _stt++;
                                        dataRowDotChaVatLieu["MaHieuCongTac"] = DataRowPT["MaVatLieu"];
                                        dataRowDotChaVatLieu["TenCongTac"] = DataRowPT["VatTu"];
                                        dataRowDotChaVatLieu["DonVi"] = DataRowPT["DonVi"];
                                        // Falls back to the item row when no group row exists. In
                                        // this branch the group row was always written above.
                                        dataRowDotChaVatLieu["RowCha"] = $"{FormulaPattern}ROW(A{_topRowPhanTuyen.GetValueOrDefault(_topRowHM) + 1})";
                                        dataRowDotChaVatLieu["TypeRow"] = "CVCha";

                                        // Each money column multiplies the matching price and
                                        // quantity cells of the same row, for example ThanhTien =
                                        // DonGia × KLHopDong. DicColumn turns each field name into
                                        // its column letter.
                                        dataRowDotChaVatLieu["ThanhTien"] = $"{FormulaPattern}{DicColumn["DonGia"]}{_topRow + 1}*{DicColumn["KLHopDong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTConLai"] = $"{FormulaPattern}{DicColumn["DonGiaConLai"]}{_topRow + 1}*{DicColumn["KLConLai"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTHoaDon"] = $"{FormulaPattern}{DicColumn["DonGiaHoaDon"]}{_topRow + 1}*{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTTong"] = $"{FormulaPattern}{DicColumn["DonGiaTong"]}{_topRow + 1}*{DicColumn["KLTong"]}{_topRow + 1}";
                                        // KLConLai is KLDaKy minus KLTong and KLChenh is KLDaKy
                                        // minus KLHoaDon, in that operand order.
                                        dataRowDotChaVatLieu["KLConLai"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLTong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["KLChenh"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTChenh"] = $"{FormulaPattern}{DicColumn["TTDaKy"]}{_topRow + 1}-{DicColumn["TTHoaDon"]}{_topRow + 1}";

                                        // Summed over every joined row, so this is the quantity
                                        // entered across all selected periods. The (double)
                                        // unboxing requires the provider to return these fields as
                                        // double.
                                        var KlDaKy = item_Vatlieu.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]);
                                        // Plan quantities repeat on every joined row of a
                                        // material, so only rows with the first row's period code
                                        // are summed, which counts each plan row once. Example:
                                        // two period rows that both carry KhoiLuongTongGiao 100
                                        // give 100, not 200. Equals also matches when both period
                                        // codes are null.
                                        var KlDaGiao = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongDaGiao"]);
                                        var KlTong = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongTongGiao"]);
                                        // KLHopDong and KLDaKy get the same value, so ThanhTien
                                        // prices the quantity entered in the selected periods.
                                        dataRowDotChaVatLieu["KLHopDong"] = dataRowDotChaVatLieu["KLDaKy"] = KlDaKy;
                                        dataRowDotChaVatLieu["KhoiLuongDaGiao"] = KlDaGiao;
                                        dataRowDotChaVatLieu["KhoiLuongTong"] = KlTong;
                                        // Remaining plan quantity is the total minus the part
                                        // already assigned, both taken from the query.
                                        dataRowDotChaVatLieu["KhoiLuongConLai"] = $"{FormulaPattern}{DicColumn["KhoiLuongTong"]}{_topRow + 1}-{DicColumn["KhoiLuongDaGiao"]}{_topRow + 1}";
                                        // One unit price from the representative row fills all
                                        // four price columns.
                                        dataRowDotChaVatLieu["DonGia"]
            = dataRowDotChaVatLieu["DonGiaTong"]
            = dataRowDotChaVatLieu["DonGiaConLai"]
            = dataRowDotChaVatLieu["DonGiaHoaDon"]
            = DataRowPT["DonGia"];

                                        // KLTong adds every cell of this row from the column right
                                        // of RangeTinh up to the column 13 left of Data's right
                                        // edge, counting only cells whose Excel row 10 cell holds
                                        // the text KL. The arguments are separated by semicolons
                                        // as written. Example: KL cells of 30 and 20 in two period
                                        // blocks give 50.
                                        dataRowDotChaVatLieu["KLTong"] = $"{FormulaPattern}SUMIF({worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}10:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}10;" + $"{@"""KL"""};{ worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}{_topRow + 1}:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}{_topRow + 1})";

                                        // Every selected period gets a TT_ formula, even one with
                                        // no entry for this material, so its money cell is simply
                                        // KL × DonGia of whatever those cells hold.
                                        foreach (var item1 in ArrayCodeDotKy)
                                        {
                                            dataRowDotChaVatLieu[$"TT_{item1}"] = $"{FormulaPattern}{DicColumn[$"KL_{item1}"]}{_topRow + 1}*{DicColumn[$"DonGia_{item1}"]}{_topRow + 1}";
                                        }
                                        //vòng lặp theo đợt đại diện
                                        var GroupdotKyVT = item_Vatlieu.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                                        // Period keys come only from rows that have a period code,
                                        // and the SQL join admitted only codes from
                                        // ArrayCodeDotKy. So each KL_ and DonGia_ field written
                                        // here names a period column added above.
                                        foreach (var item2 in GroupdotKyVT)
                                        {
                                            // A period with no entered quantity gets 0 rather than
                                            // staying empty.
                                            double Kl = item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]) : 0;
                                            dataRowDotChaVatLieu[$"KL_{item2.Key}"] = Kl;
                                            // The period price is taken from the first joined row
                                            // of that period.
                                            dataRowDotChaVatLieu[$"DonGia_{item2.Key}"] = item2.FirstOrDefault()["DonGiaKyNay"];
                                        }
                                    }
                                    //add tổng phan tuyen 
                                    _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                    // The group's closing sum is written after all its materials,
                                    // when _topRow points at the last material row. The helper
                                    // gets the group's own Excel row, that end row, the value
                                    // column letter and the RowCha column letter.
                                    foreach (string item in ListColumnCongThuc)
                                    {
                                        string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowPhanTuyen.Value + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                                        dataRowDotChaPhanTuyen[item] = FormulaPattern + ReplaceText;
                                    }

                                    // Siblings are rows of the same item whose parent is this
                                    // parent group but whose own group differs. They are written
                                    // now under the same parent, not when their own key comes up.
                                    var ArrayGopCungCha = itemGroupHM.Where(x => x["CodeGopCha"].ToString() == GopCha.Code && x[CommonTable.TDKH_KHVT_VatTu_ColCodeGopVatTuFK].ToString() != GroupGop.Key).ToArray();
                                    if (ArrayGopCungCha.Any())
                                    {
                                        foreach (IGrouping<string, DataRow> itemGop in ArrayGopCungCha.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCodeGopVatTuFK].ToString()))
                                        {
                                            // Marked as written, so this sibling's key is skipped
                                            // later at the ListGop check.
                                            ListGop.Add(itemGop.Key);
                                            var dfGopCha = itemGop.First();

                                            DataRow dataRowDotChaPhanTuyenGop = dataRestfulTongHop.NewRow();

                                            dataRestfulTongHop.Rows.Add(dataRowDotChaPhanTuyenGop);
                                            // Each sibling group row keeps its own index for its
                                            // materials' RowCha and for its closing sum.
                                            int _topRowPhanTuyenGop = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;

                                            dataRowDotChaPhanTuyenGop["Code"] = itemGop.Key;
                                            dataRowDotChaPhanTuyenGop["MaHieuCongTac"] = dfGopCha["MaHieuGop"] != DBNull.Value
                                                    ? dfGopCha["MaHieuGop"]
                                                    : "'*T_VT";
                                            dataRowDotChaPhanTuyenGop["TenCongTac"] = dfGopCha["TenGop"];
                                            dataRowDotChaPhanTuyenGop["DonVi"] = dfGopCha["DonViGop"];

                                            // A sibling group points at the shared parent row, not
                                            // at the group written before it.
                                            dataRowDotChaPhanTuyenGop["RowCha"] = $"{FormulaPattern}ROW(A{_topRowGopCha + 1})";
                                            dataRowDotChaPhanTuyenGop["TypeRow"] = "Nhom";

                                            var GroupHM_PhanTuyenGopCode = itemGop.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCode]);

                                            foreach (var item_Vatlieu in GroupHM_PhanTuyenGopCode)
                                            {
                                                var DataRowPT = item_Vatlieu.FirstOrDefault();
                                                DataRow dataRowDotChaVatLieu = dataRestfulTongHop.NewRow();

                                                dataRestfulTongHop.Rows.Add(dataRowDotChaVatLieu);
                                                _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                                dataRowDotChaVatLieu["Code"] = DataRowPT["Code"];
                                                dataRowDotChaVatLieu["Stt"] = _stt;
                                                _stt++;
                                                dataRowDotChaVatLieu["MaHieuCongTac"] = DataRowPT["MaVatLieu"];
                                                dataRowDotChaVatLieu["TenCongTac"] = DataRowPT["VatTu"];
                                                dataRowDotChaVatLieu["DonVi"] = DataRowPT["DonVi"];
                                                // Sibling materials point at their own sibling group
                                                // row.
                                                dataRowDotChaVatLieu["RowCha"] = $"{FormulaPattern}ROW(A{_topRowPhanTuyenGop + 1})";
                                                dataRowDotChaVatLieu["TypeRow"] = "CVCha";

                                                dataRowDotChaVatLieu["ThanhTien"] = $"{FormulaPattern}{DicColumn["DonGia"]}{_topRow + 1}*{DicColumn["KLHopDong"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTConLai"] = $"{FormulaPattern}{DicColumn["DonGiaConLai"]}{_topRow + 1}*{DicColumn["KLConLai"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTHoaDon"] = $"{FormulaPattern}{DicColumn["DonGiaHoaDon"]}{_topRow + 1}*{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTTong"] = $"{FormulaPattern}{DicColumn["DonGiaTong"]}{_topRow + 1}*{DicColumn["KLTong"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["KLConLai"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLTong"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["KLChenh"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTChenh"] = $"{FormulaPattern}{DicColumn["TTDaKy"]}{_topRow + 1}-{DicColumn["TTHoaDon"]}{_topRow + 1}";

                                                var KlDaKy = item_Vatlieu.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]);
                                                var KlDaGiao = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongDaGiao"]);
                                                var KlTong = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongTongGiao"]);

                                                // Quantities, prices and formulas follow the same
                                                // rules as in the group's own material loop above.
                                                dataRowDotChaVatLieu["KLHopDong"] = dataRowDotChaVatLieu["KLDaKy"] = KlDaKy;
                                                dataRowDotChaVatLieu["KhoiLuongDaGiao"] = KlDaGiao;
                                                dataRowDotChaVatLieu["KhoiLuongTong"] = KlTong;
                                                dataRowDotChaVatLieu["KhoiLuongConLai"] = $"{FormulaPattern}{DicColumn["KhoiLuongTong"]}{_topRow + 1}-{DicColumn["KhoiLuongDaGiao"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["DonGia"]
                                    = dataRowDotChaVatLieu["DonGiaTong"]
                                    = dataRowDotChaVatLieu["DonGiaConLai"]
                                    = dataRowDotChaVatLieu["DonGiaHoaDon"]
                                    = DataRowPT["DonGia"];

                                                dataRowDotChaVatLieu["KLTong"] = $"{FormulaPattern}SUMIF({worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}10:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}10;" + $"{@"""KL"""};{ worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}{_topRow + 1}:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}{_topRow + 1})";
                                                foreach (var item1 in ArrayCodeDotKy)
                                                {
                                                    dataRowDotChaVatLieu[$"TT_{item1}"] = $"{FormulaPattern}{DicColumn[$"KL_{item1}"]}{_topRow + 1}*{DicColumn[$"DonGia_{item1}"]}{_topRow + 1}";
                                                }

                                                var GroupdotKyVT = item_Vatlieu.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                                                foreach (var item2 in GroupdotKyVT)
                                                {
                                                    double Kl = item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]) : 0;
                                                    dataRowDotChaVatLieu[$"KL_{item2.Key}"] = Kl;
                                                    dataRowDotChaVatLieu[$"DonGia_{item2.Key}"] = item2.FirstOrDefault()["DonGiaKyNay"];
                                                }
                                            }
                                            //add tổng phan tuyen gop
                                            _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                            // Closes the sibling group with sums over its
                                            // materials before the next sibling starts.
                                            foreach (var item in ListColumnCongThuc)
                                            {
                                                string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowPhanTuyenGop + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                                                dataRowDotChaPhanTuyenGop[item] = FormulaPattern + ReplaceText;
                                            }
                                        }
                                    }

                                    // Materials filed directly under the parent's code are written
                                    // after all groups, still under the parent row.
                                    var GroupGopChaCode = itemGroupHM
                                        .Where(x => x[CommonTable.TDKH_KHVT_VatTu_ColCodeGopVatTuFK].ToString() == GopCha.Code)
                                        .ToArray().GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCode]);

                                    foreach (var item_Vatlieu in GroupGopChaCode)
                                    {
                                        var DataRowPT = item_Vatlieu.FirstOrDefault();
                                        DataRow dataRowDotChaVatLieu = dataRestfulTongHop.NewRow();

                                        dataRestfulTongHop.Rows.Add(dataRowDotChaVatLieu);
                                        _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                        dataRowDotChaVatLieu["Code"] = DataRowPT["Code"];
                                        dataRowDotChaVatLieu["Stt"] = _stt;
                                        _stt++;
                                        dataRowDotChaVatLieu["MaHieuCongTac"] = DataRowPT["MaVatLieu"];
                                        dataRowDotChaVatLieu["TenCongTac"] = DataRowPT["VatTu"];
                                        dataRowDotChaVatLieu["DonVi"] = DataRowPT["DonVi"];
                                        // These point at the parent group row, not at any group
                                        // row.
                                        dataRowDotChaVatLieu["RowCha"] = $"{FormulaPattern}ROW(A{_topRowGopCha + 1})";
                                        dataRowDotChaVatLieu["TypeRow"] = "CVCha";

                                        dataRowDotChaVatLieu["ThanhTien"] = $"{FormulaPattern}{DicColumn["DonGia"]}{_topRow + 1}*{DicColumn["KLHopDong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTConLai"] = $"{FormulaPattern}{DicColumn["DonGiaConLai"]}{_topRow + 1}*{DicColumn["KLConLai"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTHoaDon"] = $"{FormulaPattern}{DicColumn["DonGiaHoaDon"]}{_topRow + 1}*{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTTong"] = $"{FormulaPattern}{DicColumn["DonGiaTong"]}{_topRow + 1}*{DicColumn["KLTong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["KLConLai"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLTong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["KLChenh"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTChenh"] = $"{FormulaPattern}{DicColumn["TTDaKy"]}{_topRow + 1}-{DicColumn["TTHoaDon"]}{_topRow + 1}";

                                        // The same once-per-plan-row rule applies to the plan
                                        // quantities here.
                                        var KlDaKy = item_Vatlieu.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]);
                                        var KlDaGiao = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongDaGiao"]);
                                        var KlTong = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongTongGiao"]);

                                        dataRowDotChaVatLieu["KLHopDong"] = dataRowDotChaVatLieu["KLDaKy"] = KlDaKy;
                                        dataRowDotChaVatLieu["KhoiLuongDaGiao"] = KlDaGiao;
                                        dataRowDotChaVatLieu["KhoiLuongTong"] = KlTong;
                                        dataRowDotChaVatLieu["KhoiLuongConLai"] = $"{FormulaPattern}{DicColumn["KhoiLuongTong"]}{_topRow + 1}-{DicColumn["KhoiLuongDaGiao"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["DonGia"]
                            = dataRowDotChaVatLieu["DonGiaTong"]
                            = dataRowDotChaVatLieu["DonGiaConLai"]
                            = dataRowDotChaVatLieu["DonGiaHoaDon"]
                            = DataRowPT["DonGia"];

                                        dataRowDotChaVatLieu["KLTong"] = $"{FormulaPattern}SUMIF({worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}10:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}10;" + $"{@"""KL"""};{ worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}{_topRow + 1}:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}{_topRow + 1})";
                                        foreach (var item1 in ArrayCodeDotKy)
                                        {
                                            dataRowDotChaVatLieu[$"TT_{item1}"] = $"{FormulaPattern}{DicColumn[$"KL_{item1}"]}{_topRow + 1}*{DicColumn[$"DonGia_{item1}"]}{_topRow + 1}";
                                        }
                                        var GroupdotKyVT = item_Vatlieu.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                                        foreach (var item2 in GroupdotKyVT)
                                        {
                                            double Kl = item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]) : 0;
                                            dataRowDotChaVatLieu[$"KL_{item2.Key}"] = Kl;
                                            dataRowDotChaVatLieu[$"DonGia_{item2.Key}"] = item2.FirstOrDefault()["DonGiaKyNay"];
                                        }
                                    }
                                    //add tổng gộp cha
                                    _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                    // The parent sum is written last, so its span covers the
                                    // group, the siblings and the direct materials above.
                                    foreach (var item in ListColumnCongThuc)
                                    {
                                        string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowGopCha.Value + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                                        RowGopCha[item] = FormulaPattern + ReplaceText;
                                    }
                                    // Skips the shared material loop, since this group's materials
                                    // were already written above.
                                    continue;
                                }
                                // Branch for a group without a parent that other groups name as
                                // their parent. This group itself becomes the PhanTuyen row.
                                if (DistinctCodeGop.Contains(GroupGop.Key))
                                {
                                    TenGopVatTu GopCha = ListModel_TenGopVatTu.Where(x => x.Code == GroupGop.Key).FirstOrDefault();
                                    // Its own key is marked as written along with the children
                                    // marked below.
                                    ListGop.Add(GopCha.Code);
                                    DataRow RowGopCha = dataRestfulTongHop.NewRow();

                                    dataRestfulTongHop.Rows.Add(RowGopCha);
                                    _topRowGopCha = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                    RowGopCha["Code"] = GopCha.Code;
                                    RowGopCha["MaHieuCongTac"] = !string.IsNullOrEmpty(GopCha.MaHieu) ? GopCha.MaHieu : "*T_VT";
                                    RowGopCha["TenCongTac"] = GopCha.Ten;
                                    RowGopCha["DonVi"] = GopCha.DonVi;
                                    // The parent row sits directly under the work item, like any
                                    // top-level group.
                                    RowGopCha["RowCha"] = $"{FormulaPattern}ROW(A{_topRowHM + 1})";
                                    RowGopCha["TypeRow"] = "PhanTuyen";

                                    // Children of this group within the same item are written
                                    // before the group's own materials.
                                    var ArrayGopCon = itemGroupHM.Where(x => x["CodeGopCha"].ToString() == GopCha.Code).ToArray();
                                    if (ArrayGopCon.Any())
                                    {
                                        foreach (IGrouping<string, DataRow> itemGop in ArrayGopCon.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCodeGopVatTuFK].ToString()))
                                        {
                                            // Each child key is marked as written, so a later
                                            // occurrence of it is skipped.
                                            ListGop.Add(itemGop.Key);
                                            var dfGop = itemGop.First();

                                            DataRow dataRowDotChaPhanTuyenGop = dataRestfulTongHop.NewRow();

                                            dataRestfulTongHop.Rows.Add(dataRowDotChaPhanTuyenGop);
                                            // The child group row's index is used by its materials
                                            // and by its closing sum.
                                            int _topRowPhanTuyenGop = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                            dataRowDotChaPhanTuyenGop["Code"] = itemGop.Key;
                                            dataRowDotChaPhanTuyenGop["MaHieuCongTac"] = dfGop["MaHieuGop"] != DBNull.Value
                                                    ? dfGop["MaHieuGop"]
                                                    : "'*T_VT";
                                            dataRowDotChaPhanTuyenGop["TenCongTac"] = dfGop["TenGop"];
                                            dataRowDotChaPhanTuyenGop["DonVi"] = dfGop["DonViGop"];
                                            dataRowDotChaPhanTuyenGop["RowCha"] = $"{FormulaPattern}ROW(A{_topRowGopCha + 1})";
                                            dataRowDotChaPhanTuyenGop["TypeRow"] = "Nhom";

                                            var GroupHM_PhanTuyenGopCode = itemGop.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCode]);

                                            foreach (var item_Vatlieu in GroupHM_PhanTuyenGopCode)
                                            {
                                                var DataRowPT = item_Vatlieu.FirstOrDefault();
                                                DataRow dataRowDotChaVatLieu = dataRestfulTongHop.NewRow();

                                                dataRestfulTongHop.Rows.Add(dataRowDotChaVatLieu);
                                                _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                                dataRowDotChaVatLieu["Code"] = DataRowPT["Code"];
                                                dataRowDotChaVatLieu["Stt"] = _stt;
                                                _stt++;
                                                dataRowDotChaVatLieu["MaHieuCongTac"] = DataRowPT["MaVatLieu"];
                                                dataRowDotChaVatLieu["TenCongTac"] = DataRowPT["VatTu"];
                                                dataRowDotChaVatLieu["DonGia"]
                                    = dataRowDotChaVatLieu["DonGiaTong"]
                                    = dataRowDotChaVatLieu["DonGiaConLai"]
                                    = dataRowDotChaVatLieu["DonGiaHoaDon"]
                                    = DataRowPT["DonGia"];
                                                dataRowDotChaVatLieu["DonVi"] = DataRowPT["DonVi"];
                                                // Child-group materials point at their child group
                                                // row.
                                                dataRowDotChaVatLieu["RowCha"] = $"{FormulaPattern}ROW(A{_topRowPhanTuyenGop + 1})";
                                                dataRowDotChaVatLieu["TypeRow"] = "CVCha";
                                                var KlDaKy = item_Vatlieu.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]);
                                                var KlDaGiao = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongDaGiao"]);
                                                var KlTong = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongTongGiao"]);

                                                dataRowDotChaVatLieu["KLHopDong"] = dataRowDotChaVatLieu["KLDaKy"] = KlDaKy;
                                                dataRowDotChaVatLieu["KhoiLuongDaGiao"] = KlDaGiao;
                                                dataRowDotChaVatLieu["KhoiLuongTong"] = KlTong;
                                                dataRowDotChaVatLieu["KhoiLuongConLai"] = $"{FormulaPattern}{DicColumn["KhoiLuongTong"]}{_topRow + 1}-{DicColumn["KhoiLuongDaGiao"]}{_topRow + 1}";

                                                dataRowDotChaVatLieu["ThanhTien"] = $"{FormulaPattern}{DicColumn["DonGia"]}{_topRow + 1}*{DicColumn["KLHopDong"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTConLai"] = $"{FormulaPattern}{DicColumn["DonGiaConLai"]}{_topRow + 1}*{DicColumn["KLConLai"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTHoaDon"] = $"{FormulaPattern}{DicColumn["DonGiaHoaDon"]}{_topRow + 1}*{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTTong"] = $"{FormulaPattern}{DicColumn["DonGiaTong"]}{_topRow + 1}*{DicColumn["KLTong"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["KLConLai"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLTong"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["KLChenh"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                                dataRowDotChaVatLieu["TTChenh"] = $"{FormulaPattern}{DicColumn["TTDaKy"]}{_topRow + 1}-{DicColumn["TTHoaDon"]}{_topRow + 1}";
                                                // Here KLTong is set after the money formulas. Each
                                                // of them refers only to the KLTong cell, so the
                                                // order does not change the result.
                                                dataRowDotChaVatLieu["KLTong"] = $"{FormulaPattern}SUMIF({worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}10:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}10;" + $"{@"""KL"""};{ worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}{_topRow + 1}:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}{_topRow + 1})";
                                                foreach (var item1 in ArrayCodeDotKy)
                                                {
                                                    dataRowDotChaVatLieu[$"TT_{item1}"] = $"{FormulaPattern}{DicColumn[$"KL_{item1}"]}{_topRow + 1}*{DicColumn[$"DonGia_{item1}"]}{_topRow + 1}";
                                                }
                                                var GroupdotKyVT = item_Vatlieu.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                                                foreach (var item2 in GroupdotKyVT)
                                                {
                                                    double Kl = item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]) : 0;
                                                    dataRowDotChaVatLieu[$"KL_{item2.Key}"] = Kl;
                                                    dataRowDotChaVatLieu[$"DonGia_{item2.Key}"] = item2.FirstOrDefault()["DonGiaKyNay"];
                                                }
                                            }
                                            //add tổng phan tuyen gop
                                            _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                            // Closes each child group before the next child or the
                                            // parent's own materials start.
                                            foreach (var item in ListColumnCongThuc)
                                            {
                                                string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowPhanTuyenGop + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                                                dataRowDotChaPhanTuyenGop[item] = FormulaPattern + ReplaceText;
                                            }
                                        }
                                    }

                                    // The group's own materials follow its children and point at
                                    // the parent row.
                                    var GroupHM_GopChaCode = GroupGop.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCode]);

                                    foreach (var item_Vatlieu in GroupHM_GopChaCode)
                                    {
                                        var DataRowPT = item_Vatlieu.FirstOrDefault();
                                        DataRow dataRowDotChaVatLieu = dataRestfulTongHop.NewRow();

                                        dataRestfulTongHop.Rows.Add(dataRowDotChaVatLieu);
                                        _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                        dataRowDotChaVatLieu["Code"] = DataRowPT["Code"];
                                        dataRowDotChaVatLieu["Stt"] = _stt;
                                        _stt++;
                                        dataRowDotChaVatLieu["MaHieuCongTac"] = DataRowPT["MaVatLieu"];
                                        dataRowDotChaVatLieu["TenCongTac"] = DataRowPT["VatTu"];
                                        dataRowDotChaVatLieu["DonVi"] = DataRowPT["DonVi"];
                                        dataRowDotChaVatLieu["RowCha"] = $"{FormulaPattern}ROW(A{_topRowGopCha + 1})";
                                        dataRowDotChaVatLieu["TypeRow"] = "CVCha";

                                        dataRowDotChaVatLieu["ThanhTien"] = $"{FormulaPattern}{DicColumn["DonGia"]}{_topRow + 1}*{DicColumn["KLHopDong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTConLai"] = $"{FormulaPattern}{DicColumn["DonGiaConLai"]}{_topRow + 1}*{DicColumn["KLConLai"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTHoaDon"] = $"{FormulaPattern}{DicColumn["DonGiaHoaDon"]}{_topRow + 1}*{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTTong"] = $"{FormulaPattern}{DicColumn["DonGiaTong"]}{_topRow + 1}*{DicColumn["KLTong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["KLConLai"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLTong"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["KLChenh"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["TTChenh"] = $"{FormulaPattern}{DicColumn["TTDaKy"]}{_topRow + 1}-{DicColumn["TTHoaDon"]}{_topRow + 1}";

                                        var KlDaKy = item_Vatlieu.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]);
                                        var KlDaGiao = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongDaGiao"]);
                                        var KlTong = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongTongGiao"]);

                                        dataRowDotChaVatLieu["KLHopDong"] = dataRowDotChaVatLieu["KLDaKy"] = KlDaKy;
                                        dataRowDotChaVatLieu["KhoiLuongDaGiao"] = KlDaGiao;
                                        dataRowDotChaVatLieu["KhoiLuongTong"] = KlTong;
                                        dataRowDotChaVatLieu["KhoiLuongConLai"] = $"{FormulaPattern}{DicColumn["KhoiLuongTong"]}{_topRow + 1}-{DicColumn["KhoiLuongDaGiao"]}{_topRow + 1}";
                                        dataRowDotChaVatLieu["DonGia"]
                            = dataRowDotChaVatLieu["DonGiaTong"]
                            = dataRowDotChaVatLieu["DonGiaConLai"]
                            = dataRowDotChaVatLieu["DonGiaHoaDon"]
                            = DataRowPT["DonGia"];
                                        dataRowDotChaVatLieu["KLTong"] = $"{FormulaPattern}SUMIF({worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}10:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}10;" + $"{@"""KL"""};{ worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}{_topRow + 1}:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}{_topRow + 1})";
                                        foreach (var item1 in ArrayCodeDotKy)
                                        {
                                            dataRowDotChaVatLieu[$"TT_{item1}"] = $"{FormulaPattern}{DicColumn[$"KL_{item1}"]}{_topRow + 1}*{DicColumn[$"DonGia_{item1}"]}{_topRow + 1}";
                                        }
                                        var GroupdotKyVT = item_Vatlieu.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                                        foreach (var item2 in GroupdotKyVT)
                                        {
                                            double Kl = item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]) : 0;
                                            dataRowDotChaVatLieu[$"KL_{item2.Key}"] = Kl;
                                            dataRowDotChaVatLieu[$"DonGia_{item2.Key}"] = item2.FirstOrDefault()["DonGiaKyNay"];
                                        }
                                    }
                                    //add tổng gộp cha
                                    _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                    foreach (var item in ListColumnCongThuc)
                                    {
                                        // The parent's closing sum spans its children and its own
                                        // materials.
                                        string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowGopCha.Value + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                                        RowGopCha[item] = FormulaPattern + ReplaceText;
                                    }
                                    // Skips the shared material loop.
                                    continue;
                                }

                                // Plain group: it has no parent and no children, and is written as
                                // a PhanTuyen row under the item.
                                dataRowDotChaPhanTuyen = dataRestfulTongHop.NewRow();

                                dataRestfulTongHop.Rows.Add(dataRowDotChaPhanTuyen);
                                _topRowPhanTuyen = _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                dataRowDotChaPhanTuyen["Code"] = GroupGop.Key;
                                dataRowDotChaPhanTuyen["MaHieuCongTac"] = gopRow["MaHieuGop"] != DBNull.Value
                                         ? gopRow["MaHieuGop"]
                                         : "'*T_VT";
                                dataRowDotChaPhanTuyen["TenCongTac"] = gopRow["TenGop"];
                                dataRowDotChaPhanTuyen["DonVi"] = gopRow["DonViGop"];
                                // A plain group points at the work item row.
                                dataRowDotChaPhanTuyen["RowCha"] = $"{FormulaPattern}ROW(A{_topRowHM + 1})";
                                dataRowDotChaPhanTuyen["TypeRow"] = "PhanTuyen";
                            }

                            // Shared material loop for plain groups and for ungrouped materials.
                            var GroupByVatLieuCode = GroupGop.GroupBy(x => x[CommonTable.TDKH_KHVT_VatTu_ColCode]);

                            foreach (var item_Vatlieu in GroupByVatLieuCode)
                            {
                                //lấy first row làm dữ liệu đại diện.
                                var DataRowPT = item_Vatlieu.FirstOrDefault();
                                DataRow dataRowDotChaVatLieu = dataRestfulTongHop.NewRow();

                                dataRestfulTongHop.Rows.Add(dataRowDotChaVatLieu);
                                _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                dataRowDotChaVatLieu["Code"] = DataRowPT["Code"];
                                dataRowDotChaVatLieu["Stt"] = _stt;
                                _stt++;
                                dataRowDotChaVatLieu["MaHieuCongTac"] = DataRowPT["MaVatLieu"];
                                dataRowDotChaVatLieu["TenCongTac"] = DataRowPT["VatTu"];
                                dataRowDotChaVatLieu["DonGia"]
                    = dataRowDotChaVatLieu["DonGiaTong"]
                    = dataRowDotChaVatLieu["DonGiaConLai"]
                    = dataRowDotChaVatLieu["DonGiaHoaDon"]
                    = DataRowPT["DonGia"];
                                dataRowDotChaVatLieu["DonVi"] = DataRowPT["DonVi"];
                                // Without a group row the fallback _topRowHM applies, so ungrouped
                                // materials point at the work item row.
                                dataRowDotChaVatLieu["RowCha"] = $"{FormulaPattern}ROW(A{_topRowPhanTuyen.GetValueOrDefault(_topRowHM) + 1})";
                                dataRowDotChaVatLieu["TypeRow"] = "CVCha";

                                var KlDaKy = item_Vatlieu.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]);
                                // Plan quantities are counted once per plan row here too, by the
                                // first row's period code.
                                var KlDaGiao = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongDaGiao"]);
                                var KlTong = item_Vatlieu.Where(x => Equals(x["CodeDotVT"], item_Vatlieu.First()["CodeDotVT"]) && x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => (double)x["KhoiLuongTongGiao"]);

                                dataRowDotChaVatLieu["KLHopDong"] = dataRowDotChaVatLieu["KLDaKy"] = KlDaKy;
                                dataRowDotChaVatLieu["KhoiLuongDaGiao"] = KlDaGiao;
                                dataRowDotChaVatLieu["KhoiLuongTong"] = KlTong;
                                dataRowDotChaVatLieu["KhoiLuongConLai"] = $"{FormulaPattern}{DicColumn["KhoiLuongTong"]}{_topRow + 1}-{DicColumn["KhoiLuongDaGiao"]}{_topRow + 1}";

                                dataRowDotChaVatLieu["ThanhTien"] = $"{FormulaPattern}{DicColumn["DonGia"]}{_topRow + 1}*{DicColumn["KLHopDong"]}{_topRow + 1}";
                                dataRowDotChaVatLieu["TTConLai"] = $"{FormulaPattern}{DicColumn["DonGiaConLai"]}{_topRow + 1}*{DicColumn["KLConLai"]}{_topRow + 1}";
                                dataRowDotChaVatLieu["TTHoaDon"] = $"{FormulaPattern}{DicColumn["DonGiaHoaDon"]}{_topRow + 1}*{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                dataRowDotChaVatLieu["TTTong"] = $"{FormulaPattern}{DicColumn["DonGiaTong"]}{_topRow + 1}*{DicColumn["KLTong"]}{_topRow + 1}";
                                dataRowDotChaVatLieu["KLConLai"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLTong"]}{_topRow + 1}";
                                dataRowDotChaVatLieu["KLChenh"] = $"{FormulaPattern}{DicColumn["KLDaKy"]}{_topRow + 1}-{DicColumn["KLHoaDon"]}{_topRow + 1}";
                                dataRowDotChaVatLieu["TTChenh"] = $"{FormulaPattern}{DicColumn["TTDaKy"]}{_topRow + 1}-{DicColumn["TTHoaDon"]}{_topRow + 1}";

                                // Same SUMIF over the KL cells of every period block on this row.
                                dataRowDotChaVatLieu["KLTong"] = $"{FormulaPattern}SUMIF({worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}10:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}10;" + $"{@"""KL"""};{ worksheetTongHop.Columns[RangefTinh.RightColumnIndex + 1].Heading}{_topRow + 1}:{worksheetTongHop.Columns[rangeDataTong.RightColumnIndex - 13].Heading}{_topRow + 1})";

                                foreach (var item1 in ArrayCodeDotKy)
                                {
                                    dataRowDotChaVatLieu[$"TT_{item1}"] = $"{FormulaPattern}{DicColumn[$"KL_{item1}"]}{_topRow + 1}*{DicColumn[$"DonGia_{item1}"]}{_topRow + 1}";
                                }
                                //vòng lặp theo đợt đại diện
                                var GroupdotKyVT = item_Vatlieu.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"]);
                                // Fills each period's quantity and price cells that the TT_
                                // formulas above multiply.
                                foreach (var item2 in GroupdotKyVT)
                                {
                                    double Kl = item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Any() ? item2.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => (double)x["LKNhapKyNay"]) : 0;
                                    dataRowDotChaVatLieu[$"KL_{item2.Key}"] = Kl;
                                    dataRowDotChaVatLieu[$"DonGia_{item2.Key}"] = item2.FirstOrDefault()["DonGiaKyNay"];
                                }
                            }
                            // Only a plain group has a group row to close. Ungrouped materials are
                            // summed directly by the item.
                            if (CoGop)
                            {
                                //add tổng phan tuyen 
                                _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                                foreach (string item in ListColumnCongThuc)
                                {
                                    string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowPhanTuyen.Value + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                                    dataRowDotChaPhanTuyen[item] = FormulaPattern + ReplaceText;
                                }
                            }
                        }
                        //add Row tổng
                        _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                        foreach (string item in ListColumnCongThuc)
                        {
                            // The item sum is written after all its groups. The first argument is
                            // the item's Excel row.
                            string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowHM + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                            dataRowDotChaHM[item] = FormulaPattern + ReplaceText;
                        }
                    }
                    //add Row tổng
                    _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                    foreach (string item in ListColumnCongThuc)
                    {
                        // The works sum is written after all its items, starting from the works
                        // row's Excel number.
                        string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowCTR + 1, _topRow, DicColumn[item], DicColumn["RowCha"]);
                        dataRowDotCha[item] = FormulaPattern + ReplaceText;
                    }
                }
                //add Row tổng
                _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
                foreach (string item in ListColumnCongThuc)
                {
                    // _topRowChapter already holds the 1-based chapter row, so there is no + 1
                    // here, unlike the works and item levels, which keep 0-based indexes.
                    string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowChapter, _topRow, DicColumn[item], DicColumn["RowCha"]);
                    dataRowDotChaLoaiNhom[item] = FormulaPattern + ReplaceText;
                }
            }
            //add Row tổng
            _topRow = rangeDataTong.TopRowIndex + dataRestfulTongHop.Rows.Count;
            foreach (string item in ListColumnCongThuc)
            {
                // The grand total closes last, from the total row's own Excel number to the final
                // row of the table.
                string ReplaceText = TDKHHelper.GetFormulaSumChild(_topRowRoot, _topRow, DicColumn[item], DicColumn["RowCha"]);
                dataRow[item] = FormulaPattern + ReplaceText;
            }


            // Second batch: header text, row insert, import, formula replacement, formatting and
            // title merging.
            workbook.BeginUpdate();
            //Chèn data.
            var lastData = DtDotKy.AsEnumerable().LastOrDefault();

            // lastData cannot be null here, because an empty period list returned earlier. The
            // header shows the last period's SortId, which must parse as an integer.
            worksheetTongHop.Rows[rangeDataTong.TopRowIndex - 5][DicColumn["KLTong"]].SetValueFromText($"LŨY KẾ TTGĐ ĐẾN ĐỢT {int.Parse(lastData["SortId"].ToString())}");

            int rows = dataRestfulTongHop.Rows.Count;
            // Inserts one row per table row plus one below Data's top row, so rows that were
            // already there are pushed down, not overwritten.
            worksheetTongHop.Rows.Insert(rangeDataTong.TopRowIndex + 1, rows + 1, RowFormatMode.None);
            // Import without column headers starts at column 0 and row TopRowIndex + 1, which
            // matches the row arithmetic used when the formulas were built.
            worksheetTongHop.Import(dataRestfulTongHop, false, rangeDataTong.TopRowIndex + 1, 0);
            // Long names in TenCongTac wrap instead of spilling into the next cells.
            worksheetTongHop.Columns[DicColumn["TenCongTac"]].Alignment.WrapText = true;

            // Data is read again because the inserted rows changed its extent.
            rangeDataTong = worksheetTongHop.Range["Data"];
            // Formula text marked with the SYVILIOFormula prefix is handed over here, after the
            // import has placed it in the cells.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeDataTong);
            // Formatting receives the TypeRow, Code and MaHieuCongTac column letters.
            SpreadsheetHelper.FormatRowsInRange(rangeDataTong, DicColumn["TypeRow"], DicColumn["Code"], null, null,
                DicColumn["MaHieuCongTac"], null, true, null, null, null, null, null, true, true, null, null);
            // Rows[5] is Excel row 6, which receives the project's display text.
            worksheetTongHop.Rows[5][@"A"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");

            // Title rows 5 to 7 are merged from column A to Data's last column, which now includes
            // the added period columns.
            worksheetTongHop.Range["A5:" + worksheetTongHop.Columns[rangeDataTong.RightColumnIndex].Heading + "5"].Merge();
            worksheetTongHop.Range["A6:" + worksheetTongHop.Columns[rangeDataTong.RightColumnIndex].Heading + "6"].Merge();
            worksheetTongHop.Range["A7:" + worksheetTongHop.Columns[rangeDataTong.RightColumnIndex].Heading + "7"].Merge();
            workbook.EndUpdate();

            // The wait form is closed before any dialog appears.
            WaitFormHelper.CloseWaitForm();

            // Yes also runs Fcn_LoadVatTuTheoDotThiCongCTR. The success message below is shown
            // whichever answer is given.
            if (MessageShower.ShowYesNoQuestion("Bạn có muốn tải dữ liệu theo CÔNG TRÌNH không?????") == DialogResult.Yes)
            {
                Fcn_LoadVatTuTheoDotThiCongCTR();
            }
            MessageShower.ShowInformation("Tải báo cáo thành công!!!!!");

        }
        #endregion
    }
}
