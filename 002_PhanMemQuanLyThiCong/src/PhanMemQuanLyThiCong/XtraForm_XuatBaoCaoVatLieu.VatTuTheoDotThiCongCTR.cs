/*
 * Builds the material report for construction periods in the form's spreadsheet. It first picks
 * the periods: either the one that contains the chosen date, or a range chosen in the period
 * combos. It then loads each material's planned, delivered and per-period quantities and writes
 * them as a tree of rows under a grand total. For every selected period, three columns are cloned
 * from the template range DotMau into Data before any rows are built, because row formulas look
 * those columns up by key. Rows are collected in a DataTable, with formulas stored as marked text,
 * then imported in one block, converted and formatted. Each parent row is nested as total, cost
 * type, building, optional material group, then material, and gets per-column sums from
 * GetFormulaSumChild, which is given its row and the RowCha column.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Constant;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Controls;
using PhanMemQuanLyThiCong.Controls.BaoCao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong {
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Expects a project in slke_ThongTinDuAn and a unit in ctrl_DonViThucHienDuAn. The unit's
        /// ColCodeFK names the column that both the period query and the material query filter on,
        /// so the report covers only that unit.
        /// </summary>
        private void Fcn_LoadVatTuTheoDotThiCongCTR() {
            // The wait form opened here is closed at each of the three exits: the period-order
            // warning, the no-period warning and the end of the method.
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            DataTable NgayDot = new DataTable();
            string Sql = string.Empty;
            Model.DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;

            // Index 0 loads a single date. It keeps periods whose NgayBatDau is on or before
            // de_begin's date and whose NgayKetThuc is on or after it. Both bounds are compared
            // against the same midnight timestamp text.
            if (rg_XuatTheo.SelectedIndex == 0) {
                Sql = string.Format("SELECT * FROM {0} WHERE CodeDuAn='{1}' AND {2}='{3}'" +
                     " AND NgayBatDau<='{4}' AND NgayKetThuc>='{5}' ",
                     Tbl_TDKH_KHVT_DotThucHien.NameTable,
                     slke_ThongTinDuAn.EditValue, dvth.ColCodeFK, dvth.Code, de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"), de_begin.DateTime.Date.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                NgayDot = DataProvider.InstanceTHDA.ExecuteQuery(Sql);
            }
            //Khi tải theo khoảng đợt
            else {
                //Kiểm tra đợt kết thúc < đợt bắt đầu
                if (cbe_DotKetThuc.SelectedIndex < cbe_DotBatDau.SelectedIndex) {
                    WaitFormHelper.CloseWaitForm();
                    MessageShower.ShowWarning("Đợt kết thúc phải lớn hơn hoặc bằng đợt bắt đầu!!!!");
                    //// BỎ sự kiện và load form lại
                    uc_BaoCao1.CustomPreviewIndexChanged -= this.uc_BaoCao1_CustomPreviewIndexChanged;
                    // Setting the preview index back to 0 raises CustomPreviewIndexChanged. The
                    // handler is detached around the assignment so the reset does not reach it,
                    // then reattached so later user choices still do.
                    uc_BaoCao1.PreviewSelectedIndex = 0;
                    uc_BaoCao1.CustomPreviewIndexChanged += this.uc_BaoCao1_CustomPreviewIndexChanged;
                    return;
                }
                List<string> ListSortID = new List<string>();
                // Combo positions are zero-based while SortId counts from 1, hence the +1:
                // positions 1 to 3 become SortId values 2, 3 and 4.
                for (int i = cbe_DotBatDau.SelectedIndex + 1; i <= cbe_DotKetThuc.SelectedIndex + 1; i++) {
                    ListSortID.Add(i.ToString());
                }
                Sql = string.Format("SELECT * FROM {0} WHERE CodeDuAn='{1}' AND {3}='{4}' AND SortId IN ({2})",
                    Tbl_TDKH_KHVT_DotThucHien.NameTable,
                     slke_ThongTinDuAn.EditValue,
                     MyFunction.fcn_Array2listQueryCondition(ListSortID.ToArray()), dvth.ColCodeFK, dvth.Code);
                NgayDot = DataProvider.InstanceTHDA.ExecuteQuery(Sql);
            }
            // The period codes limit the per-period join in the material query, and each one
            // becomes a column block. An empty list ends the load with the preview reset.
            var CodesDot = NgayDot.AsEnumerable().Select(x => x["Code"].ToString()).ToArray();
            if (!CodesDot.Any()) {
                //Khắc phục việc cảnh bảo nhiều lần giảm hiệu năng của hàm
                // BỎ sự kiện và load form lại
                uc_BaoCao1.CustomPreviewIndexChanged -= this.uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;
                uc_BaoCao1.CustomPreviewIndexChanged += this.uc_BaoCao1_CustomPreviewIndexChanged;
                WaitFormHelper.CloseWaitForm();
                MessageShower.ShowWarning("Dự án bạn chọn chưa có ĐỢT VẬT TƯ hoặc Ngày báo cáo đang quá nhỏ so với ngày thực hiện ĐỢT VẬT TƯ, Vui lòng chọn lại Dự án hoặc Ngày báo cáo!!!!!!");
                return;
            }
            var spreadSheet = uc_BaoCao1.SpreadSheet.Document;
            // Worksheets are zero-based: the report goes to the second sheet and the column
            // template is read from the third. The named ranges Data and DotMau must exist there.
            Worksheet MyWorkSheet_ChoVaoBaoCao = spreadSheet.Worksheets[1];
            MyWorkSheet_ChoVaoBaoCao.Visible = true;
            var rangeData = MyWorkSheet_ChoVaoBaoCao.Range["Data"];
            var ColumnImport_Template_WorkSheet = spreadSheet.Worksheets[2];
            var rangeImportTemplate = ColumnImport_Template_WorkSheet.Range["DotMau"];

            var Sql_GetCodeGDTC = string.Format("SELECT \"Code\" FROM {0} WHERE \"CodeDuAn\"='{1}'", Tbl_TDKH_GiaiDoanThucHien.NameTable, slke_ThongTinDuAn.EditValue);
            // Only the first row of this result is used, as the phase filter in the material
            // query, so the project needs at least one phase row.
            var CodeGDTC = DataProvider.InstanceTHDA.ExecuteQuery(Sql_GetCodeGDTC);
            // The period table is joined once per selected period, so a material with two selected
            // periods returns two rows carrying the same plan quantities; perMaterial below
            // removes that repetition. hpnt sums KhoiLuongKeHoach over plan rows with the same
            // code, name, unit, price, type, route, front and hạng mục and no CodeNhaThau, giving
            // KhoiLuongDaGiao. Combine and CombineVT are the keys used later to group by material
            // group and by name, unit and price.
            Sql = "SELECT VTTheoDot.CodeDotKHVT AS CodeDotVT, GOPVT.Ten as TenGop,GOPVT.Code as CodeGopVatTu,GOPVT.DonVi as DonViGop,GOPVT.MaHieu as MaHieuGop,GOPVT.CodeGopVatTu as CodeGopCha, VTTheoDot.KhoiLuongThiCong AS LKNhapKyNay, VTTheoDot.DonGia as DonGiaKyNay, VT.*,HM.Ten as TenHangMuc,CTR.Ten as TenCongTrinh,CTR.Code as CodeCongTrinh, (GOPVT.Ten || ';' || COALESCE(GOPVT.DonVi,'KHONGDV'))  AS Combine,VT.VatTu || ';' || VT.DonVi || ';' || VT.DonGia AS CombineVT, COALESCE(VT.KhoiLuongTong,VT.KhoiLuongKeHoach) as KhoiLuongTongGiao,hpnt.KhoiLuongKeHoach as KhoiLuongDaGiao  FROM view_VatTuKeHoachThiCong VT " +
                            $" JOIN {Tbl_TDKH_KHVT_VatTu.NameTable} hp ON VT.Code=hp.Code\r\n" +
$"LEFT JOIN (SELECT MaVatLieu, VatTu, DonVi, DonGia, LoaiVatTu, CodePhanTuyen, CodeMuiThiCong, CodeNhaThau, CodeHangMuc, SUM(KhoiLuongKeHoach) AS KhoiLuongKeHoach FROM {Tbl_TDKH_KHVT_VatTu.NameTable} GROUP BY COALESCE(MaVatLieu,'KHONGMA'), VatTu, DonVi, DonGia, LoaiVatTu, COALESCE(CodePhanTuyen, ''), COALESCE(CodeMuiThiCong, ''), CodeNhaThau, CodeHangMuc) hpnt\r\n" +
"ON (COALESCE(hpnt.MaVatLieu,'KHONGMA') || ';' || hpnt.VatTu || ';' || hpnt.DonVi || ';' || hpnt.DonGia || ';' || hpnt.LoaiVatTu || ';' || COALESCE(hpnt.CodePhanTuyen, '') || ';' || COALESCE(hpnt.CodeMuiThiCong, '')= COALESCE(VT.MaVatLieu,'KHONGMA') || ';' || VT.VatTu || ';' || VT.DonVi || ';' || VT.DonGia || ';' || VT.LoaiVatTu || ';' || COALESCE(VT.CodePhanTuyen, '') || ';' || COALESCE(VT.CodeMuiThiCong, ''))\r\nAND hpnt.CodeNhaThau IS NULL AND hpnt.CodeHangMuc=VT.CodeHangMuc\r\n" +
                                                                                            $"LEFT JOIN Tbl_TDKH_TenGopVatTu GOPVT ON GOPVT.Code=hp.CodeGopVatTu" +
                            $" LEFT JOIN {Tbl_TDKH_KHVT_VatTuTheoDot.NameTable} VTTheoDot ON VTTheoDot.CodeKHVT=hp.Code " +
                              $" AND VTTheoDot.CodeDotKHVT IN ({MyFunction.fcn_Array2listQueryCondition(CodesDot)})" +
                            $" LEFT JOIN {Tbl_ThongTinHangMuc.NameTable} HM ON HM.Code=VT.CodeHangMuc " +
                             $" LEFT JOIN {Tbl_ThongTinCongTrinh.NameTable} CTR ON CTR.Code=HM.CodeCongTrinh " +
                             $"WHERE VT.{dvth.ColCodeFK}='{dvth.Code}'" +
                             $"AND  VT.CodeGiaiDoan='{CodeGDTC.Rows[0][0]}' " +
                                  $"ORDER BY CTR.SortId,HM.SortId,VT.SortId";
            var DataSource = DataProvider.InstanceTHDA.ExecuteQuery(Sql);

            // Tạo các cột đợt bên cột kế bên khi xuất:
            var listcolumnTinh = new List<string>() { "ThanhTien", "TTDaKy", "TTTong", "TTConLai", "TTHoaDon", "TTChenh" };
            spreadSheet.BeginUpdate();
            // listcolumnTinh holds the amount columns that parent rows total. Each period appends
            // its TT_ column, so period amounts are totalled too.
            foreach (DataRow item in NgayDot.Rows) { //Tạo các cột khi tạo hơn 1 đợt
                rangeData = MyWorkSheet_ChoVaoBaoCao.Range["Data"];
                // Data is fetched again on each pass because inserting inside it widens it. The
                // three columns go 13 columns before its right edge, and each insert moves that
                // edge by 3. With a right index of 40, the first period takes columns 27 to 29 and
                // the second 30 to 32, keeping periods in NgayDot order.
                MyWorkSheet_ChoVaoBaoCao.Columns.Insert(rangeData.RightColumnIndex - 13, 3, ColumnFormatMode.None);
                MyWorkSheet_ChoVaoBaoCao.Rows[rangeData.TopRowIndex - 5][rangeData.RightColumnIndex - 13].CopyFrom(rangeImportTemplate);
                MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex - 13].Visible = true;
                MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex - 12].Visible = true;
                MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex - 11].Visible = true;
                // The KL_, DonGia_ and TT_ names written into row 0 are later used as dataDic
                // keys. That is how row formulas find a period's columns by its Code.
                MyWorkSheet_ChoVaoBaoCao.Rows[0][rangeData.RightColumnIndex - 13].SetValueFromText($"KL_{item["Code"]}");
                MyWorkSheet_ChoVaoBaoCao.Rows[0][rangeData.RightColumnIndex - 12].SetValueFromText($"DonGia_{item["Code"]}");
                // The period title goes into the header row five rows above Data's top, where the
                // template block was copied.
                MyWorkSheet_ChoVaoBaoCao.Rows[rangeData.TopRowIndex - 5][rangeData.RightColumnIndex - 13].SetValueFromText($"GIÁ TRỊ TTGĐ {item["Ten"]}");
                MyWorkSheet_ChoVaoBaoCao.Rows[0][rangeData.RightColumnIndex - 11].SetValueFromText($"TT_{item["Code"]}");
                listcolumnTinh.Add($"TT_{item["Code"]}");
            }
            spreadSheet.EndUpdate();
            rangeData = MyWorkSheet_ChoVaoBaoCao.Range["Data"];
            // currentReportRow tracks the zero-based sheet row of the newest table row. Table row
            // k (counting from 1) is imported at sheet row TopRowIndex + k, so after an Add it
            // equals TopRowIndex + Rows.Count. Adding 1 gives the row number used in A1
            // references: with TopRowIndex 9, the first table row sits at index 10, which is row
            // 11 in formulas.
            var currentReportRow = rangeData.TopRowIndex + 0 + 1; //Row bắt đầu có thể hiệu chỉnh được => tạo ra hạn chế
            // RowCha and RowChaCV end up holding the 1-based row numbers of the total row and of
            // the current cost-type row. Their children store these numbers in the RowCha column.
            var RowCha = rangeData.TopRowIndex + 0 + 1;
            var RowChaCV = rangeData.TopRowIndex + 0 + 1;
            DataTable dataCloneImport = new DataTable();
            var dataDic = MyFunction.fcn_getDicOfColumn(rangeData, 0);
            // Formula strings in the table carry this prefix so they can be told apart from plain
            // values. ReplaceAllFormulaAfterImport is run on Data after the import.
            string HeaderFomular = "SYVILIOFormula";
            string FomularCalculation = string.Empty;
            // Each building name is appended with a trailing comma, and the last character is
            // dropped when the title is written.
            string NameCTR = "CÔNG TRÌNH:";
            //Tạo các cột của bảng
            foreach (var item in dataDic) {
                // Import writes these columns left to right from column A. So the order in which
                // dataDic enumerates its keys decides which sheet column each key's values land
                // in.
                dataCloneImport.Columns.Add(item.Key, typeof(object));
            }

            // Only the right edge of RangeTinh is used: the column after it starts the span that
            // the KLTong SUMIF adds up.
            CellRange CloneDataRange = MyWorkSheet_ChoVaoBaoCao.Range["RangeTinh"];
            var rowCha_TongHop = dataCloneImport.NewRow();
            dataCloneImport.Rows.Add(rowCha_TongHop);
            rowCha_TongHop["TenCongTac"] = "TỔNG CỘNG (trước thuế)";
            rowCha_TongHop["DonVi"] = "đồng";
            rowCha_TongHop["TypeRow"] = "Tong";
            // The total row is the first table row. With TopRowIndex 9 it lands at index 10, and
            // RowCha becomes its row number, 9 + 1 + 1 = 11.
            RowCha = rangeData.TopRowIndex + 0 + 1 + dataCloneImport.Rows.Count;
            // OrderByDescending on a boolean puts the Vật liệu group first. The other types keep
            // their query order, since LINQ ordering is stable.
            foreach (var groupCha in DataSource.AsEnumerable().GroupBy(x => x["LoaiVatTu"]).OrderByDescending(x => x.Key.ToString() == "Vật liệu")) {
                var rowCha_NguVatLieuNhanCongMayThiCong = dataCloneImport.NewRow();
                dataCloneImport.Rows.Add(rowCha_NguVatLieuNhanCongMayThiCong);
                // Any type other than Vật liệu or Máy thi công, including a NULL LoaiVatTu, falls
                // to the third branch and is labelled as labour cost.
                if (groupCha.Key.ToString() == "Vật liệu") {
                    rowCha_NguVatLieuNhanCongMayThiCong["Stt"] = "I";
                    rowCha_NguVatLieuNhanCongMayThiCong["TenCongTac"] = "Chi phí vật liệu";
                    rowCha_NguVatLieuNhanCongMayThiCong["DonVi"] = "đồng";
                    rowCha_NguVatLieuNhanCongMayThiCong["TypeRow"] = "Tong";
                    rowCha_NguVatLieuNhanCongMayThiCong["RowCha"] = RowCha;
                    // RowChaCV becomes the 1-based row number of this cost-type row. After the
                    // total and this row, 9 + 1 + 2 = 12, and the row sits at index 11.
                    RowChaCV = currentReportRow =
                        rangeData.TopRowIndex + 0 + 1 + dataCloneImport.Rows.Count;
                }
                else if (groupCha.Key.ToString() == "Máy thi công") {
                    rowCha_NguVatLieuNhanCongMayThiCong["Stt"] = "II";
                    rowCha_NguVatLieuNhanCongMayThiCong["TenCongTac"] = "Chi phí máy";
                    rowCha_NguVatLieuNhanCongMayThiCong["DonVi"] = "đồng";
                    rowCha_NguVatLieuNhanCongMayThiCong["TypeRow"] = "Tong";
                    rowCha_NguVatLieuNhanCongMayThiCong["RowCha"] = RowCha;
                    RowChaCV = currentReportRow =
                        rangeData.TopRowIndex + 0 + 1 + dataCloneImport.Rows.Count;
                }
                else {
                    rowCha_NguVatLieuNhanCongMayThiCong["Stt"] = "III";
                    rowCha_NguVatLieuNhanCongMayThiCong["TenCongTac"] = "Chi phí nhân công";
                    rowCha_NguVatLieuNhanCongMayThiCong["DonVi"] = "đồng";
                    rowCha_NguVatLieuNhanCongMayThiCong["TypeRow"] = "Tong";
                    rowCha_NguVatLieuNhanCongMayThiCong["RowCha"] = RowCha;
                    RowChaCV = currentReportRow =
                        rangeData.TopRowIndex + 0 + 1 + dataCloneImport.Rows.Count;
                }
                // Rows of one cost type are split by building. The building row points at its
                // cost-type row with a plain number in RowCha.
                foreach (var g in groupCha.AsEnumerable().GroupBy(x => x["CodeCongTrinh"])) {
                    var rowCha_Congtrinh = dataCloneImport.NewRow();
                    dataCloneImport.Rows.Add(rowCha_Congtrinh);
                    rowCha_Congtrinh["Code"] = g.Key;
                    rowCha_Congtrinh["MaHieuCongTac"] = "CTR";
                    rowCha_Congtrinh["TenCongTac"] = g.FirstOrDefault()["TenCongTrinh"];
                    rowCha_Congtrinh["TypeRow"] = "CTR";
                    rowCha_Congtrinh["RowCha"] = RowChaCV;
                    NameCTR += $"{g.FirstOrDefault()["TenCongTrinh"]},";
                    // RowChaCTR is the zero-based index of the building row, so its children and
                    // totals use RowChaCTR + 1 as its row number.
                    var RowChaCTR = currentReportRow = rangeData.TopRowIndex + 0 + dataCloneImport.Rows.Count;
                    // numStt numbers material rows across all groups of one building and restarts
                    // at 1 for each building.
                    var numStt = 1;
                    foreach (var groupPhanTuyen in g.GroupBy(x => x["Combine"].ToString())) {
                        // Combine is NULL when a material has no GOPVT match, because || with a
                        // NULL operand yields NULL. DBNull.ToString() is empty, so such materials
                        // get no group row and attach straight to the building row.
                        var hasPhanTuyen = !string.IsNullOrEmpty(groupPhanTuyen.Key);

                        int? rowCha_PhanTuyen_Key = null;
                        DataRow rowCha_PhanTuyen = null;
                        if (hasPhanTuyen) {
                            var firstRow_PhanTuyen = groupPhanTuyen.First();
                            rowCha_PhanTuyen = dataCloneImport.NewRow();
                            dataCloneImport.Rows.Add(rowCha_PhanTuyen);
                            // This is the zero-based index of the group row, like RowChaCTR, so it
                            // also gets +1 wherever it is used as a row number.
                            rowCha_PhanTuyen_Key = currentReportRow = rangeData.TopRowIndex + dataCloneImport.Rows.Count;
                            rowCha_PhanTuyen["Code"] = groupPhanTuyen.Key;
                            // A group without a MaHieuGop gets a fixed code text instead.
                            rowCha_PhanTuyen["MaHieuCongTac"] = firstRow_PhanTuyen["MaHieuGop"] != DBNull.Value ? firstRow_PhanTuyen["MaHieuGop"] : "'*T_VT";
                            rowCha_PhanTuyen["TenCongTac"] = firstRow_PhanTuyen["TenGop"];
                            rowCha_PhanTuyen["DonVi"] = firstRow_PhanTuyen["DonViGop"];
                            // Below the cost type, parents are referenced through ROW(A n)
                            // formulas rather than plain numbers, so the reference follows the
                            // parent row if rows move.
                            rowCha_PhanTuyen["RowCha"] = $"{HeaderFomular}ROW(A{RowChaCTR + 1})";
                            rowCha_PhanTuyen["TypeRow"] = "PhanTuyen";
                        }
                        // Each distinct name, unit and price in the group gets one report row.
                        // Several material codes sharing that triple are merged into it.
                        foreach (var groupVT_WithSameNhaThauAndDotVT in groupPhanTuyen.GroupBy(x => x["CombineVT"])) {
                            var firstRow = groupVT_WithSameNhaThauAndDotVT.FirstOrDefault();
                            var rowCha_ChiaTheoMaVatlieu = dataCloneImport.NewRow();
                            dataCloneImport.Rows.Add(rowCha_ChiaTheoMaVatlieu);
                            currentReportRow = rangeData.TopRowIndex + dataCloneImport.Rows.Count;
                            rowCha_ChiaTheoMaVatlieu["Code"] = firstRow["Code"];
                            rowCha_ChiaTheoMaVatlieu["Stt"] = numStt++;
                            rowCha_ChiaTheoMaVatlieu["MaHieuCongTac"] = firstRow["MaVatLieu"];
                            rowCha_ChiaTheoMaVatlieu["TenCongTac"] = firstRow["VatTu"];
                            rowCha_ChiaTheoMaVatlieu["DonGia"] = rowCha_ChiaTheoMaVatlieu["DonGiaConLai"] = rowCha_ChiaTheoMaVatlieu["DonGiaHoaDon"] = rowCha_ChiaTheoMaVatlieu["DonGiaTong"] = firstRow["DonGia"];
                            rowCha_ChiaTheoMaVatlieu["DonVi"] = firstRow["DonVi"];
                            // A material's parent is its group row when one was made, otherwise
                            // the building row.
                            rowCha_ChiaTheoMaVatlieu["RowCha"] = $"{HeaderFomular}ROW(A{(rowCha_PhanTuyen_Key ?? RowChaCTR) + 1})";
                            rowCha_ChiaTheoMaVatlieu["TypeRow"] = "CVCha";
                            // NULL quantities are skipped, so a group with no values sums to 0. A
                            // material's own quantities are read from the rows of its first period only.
                            var perMaterial = groupVT_WithSameNhaThauAndDotVT.Where(x => Equals(x["CodeDotVT"], groupVT_WithSameNhaThauAndDotVT.First(y => Equals(y["Code"], x["Code"]))["CodeDotVT"])).ToList();
                            var KLHopDong = perMaterial.Where(x => x["KhoiLuongKeHoach"] != DBNull.Value).Sum(x => double.Parse(x["KhoiLuongKeHoach"].ToString()));
                            var LKKLDaGiao = perMaterial.Where(x => x["KhoiLuongDaGiao"] != DBNull.Value).Sum(x => double.Parse(x["KhoiLuongDaGiao"].ToString()));
                            var KlTong = perMaterial.Where(x => x["KhoiLuongTongGiao"] != DBNull.Value).Sum(x => double.Parse(x["KhoiLuongTongGiao"].ToString()));
                            // KLDaKy starts equal to the contract quantity; KLConLai and KLChenh
                            // below are derived from it.
                            rowCha_ChiaTheoMaVatlieu["KLDaKy"] = rowCha_ChiaTheoMaVatlieu["KLHopDong"] = KLHopDong;
                            rowCha_ChiaTheoMaVatlieu["KhoiLuongDaGiao"] = LKKLDaGiao;
                            rowCha_ChiaTheoMaVatlieu["KhoiLuongTong"] = KlTong;
                            // Every formula here refers to cells on this same row,
                            // currentReportRow + 1, through dataDic column letters.
                            // KhoiLuongConLai is KhoiLuongTong minus KhoiLuongDaGiao, and the TT
                            // columns multiply each unit-price column by its quantity column.
                            rowCha_ChiaTheoMaVatlieu["KhoiLuongConLai"] = $"{HeaderFomular}{dataDic["KhoiLuongTong"]}{currentReportRow + 1}-{dataDic["KhoiLuongDaGiao"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["ThanhTien"] = $"{HeaderFomular}{dataDic["DonGia"]}{currentReportRow + 1}*{dataDic["KLHopDong"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["TTConLai"] = $"{HeaderFomular}{dataDic["DonGiaConLai"]}{currentReportRow + 1}*{dataDic["KLConLai"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["TTHoaDon"] = $"{HeaderFomular}{dataDic["DonGiaHoaDon"]}{currentReportRow + 1}*{dataDic["KLHoaDon"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["TTTong"] = $"{HeaderFomular}{dataDic["DonGiaTong"]}{currentReportRow + 1}*{dataDic["KLTong"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["KLConLai"] = $"{HeaderFomular}{dataDic["KLDaKy"]}{currentReportRow + 1}-{dataDic["KLTong"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["KLChenh"] = $"{HeaderFomular}{dataDic["KLDaKy"]}{currentReportRow + 1}-{dataDic["KLHoaDon"]}{currentReportRow + 1}";
                            rowCha_ChiaTheoMaVatlieu["TTChenh"] = $"{HeaderFomular}{dataDic["TTDaKy"]}{currentReportRow + 1}-{dataDic["TTHoaDon"]}{currentReportRow + 1}";
                            // On this row, KLTong sums every column whose cell in sheet row 10
                            // reads KL. The span runs from the column after RangeTinh to the first
                            // column after the last period block, so it covers the period quantity
                            // columns.
                            rowCha_ChiaTheoMaVatlieu["KLTong"] = $"{HeaderFomular}SUMIF(" + MyWorkSheet_ChoVaoBaoCao.Columns[CloneDataRange.RightColumnIndex + 1].Heading + $"10:" + MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex - 13].Heading + @"10;""KL"";" + $"{MyWorkSheet_ChoVaoBaoCao.Columns[CloneDataRange.RightColumnIndex + 1].Heading}{currentReportRow + 1}:{MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex - 13].Heading}{currentReportRow + 1})";
                            // The amount formula is written for every selected period, including
                            // periods where this material has no rows; in that case its KL_ and
                            // DonGia_ cells stay empty.
                            foreach (var item in NgayDot.AsEnumerable().Select(x => x["Code"].ToString()).ToArray()) {
                                rowCha_ChiaTheoMaVatlieu["TT_" + item] = $"{HeaderFomular}{dataDic["KL_" + item]}{currentReportRow + 1}*{dataDic["DonGia_" + item]}{currentReportRow + 1}";
                            }
                            //Theo đợt
                            foreach (var groupDotVT in groupVT_WithSameNhaThauAndDotVT.Where(x => x["CodeDotVT"] != DBNull.Value).GroupBy(x => x["CodeDotVT"])) {
                                // When every LKNhapKyNay in the period is NULL, the quantity is 0.
                                // The period unit price comes from the first row only.
                                var LuyKeDotNay = groupDotVT.Any(x => x["LKNhapKyNay"] != DBNull.Value) ? groupDotVT.Where(x => x["LKNhapKyNay"] != DBNull.Value).Sum(x => double.Parse(x["LKNhapKyNay"].ToString())) : 0;
                                rowCha_ChiaTheoMaVatlieu[$"KL_{groupDotVT.Key}"] = LuyKeDotNay;
                                rowCha_ChiaTheoMaVatlieu[$"DonGia_{groupDotVT.Key}"] = groupDotVT.FirstOrDefault()["DonGiaKyNay"];
                            }
                        }
                        //Tổng hợp phân tuyến
                        if (hasPhanTuyen) {
                            // The group row totals the rows from its own row number (key + 1) up
                            // to the newest row, for each column in listcolumnTinh.
                            currentReportRow = rangeData.TopRowIndex + dataCloneImport.Rows.Count;
                            foreach (var colTKH in listcolumnTinh) {
                                FomularCalculation = TDKHHelper.GetFormulaSumChild(rowCha_PhanTuyen_Key.Value + 1, currentReportRow, dataDic[colTKH], dataDic["RowCha"]);
                                rowCha_PhanTuyen[colTKH] = $"{HeaderFomular}{FomularCalculation}";
                            }
                        }
                    }
                    //Tổng hợp công trình
                    currentReportRow = rangeData.TopRowIndex + dataCloneImport.Rows.Count;
                    foreach (var colTKH in listcolumnTinh) {
                        // Building totals run from the building's row number to the last row added
                        // under it, including any group rows.
                        FomularCalculation = TDKHHelper.GetFormulaSumChild(RowChaCTR + 1, currentReportRow, dataDic[colTKH], dataDic["RowCha"]);
                        rowCha_Congtrinh[colTKH] = $"{HeaderFomular}{FomularCalculation}";
                    }
                }
                //Tổng hợp loại công việc
                currentReportRow = rangeData.TopRowIndex + dataCloneImport.Rows.Count;
                foreach (var colTKH in listcolumnTinh) {
                    // RowChaCV is already a row number, so it is passed without +1.
                    FomularCalculation = TDKHHelper.GetFormulaSumChild(RowChaCV, currentReportRow, dataDic[colTKH], dataDic["RowCha"]);
                    rowCha_NguVatLieuNhanCongMayThiCong[colTKH] = $"{HeaderFomular}{FomularCalculation}";
                }
            }
            currentReportRow = rangeData.TopRowIndex + dataCloneImport.Rows.Count;
            //Tổng hợp báo cáo
            foreach (var colTKH in listcolumnTinh) {
                // The grand total spans from the total row's number to the last table row.
                FomularCalculation = TDKHHelper.GetFormulaSumChild(RowCha, currentReportRow, dataDic[colTKH], dataDic["RowCha"]);
                rowCha_TongHop[colTKH] = $"{HeaderFomular}{FomularCalculation}";
            }

            spreadSheet.BeginUpdate();
            // The period number in this header comes from the SortId of the last row that NgayDot
            // returned.
            MyWorkSheet_ChoVaoBaoCao.Rows[rangeData.TopRowIndex - 5][dataDic["KLTong"]].SetValueFromText($"LŨY KẾ TTGĐ ĐẾN ĐỢT {int.Parse(NgayDot.AsEnumerable().LastOrDefault()["SortId"].ToString())}");
            var rowsInsert = dataCloneImport.Rows.Count;
            // Rows are inserted just below Data's top so the named range grows to hold the table.
            // That is why Data is fetched again before the formula and format passes.
            MyWorkSheet_ChoVaoBaoCao.Rows.Insert(rangeData.TopRowIndex + 1, rowsInsert + 1, RowFormatMode.None);
            // Passing false skips the DataTable column names, so the first table row (the total)
            // lands on TopRowIndex + 1.
            MyWorkSheet_ChoVaoBaoCao.Import(dataCloneImport, false, rangeData.TopRowIndex + 1, 0);
            MyWorkSheet_ChoVaoBaoCao.Columns[dataDic["TenCongTac"]].Alignment.WrapText = true;
            //Hỗ trợ tính toán trước khi thực hiện format
            rangeData = MyWorkSheet_ChoVaoBaoCao.Range["Data"];
            // This must run after Import and before formatting, on the enlarged range, so the
            // prefixed text becomes formulas first.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
            //Format màu sắc kiểu
            SpreadsheetHelper.FormatRowsInRange(rangeData, dataDic["TypeRow"], dataDic["Code"], maHieuCongTac: dataDic["MaHieuCongTac"]);
            //Thêm thông tin tên dự án, công trình
            MyWorkSheet_ChoVaoBaoCao.Rows[5]["A"].SetValueFromText($"DỰ ÁN: {slke_ThongTinDuAn.Text}");
            // Rows[5] and Rows[6] are zero-based, meaning sheet rows 6 and 7, which fall inside
            // the A6 and A7 merges below. Removing the last character drops the trailing comma, or
            // the colon when no building was added.
            MyWorkSheet_ChoVaoBaoCao.Rows[6]["A"].SetValueFromText($"{NameCTR.Remove(NameCTR.Length - 1, 1)}");
            //Merge title
            MyWorkSheet_ChoVaoBaoCao.Range[$"A5:{MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex].Heading}5"].Merge();
            // The merges run from column A to Data's right edge, which now includes the inserted
            // period columns.
            MyWorkSheet_ChoVaoBaoCao.Range[$"A6:{MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex].Heading}6"].Merge();
            MyWorkSheet_ChoVaoBaoCao.Range[$"A7:{MyWorkSheet_ChoVaoBaoCao.Columns[rangeData.RightColumnIndex].Heading}7"].Merge();
            spreadSheet.EndUpdate();
            // This closes the wait form on the normal exit, after the second update batch has
            // ended.
            WaitFormHelper.CloseWaitForm();
        }
    }
}
