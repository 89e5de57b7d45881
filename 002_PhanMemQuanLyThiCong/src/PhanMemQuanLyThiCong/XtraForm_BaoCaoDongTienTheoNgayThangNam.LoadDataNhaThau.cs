/*
 * Builds a cash-flow report in the spreadsheet template for contractors the user picks in a
 * dialog. It writes one row per contractor to 'Ma (Thầu phụ_ NCC-TH chi)', adds a copy of the
 * 'Mau' sheet for each contractor, loads the daily records into 'Nguồn - Nhập', and writes a
 * cost-group tree to 'Tổng hợp (Lọc PAKT)'. Each stage fills a DataTable shaped like the sheet's
 * named Data range, inserts rows, imports the table and post-processes the range. The sheet-name
 * maps built in the first stage link the tree rows to contractor sheets, so the stages must run in
 * this order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraSpreadsheet;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau;
using StackExchange.Profiling.Internal;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_BaoCaoDongTienTheoNgayThangNam : XtraForm
    {
        /// <summary>
        /// Ends early, changing no sheet, when no contractor is chosen; otherwise it fills three
        /// sheets of uc_BaoCao1's document and ends with the summary sheet active.
        /// </summary>
        private void Fcn_LoadDataNhaThau()
        {
            // Extra join text handed to the picker control so that, when the report is limited to
            // one project, only that project's contractors are listed; it stays empty when the
            // project option is off.
            string strWhereSumDuAn = string.Empty;
            if (ce_XuatTheoDA.Checked)
            {
                // Single quotes in the project code are doubled so the value stays inside its SQL
                // string literal.
                strWhereSumDuAn += string.Format(@"JOIN view_DonViThucHienNCC DVTH ON DVTH.CodeDanhSachNhaThau=NT.Code AND DVTH.CodeDuAn='{0}'", slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")); 
                // Each checked contractor type becomes an "X IS NOT NULL" term; the terms are
                // OR-ed, so a contractor is listed if it has a value in any checked column.
                var ncchons = Cbe_LoaiNT.Properties.Items.GetCheckedValues().Cast<object>().Select(x => string.Format("{0} IS NOT NULL", x)).ToArray();
                if ( ncchons.Any())
                {
                    var strNccs = string.Join(" OR ", ncchons);
                    strWhereSumDuAn += "AND (" + strNccs + ")";
                }
            }
            // The picker takes the join text and the selected project code and shows the
            // contractor list.
            Uc_LuaChonNhaThau uc = new Uc_LuaChonNhaThau(strWhereSumDuAn,slke_ThongTinDuAn.EditValue.ToString());
            // ShowDialog blocks, so lstCodeChon is read only after the user closes the picker.
            uc.CreateFormToShowControl("Danh sách Nhà thầu muốn xuất báo cáo", true, FormStartPosition.CenterParent, FormWindowState.Maximized, true, false).ShowDialog();
            var lstCodeNhaThau = uc.lstCodeChon;
            // A null list (dialog closed without a choice) and an empty list are handled the same
            // way.
            if (lstCodeNhaThau is null)
            {
                MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 nhà thầu!!!!", "Lưu ý");
                // The handler is detached while the preview index goes back to 0, so the reset
                // does not raise the report-changed handler again, and is re-attached afterward.
                uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;

                uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                return;
            }
            else if(!lstCodeNhaThau.Any())
            {
                MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 nhà thầu!!!!", "Lưu ý");
                uc_BaoCao1.CustomPreviewIndexChanged -= uc_BaoCao1_CustomPreviewIndexChanged;
                uc_BaoCao1.PreviewSelectedIndex = 0;

                uc_BaoCao1.CustomPreviewIndexChanged += uc_BaoCao1_CustomPreviewIndexChanged;
                return;
            }    
            
            // The wait form is shown only after the contractor choice is confirmed and is closed
            // at the very end of the method.
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu, Vui lòng chờ!!!!!");
            var document = uc_BaoCao1.SpreadSheet.Document;
            // The sheet names and the named ranges Data, Begin and End must exist in the loaded
            // template; the lookups below depend on them.
            var ws = document.Worksheets["Ma (Thầu phụ_ NCC-TH chi)"];
            var rangeData = ws.Range["Data"];
            var wsTH_T = document.Worksheets["Tổng hợp (Lọc PAKT)"];
            var CellBegin = wsTH_T.Range["Begin"];
            var CellEnd = wsTH_T.Range["End"];
            // The period dates are written as dd/MM/yyyy text and parsed by the spreadsheet, so
            // they land in the cells as dates.
            CellBegin.SetValueFromText(de_NBD.DateTime.ToString("dd/MM/yyyy"));
            CellEnd.SetValueFromText(de_NKT.DateTime.ToString("dd/MM/yyyy"));
            // Maps each column name in the Data range to the column letter used in the formulas
            // built below; its keys, in order, also set the DataTable's column order.
            var dicColumnsName = MyFunction.fcn_getDicOfColumn(rangeData);
            // LEFT JOIN keeps contractors with no matching view rows. GROUP BY NT.Code gives one
            // row per contractor with the summed GiaTri, numbered by ROW_NUMBER in SortID order.
            // With the project option on, both the join and the WHERE clause are limited to that
            // project.
            var strQuery = $@"SELECT  ROW_NUMBER( ) OVER (ORDER BY SortID ) STT,DVTH.ColCode,NT.*,SUM(DVTH.GiaTri) as GiaTri FROM Tbl_PAKT_DanhSachNhaThau NT LEFT JOIN view_DonViThucHienNCC DVTH ON DVTH.CodeDanhSachNhaThau=NT.Code{(ce_XuatTheoDA.Checked ? string.Format(@" AND DVTH.CodeDuAn='{0}'", slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")) : "")} WHERE NT.Code IN ({MyFunction.fcn_Array2listQueryCondition(lstCodeNhaThau.ToArray())}) { (ce_XuatTheoDA.Checked ? string.Format(@" AND NT.CodeDuAn='{0}'", slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")) : "")}GROUP BY NT.Code ORDER BY NT.SortId";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(strQuery);
            var dtImport = new DataTable();
            // Every column is typed object so a cell can hold either a plain value or a prefixed
            // formula string.
            foreach (var item in dicColumnsName) dtImport.Columns.Add(item.Key, typeof(object));
            // Formula cells are written as text starting with this prefix and are later passed
            // through ReplaceAllFormulaAfterImport together with the rest of the imported range.
            var formulaChar = "SYVILIOFormula";
            // i is the 1-based sheet row of the row just added: TopRowIndex is zero-based and the
            // first data row lands on it, so with TopRowIndex 5 the first row gives i = 6.
            int i = rangeData.TopRowIndex + dtImport.Rows.Count;
            int Stt = 1;
            var ws_Mau = document.Worksheets["Mau"];
            // dicDuToan2 maps a contractor Code to its quoted sheet name, and dicDuToan maps it to
            // a formula that divides that contractor's column D value on the 'Ma' sheet by 1,08.
            // Both are read when the summary tree is built.
            var dicDuToan = new Dictionary<string, string>();
            var dicDuToan2 = new Dictionary<string, string>();
            // Stays default (null key) unless a contractor flagged IsHopDongChinhAB is loaded; the
            // summary stage checks the key to decide whether to add the A-B row.
            var hop_ABGoc = new KeyValuePair<string, string>();
            var FormulaDiv1p08 = string.Empty;
            // Batches the sheet additions in the loop into a single update of the control.
            uc_BaoCao1.SpreadSheet.BeginUpdate();
            foreach (DataRow row1 in dt.Rows)
            {
                var _newRow = dtImport.NewRow();
                dtImport.Rows.Add(_newRow);
                // Recomputed after Rows.Add so the row number matches this row. For i = 6,
                // TTKhauTru becomes the sum of the KhauTru and DaThanhToan cells on row 6.
                i = rangeData.TopRowIndex + dtImport.Rows.Count;
                _newRow["STT"] = row1["STT"];
                _newRow["MaNhaThau"] = row1["MaNhaThau"];
                _newRow["Ten"] = row1["Ten"];
                // With the contract-appendix option on, the contract value is the summed GiaTri
                // from the view instead of the contractor's own GiaTriHD.
                if (ce_LayTheoHDPK.Checked)
                {
                    _newRow["GiaTriHD"] = row1["GiaTri"];
                }
                else
                {
                    _newRow["GiaTriHD"] = row1["GiaTriHD"];
                }
                _newRow["SoHD"] = row1["SoHD"];
                _newRow["NoiDungHD"] = row1["NoiDungHD"];
                _newRow["STK"] = row1["STK"];
                _newRow["DonViHuongThu"] = row1["DonViHuongThu"];
                _newRow["TTKhauTru"] = $@"{formulaChar}{dicColumnsName["KhauTru"]}{i}+{dicColumnsName["DaThanhToan"]}{i}";
                _newRow["ThanhToanKyNay"] = row1["ThanhToanKyNay"];
                _newRow["NoiDungThanhToan"] = row1["NoiDungThanhToan"];
                _newRow["MaDVCS"] = row1["MaDVCS"];
                _newRow["TrangThai"] = row1["TrangThai"];
                _newRow["DienThoai"] = row1["DienThoai"];
                _newRow["MaPhu"] = row1["MaPhu"];
                _newRow["TenKhac"] = row1["TenKhac"];
                // Date values get a text prefix rather than being written raw; like the formula
                // prefix, they are passed through the post-import step.
                _newRow["NgaySua"] = $@"SYVILIODate{row1["NgaySua"]}";
                _newRow["NgayTao"] = $@"SYVILIODate{row1["NgayTao"]}";
                _newRow["GioSua"] = row1["GioSua"];
                _newRow["NguoiSua"] = row1["NguoiSua"];
                _newRow["GioTao"] = row1["GioTao"];
                _newRow["NguoiTao"] = row1["NguoiTao"];
                _newRow["Code"] = row1["Code"];
                // Worksheet names are limited to 31 characters and must include the "Stt." prefix,
                // so long contractor names are shortened.
                var name = FileHelper.RemoveInvalidChars(row1["Ten"].ToString()).Trim();
                // The limit is measured with the digits of Stt+1. For Stt = 1 the limit is 29, so
                // a name of 29 or more characters is replaced by the accent-free uppercase
                // initials of its words.
                if (name.Length >= 30 - (Stt + 1).ToString().Length)
                {
                    var array = name.Split();
                    name = string.Empty;
                    // Split() with no arguments splits on whitespace, so a double space yields an
                    // empty word whose FirstOrDefault is '\0'; those characters are stripped
                    // further down.
                    name = MyFunction.fcn_RemoveAccents(string.Concat(array.Select(x => x.FirstOrDefault()).ToArray()).ToUpper());
                    // If the initials are still too long, only the first 29 - digits(Stt+1)
                    // characters are kept; for Stt = 1 that is 28, giving a sheet name like "1."
                    // plus 28 characters.
                    if (name.Length >= 30 - (Stt + 1).ToString().Length)
                        name = name.Remove(30 - 1 - (Stt + 1).ToString().Length, name.Length - 30 + (Stt + 1).ToString().Length);
                }
                name = name.Replace("\0", string.Empty);
                // Stt is incremented inside this interpolation, so the lookups that follow use Stt
                // - 1 to build the same name. The running number keeps names unique even when two
                // contractors shorten to the same text.
                document.Worksheets.Add($"{Stt++}.{name}");
                // The new sheet takes its content and layout from the template sheet 'Mau'; the
                // fixed cells E12 to I14 read later come from this copy.
                document.Worksheets[$"{Stt - 1}.{name}"].CopyFrom(ws_Mau);
                document.Worksheets[$"{Stt - 1}.{name}"].Visible = true;
                var wsbd = document.Worksheets[$"{Stt - 1}.{name}"];
                wsbd.Range["MaNhaThau"].SetValueFromText(row1["MaNhaThau"].ToString());
                // bool.Parse accepts only "True" or "False" text (any case); any other value,
                // including an empty string, throws.
                if (bool.Parse(row1["IsHopDongChinhAB"].ToString()))
                {
                    // When several rows are flagged, the last one wins. The sheet name is wrapped
                    // in single quotes so it can be used directly in a formula reference.
                    hop_ABGoc = new KeyValuePair<string, string>(row1["Ten"].ToString(), $"'{Stt - 1}.{name}" + "'");
                    FormulaDiv1p08 = $"'Ma (Thầu phụ_ NCC-TH chi)'!D{i}/1,08";
                }

                // Add throws on a repeated key; codes are unique here because the query groups by
                // NT.Code.
                dicDuToan2.Add(row1["Code"].ToString(), "'" + wsbd.Name + "'");

                dicDuToan.Add(row1["Code"].ToString(), $"'Ma (Thầu phụ_ NCC-TH chi)'!D{i}/1,08");
            }
            uc_BaoCao1.SpreadSheet.EndUpdate();
            document.BeginUpdate();
            var rowinserts = dtImport.Rows.Count;
            // Inserting rowinserts + 1 rows below the first row of Data makes the named range grow
            // to fit the imported rows, so the range is fetched again after the import.
            ws.Rows.Insert(rangeData.TopRowIndex + 1, rowinserts + 1,RowFormatMode.None);
            // Imports without headers from column 0, so the DataTable's column order must match
            // the sheet's column layout from column A onward.
            ws.Import(dtImport, false, rangeData.TopRowIndex, 0);
            rangeData = ws.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
            // TypeRow and Code column letters are passed so each row can be formatted by its row
            // type.
            SpreadsheetHelper.FormatRowsInRange(rangeData, dicColumnsName["TypeRow"], dicColumnsName["Code"],isApplyFormulaAndFormat:true);
            document.EndUpdate();
            ///Bình nhà thầu
            strQuery = $@"SELECT ROW_NUMBER( ) OVER (ORDER BY HN.SortID ) STT,DVTH.Ten,DS.MaNhaThau,CP.Ten as TenChiPhi,COALESCE(HN.ThuChi, CP.ThuChi) as ThuChi,HN.* FROM Tbl_PAKT_GiaTriHangNgay HN{(ce_XuatTheoDA.Checked ? string.Format(@" JOIN view_DonViThucHienNCC DVTH ON DVTH.Code=COALESCE(HN.CodeNCC,HN.CodeToDoi,HN.CodeNhaThauPhu,HN.CodeNhaThau) AND DVTH.CodeDuAn='{0}'", slke_ThongTinDuAn.EditValue?.ToString().Replace("'", "''")) : @" LEFT JOIN view_DonViThucHienNCC DVTH ON DVTH.Code=COALESCE(HN.CodeNCC,HN.CodeToDoi,HN.CodeNhaThauPhu,HN.CodeNhaThau)")} LEFT JOIN Tbl_PAKT_DanhSachNhaThau DS ON DS.Code=DVTH.CodeDanhSachNhaThau LEFT JOIN Tbl_PAKT_LoaiChiPhi CP ON CP.Code=HN.LoaiChiPhi ORDER BY HN.Ngay ASC ";
            var dtThuChi = DataProvider.InstanceTHDA.ExecuteQuery(strQuery);
            var ws_ThuChi = document.Worksheets["Nguồn - Nhập"];
            var range_ThuChi = ws_ThuChi.Range["Data"];
            // dicColumnsName is reassigned here, so from now on the column letters refer to the
            // 'Nguồn - Nhập' Data range, and later to the summary range.
            dicColumnsName = MyFunction.fcn_getDicOfColumn(range_ThuChi);
            var dtThuChi_Import = new DataTable();
            foreach (var item in dicColumnsName) dtThuChi_Import.Columns.Add(item.Key, typeof(object));
            foreach (DataRow row1 in dtThuChi.Rows)
            {
                var _newRow = dtThuChi_Import.NewRow();
                dtThuChi_Import.Rows.Add(_newRow);
                i = range_ThuChi.TopRowIndex + dtThuChi_Import.Rows.Count;
                _newRow["STT"] = row1["STT"];
                _newRow["DienGiai"] = row1["DienGiai"];
                _newRow["Ngay"] = $@"SYVILIODate{row1["Ngay"]}";
                _newRow["Ten"] = row1["Ten"];
                _newRow["MaNhaThau"] = row1["MaNhaThau"];
                _newRow["MaNhaThau"] = row1["MaNhaThau"];
                _newRow["GiaTri"] = row1["GiaTri"];
                _newRow["LoaiChiPhi"] = row1["TenChiPhi"];
                _newRow["GhiChu"] = row1["GhiChu"];
                _newRow["MaDuToan"] = row1["MaDuToan"];
                _newRow["Code"] = row1["Code"];
                _newRow["Nguon"] = row1["ThuChi"];
            }
            document.BeginUpdate();
            rowinserts = dtThuChi_Import.Rows.Count;
            // Same insert, import and re-read sequence as the contractor sheet, applied to the
            // transaction range.
            ws_ThuChi.Rows.Insert(range_ThuChi.TopRowIndex + 1, rowinserts + 1, RowFormatMode.None);
            ws_ThuChi.Import(dtThuChi_Import, false, range_ThuChi.TopRowIndex, 0);
            range_ThuChi = ws_ThuChi.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(range_ThuChi);
            SpreadsheetHelper.FormatRowsInRange(range_ThuChi, dicColumnsName["TypeRow"], dicColumnsName["Code"], isApplyFormulaAndFormat: true);
            document.EndUpdate();

            var rangeData3 = wsTH_T.Range["Data"];
            var rangeDataRptSum = wsTH_T.Range["RangeSum"];
            // Every column in RangeSum must also exist in the summary Data range, because each sum
            // loop looks it up in dicColumnsName and a missing key throws.
            var dicSumColumns = MyFunction.fcn_getDicOfColumn(rangeDataRptSum);
            dicColumnsName = MyFunction.fcn_getDicOfColumn(rangeData3);
            var dtImport3 = new DataTable();
            foreach (var item in dicColumnsName) dtImport3.Columns.Add(item.Key, typeof(object));

            // sttInRang always holds the 1-based sheet row of the last row added to dtImport3; the
            // sum formulas use it as the end of their span.
            int sttInRang = rangeData3.TopRowIndex;

            //Add row tổng hợp A-B
            var rowTong = dtImport3.NewRow();
            rowTong["Ten"] = "GIÁ TRỊ HỢP ĐỒNG A-B ";
            rowTong["TypeRow"] = "Tong";
            dtImport3.Rows.Add(rowTong);
            //Add A-B to Chi Phí
            if ((hop_ABGoc.Key).HasValue())
            {
                var rowABe = dtImport3.NewRow();
                dtImport3.Rows.Add(rowABe);
                sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;
                rowABe["Ten"] = hop_ABGoc.Key;
                rowABe["STT"] = "-";
                // Uses the column D formula of the flagged contractor's row captured in the first
                // loop.
                rowABe["HopDongPL"] = formulaChar + FormulaDiv1p08;
                rowABe["TypeRow"] = "CVCha";
                rowABe["RowCha"] = rangeData3.TopRowIndex + 1;
                ///BEGIN Chi phí
                rowABe["ChiPhi"] = $@"{formulaChar}{hop_ABGoc.Value}!E12";
                rowABe["VAT"] = $@"{formulaChar}{hop_ABGoc.Value}!F12";
                rowABe["DaThanhToan"] = $@"{formulaChar}{hop_ABGoc.Value}!G12+{hop_ABGoc.Value}!I12";
                rowABe["ConLai"] = $@"{formulaChar}{dicColumnsName["ChiPhi"]}{sttInRang}+{dicColumnsName["VAT"]}{sttInRang}-{dicColumnsName["DaThanhToan"]}{sttInRang}";
                ///END Chi phí
                ///BEGIN TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                rowABe["ChiPhiKN"] = $@"{formulaChar}{hop_ABGoc.Value}!E14";
                rowABe["VATKN"] = $@"{formulaChar}{hop_ABGoc.Value}!F14";
                rowABe["DaThanhToanKN"] = $@"{formulaChar}{hop_ABGoc.Value}!G14+{hop_ABGoc.Value}!I14";
                ///END TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                ///BEGIN TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                rowABe["ChiPhiDN"] = $@"{formulaChar}{hop_ABGoc.Value}!E13";
                rowABe["VATDN"] = $@"{formulaChar}{hop_ABGoc.Value}!F13";
                rowABe["DaThanhToanDN"] = $@"{formulaChar}{hop_ABGoc.Value}!G13+{hop_ABGoc.Value}!I13";
                rowABe["ConLaiDN"] = $@"{formulaChar}{dicColumnsName["ChiPhiDN"]}{sttInRang}+{dicColumnsName["VATDN"]}{sttInRang}-{dicColumnsName["DaThanhToanDN"]}{sttInRang}";
                ///END TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
            }
            //Add Thu Khác
            var rowThuKhac = dtImport3.NewRow();
            dtImport3.Rows.Add(rowThuKhac);
            sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;
            rowThuKhac["Ten"] = "Doanh thu khác";
            rowThuKhac["STT"] = "-";
            rowThuKhac["TypeRow"] = "CVCha";
            rowThuKhac["RowCha"] = rangeData3.TopRowIndex + 1;
            // The other-revenue row sums the nguon table by type, with date up to K7 and source
            // "Thu". The DN columns use R7 as the cut-off, and each KN column is the plain total
            // minus its DN counterpart.
            rowThuKhac["ChiPhi"] = $@"{formulaChar}=SUMIFS(nguon[Giá trị];nguon[Loại];""H. đơn trước thuế"";nguon[Ngày];""<=""&K7;nguon[Nguồn Thu Chi];""Thu"")";
            rowThuKhac["VAT"] = $@"{formulaChar}=SUMIFS(nguon[Giá trị];nguon[Loại];""VAT ra"";nguon[Ngày];""<=""&K7;nguon[Nguồn Thu Chi];""Thu"")";
            rowThuKhac["DaThanhToan"] = $@"{formulaChar}=SUMIFS(nguon[Giá trị];nguon[Loại];""Đã thanh toán"";nguon[Ngày];""<=""&K7;nguon[Nguồn Thu Chi];""Thu"")";
            rowThuKhac["ConLai"] = $@"{formulaChar}{dicColumnsName["ChiPhi"]}{sttInRang}+{dicColumnsName["VAT"]}{sttInRang}-{dicColumnsName["DaThanhToan"]}{sttInRang}";

            rowThuKhac["ChiPhiKN"] = $@"{formulaChar}{dicColumnsName["ChiPhi"]}{sttInRang}-{dicColumnsName["ChiPhiDN"]}{sttInRang}";
            rowThuKhac["VATKN"] = $@"{formulaChar}{dicColumnsName["VAT"]}{sttInRang}-{dicColumnsName["VATDN"]}{sttInRang}";
            rowThuKhac["DaThanhToanKN"] = $@"{formulaChar}{dicColumnsName["DaThanhToan"]}{sttInRang}-{dicColumnsName["DaThanhToanDN"]}{sttInRang}";

            rowThuKhac["ChiPhiDN"] = $@"{formulaChar}=SUMIFS(nguon[Giá trị];nguon[Loại];""H. đơn trước thuế"";nguon[Ngày];""<=""&R7;nguon[Nguồn Thu Chi];""Thu"")";
            rowThuKhac["VATDN"] = $@"{formulaChar}=SUMIFS(nguon[Giá trị];nguon[Loại];""VAT ra"";nguon[Ngày];""<=""&R7;nguon[Nguồn Thu Chi];""Thu"")";
            rowThuKhac["DaThanhToanDN"] = $@"{formulaChar}=SUMIFS(nguon[Giá trị];nguon[Loại];""Đã thanh toán"";nguon[Ngày];""<=""&R7;nguon[Nguồn Thu Chi];""Thu"")";
            rowThuKhac["ConLaiDN"]= $@"{formulaChar}{dicColumnsName["ChiPhiDN"]}{sttInRang}+{dicColumnsName["VATDN"]}{sttInRang}-{dicColumnsName["DaThanhToanDN"]}{sttInRang}";

            string strFormulaSum = string.Empty;
            // The total row gets one sum formula per RangeSum column, built from the span from its
            // own row to the row before the last added, plus the RowCha column letter.
            foreach (var item in dicSumColumns.Keys)
            {
                strFormulaSum = TDKHHelper.GetFormulaSumChild(rangeData3.TopRowIndex + 1, sttInRang - 1, dicColumnsName[item], dicColumnsName["RowCha"],isFirstEmpty:false);
                rowTong[item] = "SYVILIOFormula" + strFormulaSum;
            }
            // The total-cost row is the parent (rowPar1) of the whole cost tree that follows.
            var tongChiPhiRow = dtImport3.NewRow();
            tongChiPhiRow["Ten"] = "TỔNG CHI PHÍ";
            tongChiPhiRow["TypeRow"] = "Tong";
            dtImport3.Rows.Add(tongChiPhiRow);
            //import row được nhóm tên là Tầng
            var rowPar1 = rangeData3.TopRowIndex + dtImport3.Rows.Count;
            // Each result row is one path through up to three levels of cost items (top item, its
            // child, its grandchild), with the contractor attached at each level; LEFT JOINs keep
            // paths that stop early. The SortId ordering, together with GroupBy keeping first-seen
            // order, fixes the order of the tree rows.
            var strQuery2 = $@"SELECT HN.Ten,DS.Ten as TenNT,DS.Code as CodeNT,HN.Code,CP.PAKT,HN1.Ten as Ten1,DS1.Ten as TenNT1,HN1.Code as Code1,DS1.Code as CodeNT1,CP1.PAKT AS PAKT1, HN2.Ten as Ten2,DS2.Ten as TenNT2,HN2.Code as Code2,DS2.Code as CodeNT2,CP2.PAKT AS PAKT2 FROM Tbl_PAKT_ChiPhiTuDo HN LEFT JOIN Tbl_PAKT_ChiPhiInNhaThau CP ON CP.CodeChiPhi=HN.Code  LEFT JOIN Tbl_PAKT_DanhSachNhaThau DS ON DS.Code=CP.CodeNhaThau LEFT JOIN Tbl_PAKT_ChiPhiTuDo HN1 ON HN1.CodeChiPhiCha=HN.Code  LEFT JOIN Tbl_PAKT_ChiPhiInNhaThau CP1 ON CP1.CodeChiPhi=HN1.Code  LEFT JOIN Tbl_PAKT_DanhSachNhaThau DS1 ON DS1.Code=CP1.CodeNhaThau LEFT JOIN Tbl_PAKT_ChiPhiTuDo HN2 ON HN2.CodeChiPhiCha=HN1.Code  LEFT JOIN Tbl_PAKT_ChiPhiInNhaThau CP2 ON CP2.CodeChiPhi=HN2.Code  LEFT JOIN Tbl_PAKT_DanhSachNhaThau DS2 ON DS2.Code=CP2.CodeNhaThau WHERE HN.CodeChiPhiCha IS NULL ORDER BY HN.SortId,DS.SortId,HN1.SortId,DS1.SortId,HN2.SortId,DS2.SortId ASC ";
            var dtT = DataProvider.InstanceTHDA.ExecuteQuery(strQuery2);
            var sttCha = 1;
            foreach (var itemT in dtT.AsEnumerable().GroupBy(x => x["Code"] ))
            {
                var dtrowT = dtImport3.NewRow();
                dtImport3.Rows.Add(dtrowT);
                var rowPar2 = sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;
                dtrowT["Ten"] = itemT.FirstOrDefault()["Ten"];
                dtrowT["TypeRow"] = "SUMTT";
                dtrowT["STT"] = sttCha++;
                dtrowT["RowCha"] = rowPar1;
                //import row được nhóm tên là Nhóm chi phí
                int sttChaCha = 1;
                // Rows with no child item (null Code1) are left out of child grouping but are
                // still used for the top item's own contractors further down.
                foreach (var itemT1 in  itemT.Where(x=>x["Code1"]!=DBNull.Value).GroupBy(x => x["Code1"]))
                {
                    var dtrowT1 = dtImport3.NewRow();
                    dtImport3.Rows.Add(dtrowT1);
                    var rowPar3 = sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;
                    dtrowT1["Ten"] = itemT1.FirstOrDefault()["Ten1"];
                    dtrowT1["TypeRow"] = "SUMTT";
                    dtrowT1["RowCha"] = rowPar2;
                    dtrowT1["STT"] = $"{sttCha - 1}.{sttChaCha++}";
                    int sttChildChaChild = 1;
                    foreach (var itemT2 in itemT1.Where(x => x["Code2"] != DBNull.Value).GroupBy(x => x["Code2"]))
                    {
                        var dtrowT2 = dtImport3.NewRow();
                        dtImport3.Rows.Add(dtrowT2);
                        var rowPar4 = sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;
                        dtrowT2["Ten"] = itemT2.FirstOrDefault()["Ten2"];
                        dtrowT2["TypeRow"] = "SUMTT";
                        dtrowT2["RowCha"] = rowPar3;
                        dtrowT2["STT"] = $"{sttCha - 1}.{sttChaCha - 1}.{sttChildChaChild++}";
                        int stt = 1;
                        // Only contractors of this grandchild get rows. Any contractor already
                        // loaded in the first stage (found in dicDuToan2) gets formulas linking to
                        // its sheet; the others get only name and PAKT.
                        foreach (var itemT3 in itemT2.Where(x => x["CodeNT2"] != DBNull.Value).GroupBy(x => x["CodeNT2"]))
                        {
                            var dtrowT3 = dtImport3.NewRow();
                            dtImport3.Rows.Add(dtrowT3);
                            sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;
                            dtrowT3["Ten"] = itemT3.FirstOrDefault()["TenNT2"];
                            dtrowT3["PAKT"] = itemT3.FirstOrDefault()["PAKT2"];
                            dtrowT3["STT"] = $"{sttCha - 1}.{sttChaCha - 1}.{sttChildChaChild - 1}.{stt++}";
                            dtrowT3["TypeRow"] = "CVCha";
                            dtrowT3["RowCha"] = rowPar4;
                            if (dicDuToan2.Keys.Contains(itemT3.Key.ToString()))
                            {
                                var ABname = dicDuToan2[itemT3.Key.ToString()];
                                dtrowT3["HopDongPL"] = formulaChar + dicDuToan[itemT3.Key.ToString()];
                                ///BEGIN Chi phí
                                dtrowT3["ChiPhi"] = $@"{formulaChar}{ABname}!E12";
                                dtrowT3["VAT"] = $@"{formulaChar}{ABname}!F12";
                                dtrowT3["DaThanhToan"] = $@"{formulaChar}{ABname}!G12+{ABname}!I12";
                                dtrowT3["ConLai"] = $@"{formulaChar}{dicColumnsName["ChiPhi"]}{sttInRang}+{dicColumnsName["VAT"]}{sttInRang}-{dicColumnsName["DaThanhToan"]}{sttInRang}";
                                ///END Chi phí
                                ///BEGIN TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                                dtrowT3["ChiPhiKN"] = $@"{formulaChar}{ABname}!E14";
                                dtrowT3["VATKN"] = $@"{formulaChar}{ABname}!F14";
                                dtrowT3["DaThanhToanKN"] = $@"{formulaChar}{ABname}!G14+{ABname}!I14";
                                ///END TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                                ///BEGIN TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                                dtrowT3["ChiPhiDN"] = $@"{formulaChar}{ABname}!E13";
                                dtrowT3["VATDN"] = $@"{formulaChar}{ABname}!F13";
                                dtrowT3["DaThanhToanDN"] = $@"{formulaChar}{ABname}!G13+{ABname}!I13";
                                dtrowT3["ConLaiDN"] = $@"{formulaChar}{dicColumnsName["ChiPhiDN"]}{sttInRang}+{dicColumnsName["VATDN"]}{sttInRang}-{dicColumnsName["DaThanhToanDN"]}{sttInRang}";
                                ///END TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                            }
                        }
                        // Runs after the grandchild's contractor rows, so sttInRang - 1 is taken
                        // from the last row added under it.
                        foreach (var item in dicSumColumns.Keys)
                        {
                            strFormulaSum = TDKHHelper.GetFormulaSumChild(rowPar4, sttInRang - 1, dicColumnsName[item], dicColumnsName["RowCha"],isFirstEmpty:false);
                            dtrowT2[item] = "SYVILIOFormula" + strFormulaSum;
                        }
                    }

                    // Contractors attached directly to the child item come after its grandchildren
                    // and continue the same counter, so their numbers follow the grandchild
                    // numbers.
                    foreach (var itemT2 in itemT1.Where(x => x["CodeNT1"] != DBNull.Value).GroupBy(x => x["CodeNT1"]).Select(x => x.First()))
                    {
                        var dtrowT2 = dtImport3.NewRow();
                        dtImport3.Rows.Add(dtrowT2);
                        sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;

                        dtrowT2["Ten"] = itemT2["TenNT1"];
                        dtrowT2["PAKT"] = itemT2["PAKT1"];
                        dtrowT2["STT"] = $"{sttCha - 1}.{sttChaCha - 1}.{sttChildChaChild++}";
                        dtrowT2["TypeRow"] = "CVCha";
                        dtrowT2["RowCha"] = rowPar3;
                        if (dicDuToan2.Keys.Contains(itemT2["CodeNT1"].ToString()))
                        {
                            var ABname = dicDuToan2[itemT2["CodeNT1"].ToString()];
                            dtrowT2["HopDongPL"] = formulaChar + dicDuToan[itemT2["CodeNT1"].ToString()];
                            ///BEGIN Chi phí
                            dtrowT2["ChiPhi"] = $@"{formulaChar}{ABname}!E12";
                            dtrowT2["VAT"] = $@"{formulaChar}{ABname}!F12";
                            dtrowT2["DaThanhToan"] = $@"{formulaChar}{ABname}!G12+{ABname}!I12";
                            dtrowT2["ConLai"] = $@"{formulaChar}{dicColumnsName["ChiPhi"]}{sttInRang}+{dicColumnsName["VAT"]}{sttInRang}-{dicColumnsName["DaThanhToan"]}{sttInRang}";
                            ///END Chi phí
                            ///BEGIN TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                            dtrowT2["ChiPhiKN"] = $@"{formulaChar}{ABname}!E14";
                            dtrowT2["VATKN"] = $@"{formulaChar}{ABname}!F14";
                            dtrowT2["DaThanhToanKN"] = $@"{formulaChar}{ABname}!G14+{ABname}!I14";
                            ///END TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                            ///BEGIN TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                            dtrowT2["ChiPhiDN"] = $@"{formulaChar}{ABname}!E13";
                            dtrowT2["VATDN"] = $@"{formulaChar}{ABname}!F13";
                            dtrowT2["DaThanhToanDN"] = $@"{formulaChar}{ABname}!G13+{ABname}!I13";
                            dtrowT2["ConLaiDN"] = $@"{formulaChar}{dicColumnsName["ChiPhiDN"]}{sttInRang}+{dicColumnsName["VATDN"]}{sttInRang}-{dicColumnsName["DaThanhToanDN"]}{sttInRang}";
                            ///END TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                        }
                    }
                    foreach (var item in dicSumColumns.Keys)
                    {
                        strFormulaSum = TDKHHelper.GetFormulaSumChild(rowPar3, sttInRang - 1, dicColumnsName[item], dicColumnsName["RowCha"],isFirstEmpty:false);
                        dtrowT1[item] = "SYVILIOFormula" + strFormulaSum;
                    }
                }
                // The top item's own contractors come after its child items and continue
                // sttChaCha, so they are numbered at the child level.
                foreach (var itemT2 in itemT.Where(x => x["CodeNT"] != DBNull.Value).GroupBy(x => x["CodeNT"]).Select(x => x.First()))
                {
                    var dtrowT2 = dtImport3.NewRow();
                    dtImport3.Rows.Add(dtrowT2);
                    sttInRang = rangeData3.TopRowIndex + dtImport3.Rows.Count;

                    dtrowT2["Ten"] = itemT2["TenNT"];
                    dtrowT2["PAKT"] = itemT2["PAKT"];
                    dtrowT2["STT"] = $"{sttCha - 1}.{sttChaCha++}";
                    dtrowT2["TypeRow"] = "SUMTT";
                    dtrowT2["RowCha"] = rowPar2;
                    if (dicDuToan2.Keys.Contains(itemT2["CodeNT"].ToString()))
                    {
                        var ABname = dicDuToan2[itemT2["CodeNT"].ToString()];
                        dtrowT2["HopDongPL"] = formulaChar + dicDuToan[itemT2["CodeNT"].ToString()];
                        ///BEGIN Chi phí
                        dtrowT2["ChiPhi"] = $@"{formulaChar}{ABname}!E12";
                        dtrowT2["VAT"] = $@"{formulaChar}{ABname}!F12";
                        dtrowT2["DaThanhToan"] = $@"{formulaChar}{ABname}!G12+{ABname}!I12";
                        dtrowT2["ConLai"] = $@"{formulaChar}{dicColumnsName["ChiPhi"]}{sttInRang}+{dicColumnsName["VAT"]}{sttInRang}-{dicColumnsName["DaThanhToan"]}{sttInRang}";
                        ///END Chi phí
                        ///BEGIN TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                        dtrowT2["ChiPhiKN"] = $@"{formulaChar}{ABname}!E14";
                        dtrowT2["VATKN"] = $@"{formulaChar}{ABname}!F14";
                        dtrowT2["DaThanhToanKN"] = $@"{formulaChar}{ABname}!G14+{ABname}!I14";
                        ///END TỔNG CHI PHÍ CÓ KHẤU TRỪ TẠM ỨNG
                        ///BEGIN TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                        dtrowT2["ChiPhiDN"] = $@"{formulaChar}{ABname}!E13";
                        dtrowT2["VATDN"] = $@"{formulaChar}{ABname}!F13";
                        dtrowT2["DaThanhToanDN"] = $@"{formulaChar}{ABname}!G13+{ABname}!I13";
                        dtrowT2["ConLaiDN"] = $@"{formulaChar}{dicColumnsName["ChiPhiDN"]}{sttInRang}+{dicColumnsName["VATDN"]}{sttInRang}-{dicColumnsName["DaThanhToanDN"]}{sttInRang}";
                        ///END TỔNG CHI PHÍ CÓ ĐIỀU CHỈNH
                    }
                }
                // Filled last, after all rows below this top item are added, because the span ends
                // at the current sttInRang.
                foreach (var item in dicSumColumns.Keys)
                {
                    strFormulaSum = TDKHHelper.GetFormulaSumChild(rowPar2, sttInRang - 1, dicColumnsName[item], dicColumnsName["RowCha"],isFirstEmpty:false);
                    dtrowT[item] = "SYVILIOFormula" + strFormulaSum;
                }
            }
            // Uses sttInRang after the whole tree is built, so the total-cost span covers every
            // cost row.
            foreach (var item in dicSumColumns.Keys)
            {
                strFormulaSum = TDKHHelper.GetFormulaSumChild(rowPar1, sttInRang - 1, dicColumnsName[item], dicColumnsName["RowCha"], isFirstEmpty: false);
                tongChiPhiRow[item] = "SYVILIOFormula" + strFormulaSum;
            }
            document.BeginUpdate();
            rowinserts = dtImport3.Rows.Count;
            // Same insert, import and re-read sequence as the other two sheets, done inside one
            // document update.
            wsTH_T.Rows.Insert(rangeData3.TopRowIndex + 1, rowinserts + 1, RowFormatMode.None);
            wsTH_T.Import(dtImport3, false, rangeData3.TopRowIndex, 0);
            rangeData3 = wsTH_T.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData3); 
            SpreadsheetHelper.FormatRowsInRange(rangeData3, dicColumnsName["TypeRow"], dicColumnsName["Code"], isApplyFormulaAndFormat: true);
            document.EndUpdate();
            // The summary sheet is made active before the wait form closes, so it is the sheet
            // shown when loading finishes.
            document.Worksheets.ActiveWorksheet = wsTH_T;
            WaitFormHelper.CloseWaitForm();
        }
    }
}
