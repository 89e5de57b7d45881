/*
 * Builds the cash-flow report on the "TH DÒNG TIỀN" sheet for the project chosen on the form. It
 * first checks the inputs. It then lays out one column per reporting period: day windows, half
 * months or whole months, depending on cbe_CachLocKyTH. For each period it writes a key into the
 * first sheet row and asks MyFunction.CalcKLHNBrief for work-item and group figures over that
 * period. It then loads the project's work items and builds a DataTable of nested rows: total,
 * construction, category, route, group and item. Each cell holds either a figure scaled to the
 * chosen money unit or prefixed formula text, and the table is imported into the "Data" range. The
 * row numbers inside that formula text are worked out before the import, so the table's row order
 * and the import position must agree.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Common.Enums;
using StackExchange.Profiling.Internal;
using PhanMemQuanLyThiCong.Common.ViewModel.KLHN;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_BaoCaoDongTienTheoNgayThangNam : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs in three stages that must keep this order. First come the period columns, which fix
        /// the period keys and the column letters in dicDa. Next comes the DataTable, whose formula
        /// text uses those letters and predicted row numbers. Last come the import and the
        /// formatting. Every input check returns before the first wb.BeginUpdate, so a rejected run
        /// changes nothing on the sheet.
        /// </summary>
        void Fcn_LoadData()
        {
            // With no project selected there is nothing to query. Each failed check sets
            // uc_BaoCao1's preview index back to 0 before returning.
            if (slke_ThongTinDuAn.EditValue == null)
            {
                MessageShower.ShowWarning("Vui lòng chọn dự án!", "Lưu ý");
                uc_BaoCao1.PreviewSelectedIndex = 0;
                return;
            }
            if (cbe_CachLocKyTH.SelectedIndex == 0)
            {
                // Day windows need a range of at least step + 1 days. With a step of 6 and a start
                // on the 1st, the end must be the 7th or later; an end on the 5th is rejected
                // because 1 + 6 = 7 > 5.
                if (de_NBD.DateTime.Date.AddDays((double)(se_BuocNhayNgay.Value)) > de_NKT.DateTime.Date)
                {
                    MessageShower.ShowWarning("Vui lòng chọn NGÀY KẾT THÚC phù hợp với bước nhảy!", "Lưu ý");
                    uc_BaoCao1.PreviewSelectedIndex = 0;
                    return;
                }
                // A step of 0 is turned away here. The check above only catches a step of 0 when
                // the end date lies before the start.
                if (se_BuocNhayNgay.Value == 0)
                {
                    MessageShower.ShowWarning("Vui lòng chọn BƯỚC NHẢY lớn hơn 0!", "Lưu ý");
                    uc_BaoCao1.PreviewSelectedIndex = 0;
                    return;
                }
            }
            // Half months: starting on the second half and ending on the first half of the same
            // month (and year) is rejected.
            else if (cbe_CachLocKyTH.SelectedIndex == 1 && de_ThangBD.DateTime.Month == de_ThangKT.DateTime.Month && de_ThangBD.DateTime.Year == de_ThangKT.DateTime.Year
                && cbbe_WeekBegin.SelectedIndex > cbbe_WeekEnd.SelectedIndex)
            {
                MessageShower.ShowWarning("Vui lòng chọn THÁNG KẾT THÚC hoặc TUẦN BẮT ĐẦU hoặc TUẦN KẾT THÚC phù hợp với bước nhảy!", "Lưu ý");
                uc_BaoCao1.PreviewSelectedIndex = 0;
                return;
            }
            // Both named ranges come from the template. "Data" yields the column map dicDa, and
            // the right edge of "Mau" is where period columns are placed.
            var wb = uc_BaoCao1.SpreadSheet.Document;
            var ws = wb.Worksheets["TH DÒNG TIỀN"];
            var da = ws.Range["Data"];
            var lastDa = ws.Range["Mau"];
            var dicDa = MyFunction.fcn_getDicOfColumn(da);
            // Each period is keyed by "day_month_year" of its first date, so the 5th of March of a
            // year Y gives "5_3_Y". The same string is written into the first sheet row of its
            // column, keys these dictionaries, is added to lstDayStr and later names the DataTable
            // column for that period.
            Dictionary<string, DateTime> dicDayStr = new Dictionary<string, DateTime>();
            Dictionary<string, List<KLHNBriefViewModel>> dicListKLHNBriefPTpByDay = new Dictionary<string, List<KLHNBriefViewModel>>();
            Dictionary<string, List<KLHNBriefViewModel>> dicListKLHNBriefNhomByDay = new Dictionary<string, List<KLHNBriefViewModel>>();
            // Holds the start and end date of each period. The day mode with a step below 2 fills
            // dicDayStr instead, since each of its periods is a single day.
            Dictionary<string, KeyValuePair<DateTime, DateTime>> dicDayStrInRange = new Dictionary<string, KeyValuePair<DateTime, DateTime>>();
            List<string> lstDayStr = new List<string>();
            // Inserted day and month columns get numbers in row index 8, starting at 11 and rising
            // by one per column. The column reused for the first period keeps whatever the
            // template holds there.
            int sortStt = 11;
            // Row indexes are zero-based: index 5 is sheet row 6 and index 6 is sheet row 7. That
            // is why the merges below build addresses ending in "6" and "7".
            var rRowYear = ws.Rows[0];
            var rColumSttString = ws.Rows[7];
            var rRowStrMonth = ws.Rows[6];
            var rRowYearMonthText = ws.Rows[5];
            var rRowSortStt = ws.Rows[8];
            // Column inserts and header writes are batched until the EndUpdate that follows the
            // period layout.
            wb.BeginUpdate();
            // Single quotes are doubled so that a quote inside the project code stays within the
            // SQL string literal below.
            string codeDuAn = $"{slke_ThongTinDuAn.EditValue}".Replace("'", "''");
            // Loads the project's top-level detail rows, those with no CodeCha and with a
            // CodeNhaThau. Each row is tied to a category and route either through a catalog work
            // item or directly by category; routes match when both codes are set and equal or both
            // are null. Rows come back ordered by construction, category and detail SortId, and
            // that order becomes the row order of the report.
            string sql =
               $@"SELECT COALESCE(cttk.DonVi, dmct.DonVi) AS DonVi, COALESCE(hmpt.Code,cttk.CodeHangMuc) AS CodeHangMuc,COALESCE(cttk.MaHieuCongTac, dmct.MaHieuCongTac) AS MaHieuCongTac,COALESCE(cttk.TenCongTacTrienKhai,cttk.TenCongTac, dmct.TenCongTac) AS TenCongTac,hmpt.CodePhanTuyen, hmpt.TenPhanTuyen, hmpt.SortIdPhanTuyen,cttk.*,
tp.Code AS CodeTuyenPhu, tp.Ten AS TenTuyenPhu,
ctrinh.Code AS CodeCongTrinh, ctrinh.Ten AS TenCongTrinh,ctrinh.GhiChuBoSungJson as GhiChuBoSungJsonCTR,
hmpt.Ten AS TenHangMuc, NULL AS KhoiLuongHopDongDuAn,hmpt.GhiChuBoSungJson AS GhiChuBoSungJsonHM,
Mui.Code as CodeMuiThiCong,Mui.Ten as MuiThiCong,
ddtdCT.Ten as TenDDCT,ddtdNhom.Ten as TenDDNhom,ddtdTuyen.Ten as TenDDTuyen
FROM Tbl_ThongTinDuAn da
JOIN Tbl_ThongTinCongTrinh ctrinh
ON da.Code = ctrinh.CodeDuAn AND da.Code = '{codeDuAn}'
JOIN view_HangMucWithPhanTuyen hmpt
ON hmpt.CodeCongTrinh = ctrinh.Code
LEFT JOIN Tbl_TDKH_DanhMucCongTac dmct
ON (hmpt.Code = dmct.CodeHangMuc AND ((dmct.CodePhanTuyen IS NOT NULL AND hmpt.CodePhanTuyen = dmct.CodePhanTuyen) OR (dmct.CodePhanTuyen IS NULL AND hmpt.CodePhanTuyen IS NULL)))
JOIN Tbl_TDKH_ChiTietCongTacTheoGiaiDoan cttk
ON (dmct.Code = cttk.CodeCongTac OR (cttk.CodeCongTac IS NULL AND cttk.CodeHangMuc = hmpt.Code
AND ((cttk.CodePhanTuyen IS NOT NULL AND cttk.CodePhanTuyen = hmpt.CodePhanTuyen)
 OR (cttk.CodePhanTuyen IS NULL AND hmpt.CodePhanTuyen IS NULL)))) AND cttk.CodeCha IS NULL AND cttk.CodeNhaThau IS NOT NULL
LEFT JOIN Tbl_TDKH_PhanTuyen tp
ON cttk.CodePhanTuyen = tp.Code AND tp.ParentCode IS NOT NULL
LEFT JOIN Tbl_TDKH_MuiThiCong Mui
ON cttk.CodeMuiThiCong = Mui.Code
LEFT JOIN Tbl_TDKH_NhomCongTac nhom
ON cttk.CodeNhom = nhom.Code
LEFT JOIN Tbl_TDKH_TenDienDaiTuDo ddtdNhom
ON nhom.CodeDienDai = ddtdNhom.Code 
LEFT JOIN Tbl_TDKH_TenDienDaiTuDo ddtdTuyen
ON hmpt.CodeDienDai = ddtdTuyen.Code 
LEFT JOIN Tbl_TDKH_TenDienDaiTuDo ddtdCT
ON dmct.CodeDienDai = ddtdCT.Code 
LEFT JOIN Tbl_TDKH_HaoPhiVatTu hp
ON hp.CodeCongTac = cttk.Code AND hp.LoaiVatTu = 'Nhân công'
LEFT JOIN Tbl_TDKH_NhomCongTac tgnhom
ON nhom.CodeGopCongTac = tgNhom.Code
LEFT JOIN Tbl_TDKH_TenGopPhanDoan tgpd
ON hmpt.CodeGop = tgpd.Code
LEFT JOIN view_DonViThucHien dvth
ON COALESCE(cttk.CodeNhaThau, cttk.CodeNhaThauPhu, cttk.CodeToDoi, '') = dvth.Code
GROUP BY hmpt.Code, hmpt.CodePhanTuyen, cttk.Code 
ORDER BY ctrinh.SortId, hmpt.SortId, cttk.SortId ";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            // The grouping further down unboxes IndPT and IndNhom as int, so every row must hold
            // those columns as int values after this call.
            TDKHHelper.AddIndPhanTuyenNhom(dt);
            // DBNull group codes turn into empty strings here. lstCodeCaseWork keeps one entry per
            // result row, with no de-duplication.
            var lstNhom = dt.AsEnumerable().Select(x => x["CodeNhom"].ToString()).Distinct().ToArray();
            var lstCodeCaseWork = dt.AsEnumerable().Select(x => x["Code"].ToString()).ToList();
            // Picks the divisor for the displayed money unit: 1, 100 000, 1 000 000 or 100 000 000
            // for index 0, 1, 2 or any other index. At index 2, a period sum of 3 000 000 is shown
            // as 3.
            long tyLeDonViTinh = cbe_DonViTinh.SelectedIndex == 0 ? 1 : cbe_DonViTinh.SelectedIndex == 1 ? 100000 : cbe_DonViTinh.SelectedIndex == 2 ? 1000000 : 100000000;
            string donViHienThi = cbe_DonViTinh.SelectedIndex == 0 ? "(Đvt: đồng)" : cbe_DonViTinh.SelectedIndex == 1 ? "(Đvt: trăm nghìn đồng)" : cbe_DonViTinh.SelectedIndex == 2 ? "(Đvt: triệu đồng)" : "(Đvt: trăm triệu đồng)";
            // The value column's header in sheet row 6 carries the unit label chosen above.
            rRowYearMonthText[dicDa["GiaTri"]].SetValueFromText($"Giá trị sau thuế\r\n" + donViHienThi);
            if (cbe_CachLocKyTH.SelectedIndex == 0)
            {
                // From a step of 2 upward, each window spans step + 1 days, from its start through
                // start + step. The loop advances by step + 1, so windows touch without
                // overlapping: a step of 6 from the 1st gives 1-7, then 8-14.
                if (se_BuocNhayNgay.Value >= 2)
                {
                    for (DateTime begin = de_NBD.DateTime.Date; begin <= de_NKT.DateTime.Date; begin = begin.AddDays((double)(se_BuocNhayNgay.Value + 1)))
                    {
                        lstDayStr.Add(string.Format("{0}_{1}_{2}", begin.Day, begin.Month, begin.Year));
                        // The first window uses the column already in the template, just left of
                        // Mau's right edge. Every later window inserts a new column at that edge.
                        if (begin == de_NBD.DateTime.Date)
                        {
                            if (begin.Month != begin.AddDays((double)(se_BuocNhayNgay.Value)).Month)
                            {
                                // A first period that runs into the next month is cut at the month
                                // end, as later periods are. Step 6 from 28 Jan gives 28-31 Jan; the
                                // rewind below then starts the next period on 1 Feb.
                                DateTime endOfMonth = new DateTime(begin.Year, begin.Month, 1).AddMonths(1).AddDays(-1);
                                rColumSttString[lastDa.RightColumnIndex - 1].SetValue(string.Format("{0}-{1}", begin.Day, endOfMonth.Day));
                                // The period key goes into the first sheet row of the column.
                                // There the rebuilt dicDa later finds it, for the title merges and
                                // the formulas.
                                rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                                dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, endOfMonth));
                                dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, endOfMonth.Date));
                                dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, endOfMonth.Date));
                                begin = endOfMonth.AddDays((double)(-1 * se_BuocNhayNgay.Value));
                            }
                            else
                            {
                                // A first window that stays inside one month is labelled
                                // "start-end": a step of 6 from the 3rd gives "3-9".
                                rColumSttString[lastDa.RightColumnIndex - 1].SetValue(string.Format("{0}-{1}", begin.Day, begin.AddDays((double)(se_BuocNhayNgay.Value)).Day));
                                rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                                dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, begin.AddDays((double)(se_BuocNhayNgay.Value))));
                                dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, begin.AddDays((double)(se_BuocNhayNgay.Value)).Date));
                                dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, begin.AddDays((double)(se_BuocNhayNgay.Value)).Date));
                            }
                        }
                        else if (begin.Date == de_NKT.DateTime.Date)
                        {
                            ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                            rColumSttString[lastDa.RightColumnIndex].SetValue(string.Format("{0}", begin.Day));
                            rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                            rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                            dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, de_NKT.DateTime.Date));
                            ws.Columns[lastDa.RightColumnIndex].Visible = true;
                            dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, de_NKT.DateTime.Date));
                            dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, de_NKT.DateTime.Date));
                        }
                        else
                        {
                            // The last window is cut at the end date. Step 6 with begin on the 8th
                            // and the end on the 10th gives "8-10". One that starts in an earlier
                            // month is first cut at its month end below (29 Jan to 2 Feb: 29-31, then 1-2).
                            if (begin.AddDays((double)(se_BuocNhayNgay.Value)).Date > de_NKT.DateTime.Date && begin.Month == de_NKT.DateTime.Month)
                            {
                                ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                                rColumSttString[lastDa.RightColumnIndex].SetValue(string.Format("{0}-{1}", begin.Day, de_NKT.DateTime.Day));
                                rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                                rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                                dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, de_NKT.DateTime.Date));
                                ws.Columns[lastDa.RightColumnIndex].Visible = true;
                                dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, de_NKT.DateTime.Date));
                                dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, de_NKT.DateTime.Date));
                            }
                            else
                            {
                                // A window that would run into another month is cut at the last
                                // day of the month before the one where start + step falls. The
                                // rewind to endOfMonth - step makes the loop's next start
                                // endOfMonth + 1, the 1st of that month.
                                if (begin.Month != begin.AddDays((double)(se_BuocNhayNgay.Value)).Month)
                                {
                                    var month = new DateTime(begin.AddDays((double)(se_BuocNhayNgay.Value)).Year, begin.AddDays((double)(se_BuocNhayNgay.Value)).Month, 1);
                                    var endOfMonth = month.AddDays(-1);
                                    // When the start is itself that month end, for example a
                                    // window starting on the 31st, the column covers one day and
                                    // shows that day alone.
                                    if (endOfMonth.Date == begin.Date)
                                    {
                                        ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                                        rColumSttString[lastDa.RightColumnIndex].SetValue(string.Format("{0}", begin.Day));
                                        rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                                        dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, endOfMonth));
                                        ws.Columns[lastDa.RightColumnIndex].Visible = true;
                                        rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                                        dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, endOfMonth.Date));
                                        dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, endOfMonth.Date));
                                        begin = endOfMonth.AddDays((double)(-1 * se_BuocNhayNgay.Value));
                                    }
                                    else
                                    {
                                        ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                                        rColumSttString[lastDa.RightColumnIndex].SetValue(string.Format("{0}-{1}", begin.Day, endOfMonth.Day));
                                        rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                                        dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, endOfMonth));
                                        ws.Columns[lastDa.RightColumnIndex].Visible = true;
                                        rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                                        dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, endOfMonth.Date));
                                        dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, endOfMonth.Date));
                                        begin = endOfMonth.AddDays((double)(-1 * se_BuocNhayNgay.Value));
                                    }
                                }
                                else
                                {
                                    // A window wholly inside one month and not past the end date
                                    // gets the full step + 1 days and the label "start-end".
                                    ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                                    rColumSttString[lastDa.RightColumnIndex].SetValue(string.Format("{0}-{1}", begin.Day, begin.AddDays((double)(se_BuocNhayNgay.Value)).Day));
                                    rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                                    dicDayStrInRange.Add($"{begin.Day}_{begin.Month}_{begin.Year}", new KeyValuePair<DateTime, DateTime>(begin, begin.AddDays((double)(se_BuocNhayNgay.Value))));
                                    ws.Columns[lastDa.RightColumnIndex].Visible = true;
                                    rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                                    dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, begin.AddDays((double)(se_BuocNhayNgay.Value)).Date));
                                    dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, begin.AddDays((double)(se_BuocNhayNgay.Value)).Date));
                                }
                            }
                        }
                        // Mau is read again after every pass, so the next insert uses its right
                        // edge as it now stands.
                        lastDa = ws.Range["Mau"];
                    }
                    // The column map is rebuilt only after all inserts. It now also maps each
                    // period key written to the first row onto its column letter.
                    da = ws.Range["Data"];
                    dicDa = MyFunction.fcn_getDicOfColumn(da);
                    // Year and month titles are built by grouping periods on the year, then the
                    // month, of their start date. The first and last entries of each group, in the
                    // order the periods were added from left to right, give the columns to title
                    // and merge across rows 6 and 7.
                    foreach (var yearGroup in dicDayStrInRange.GroupBy(x => x.Value.Key.Year))
                    {
                        rRowYearMonthText[dicDa[yearGroup.FirstOrDefault().Key]].SetValueFromText($"Năm {yearGroup.Key}");
                        ws.Range[dicDa[yearGroup.FirstOrDefault().Key] + "6:" + dicDa[yearGroup.LastOrDefault().Key] + "6"].Merge();
                        foreach (var monthGroup in yearGroup.GroupBy(x => x.Value.Key.Month))
                        {
                            rRowStrMonth[dicDa[monthGroup.FirstOrDefault().Key]].SetValueFromText($"Tháng {monthGroup.Key}");
                            ws.Range[dicDa[monthGroup.FirstOrDefault().Key] + "7:" + dicDa[monthGroup.LastOrDefault().Key] + "7"].Merge();
                        }
                    }
                }
                else
                {
                    // Below a step of 2, every column is a single day. The loop advances by the
                    // step itself, so a step of 1 lists each day of the range, and each day's
                    // figures are requested from that day to the same day.
                    for (DateTime begin = de_NBD.DateTime.Date; begin <= de_NKT.DateTime.Date; begin = begin.AddDays((double)(se_BuocNhayNgay.Value)))
                    {
                        lstDayStr.Add(string.Format("{0}_{1}_{2}", begin.Day, begin.Month, begin.Year));
                        if (begin == de_NBD.DateTime.Date)
                        {
                            // The label is just the day number. The first day reuses the template
                            // column and later days insert new columns.
                            rColumSttString[lastDa.RightColumnIndex - 1].SetValue(begin.Day);
                            rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                            dicDayStr.Add($"{begin.Day}_{begin.Month}_{begin.Year}", begin);
                        }
                        else
                        {
                            ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                            rColumSttString[lastDa.RightColumnIndex].SetValue(begin.Day);
                            rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                            rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{begin.Day}_{begin.Month}_{begin.Year}");
                            dicDayStr.Add($"{begin.Day}_{begin.Month}_{begin.Year}", begin);
                            ws.Columns[lastDa.RightColumnIndex].Visible = true;
                        }
                        lastDa = ws.Range["Mau"];
                        dicListKLHNBriefPTpByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, begin.Date, begin.Date));
                        dicListKLHNBriefNhomByDay.Add($"{begin.Day}_{begin.Month}_{begin.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, begin.Date, begin.Date));
                    }
                    da = ws.Range["Data"];
                    dicDa = MyFunction.fcn_getDicOfColumn(da);
                    // Titles years and months the same way as the window mode, grouping on the
                    // dates in dicDayStr.
                    foreach (var yearGroup in dicDayStr.GroupBy(x => x.Value.Year))
                    {
                        rRowYearMonthText[dicDa[yearGroup.FirstOrDefault().Key]].SetValueFromText($"Năm {yearGroup.Key}");
                        ws.Range[dicDa[yearGroup.FirstOrDefault().Key] + "6:" + dicDa[yearGroup.LastOrDefault().Key] + "6"].Merge();
                        foreach (var monthGroup in yearGroup.GroupBy(x => x.Value.Month))
                        {
                            rRowStrMonth[dicDa[monthGroup.FirstOrDefault().Key]].SetValueFromText($"Tháng {monthGroup.Key}");
                            ws.Range[dicDa[monthGroup.FirstOrDefault().Key] + "7:" + dicDa[monthGroup.LastOrDefault().Key] + "7"].Merge();
                        }
                    }
                }
            }
            else if (cbe_CachLocKyTH.SelectedIndex == 1)
            {
                // Half months: the first half covers days 1 to 14 and the second runs from the
                // 15th to the month end. For both the begin and end choices, index 0 means the
                // first half and index 1 the second.
                DateTime beginAt = new DateTime();
                DateTime endAt = new DateTime();
                int period;
                string tenNuaDauThang;
                string tenNuaCuoiThang;
                if (cbbe_WeekBegin.SelectedIndex == 0)
                {
                    beginAt = new DateTime(de_ThangBD.DateTime.Year, de_ThangBD.DateTime.Month, 1).Date;
                }
                else
                {
                    // The second half starts on the 15th, the day after the first half (1-14) ends.
                    beginAt = new DateTime(de_ThangBD.DateTime.Year, de_ThangBD.DateTime.Month, 15);
                }
                // Ending on the second half runs to the last day of the end month. Ending on the
                // first half stops on the 14th, which is the 1st plus 13 days.
                if (cbbe_WeekEnd.SelectedIndex == 1)
                {
                    var startOfNextMonth = new DateTime(de_ThangKT.DateTime.Year, de_ThangKT.DateTime.Month, 1).AddMonths(1);
                    endAt = startOfNextMonth.AddDays(-1);
                }
                else
                {
                    var startOfEndMonth = new DateTime(de_ThangKT.DateTime.Year, de_ThangKT.DateTime.Month, 1);
                    endAt = startOfEndMonth.AddDays(13);
                }
                // A first half covers i through i + 13, that is the 1st to the 14th. The loop then
                // steps by 14, which lands on the 15th.
                period = 13;
                tenNuaDauThang = "W.1-2";
                tenNuaCuoiThang = "W.3-4";
                // Start and end in the same month (and year): at most two half-month columns come
                // out.
                if (de_ThangBD.DateTime.Month == de_ThangKT.DateTime.Month && de_ThangBD.DateTime.Year == de_ThangKT.DateTime.Year)
                {
                    // Within one month, a start on the 1st makes the 1-14 column. The next pass,
                    // on the 15th, adds the column from the 15th to the month end only when the
                    // end choice is the second half. A start on the 15th makes one column; any
                    // later pass there begins on the 29th or after, where i + 13 is in the next
                    // month, so nothing is added.
                    for (var i = beginAt; i <= endAt; i = i.AddDays(period + 1))
                    {
                        if (i == beginAt)
                        {
                            lstDayStr.Add(string.Format("{0}_{1}_{2}", i.Day, i.Month, i.Year));
                            if (cbbe_WeekBegin.SelectedIndex == 0)
                            {
                                rColumSttString[lastDa.RightColumnIndex - 1].SetValue(tenNuaDauThang ?? string.Empty);
                                rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, i.AddDays(period)));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, i.AddDays(period).Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, i.AddDays(period).Date));
                            }
                            else if (cbbe_WeekBegin.SelectedIndex == 1)
                            {
                                // Finds the last day of i's month as the 1st of the following
                                // month minus one day. This gives the right result for months of
                                // 28, 29, 30 and 31 days alike.
                                var startOfNextMonth = new DateTime(i.AddMonths(1).Year, i.AddMonths(1).Month, 1);
                                var lastDayOfTheMonth = startOfNextMonth.AddDays(-1);
                                rColumSttString[lastDa.RightColumnIndex - 1].SetValue(tenNuaCuoiThang ?? string.Empty);
                                rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, lastDayOfTheMonth));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, lastDayOfTheMonth.Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, lastDayOfTheMonth.Date));
                            }
                        }
                        else
                        {
                            if (i.AddDays(period).Month == endAt.Month && cbbe_WeekEnd.SelectedIndex == 1)
                            {
                                var startOfNextMonth = new DateTime(i.AddMonths(1).Year, i.AddMonths(1).Month, 1);
                                var lastDayOfTheMonth = startOfNextMonth.AddDays(-1);
                                lstDayStr.Add(string.Format("{0}_{1}_{2}", i.Day, i.Month, i.Year));
                                ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                                rColumSttString[lastDa.RightColumnIndex].SetValue(tenNuaCuoiThang ?? string.Empty);
                                rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, lastDayOfTheMonth));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, lastDayOfTheMonth.Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, lastDayOfTheMonth.Date));
                                ws.Columns[lastDa.RightColumnIndex].Visible = true;
                            }
                        }
                    }
                }
                else
                {
                    // Across months the loop alternates. A first half (i to i + 13) moves i on to
                    // the 15th. A second half runs to the month end and rewinds i to month end
                    // minus 13, so the next step of 14 lands on the 1st of the next month.
                    // Starting on the 1st of January and ending on the second half of February
                    // gives four columns: 1-14, 15-31, 1-14 and 15 to February's end.
                    for (var i = beginAt; i <= endAt; i = i.AddDays(period + 1))
                    {
                        lstDayStr.Add(string.Format("{0}_{1}_{2}", i.Day, i.Month, i.Year));
                        if (i == beginAt)
                        {
                            if (cbbe_WeekBegin.SelectedIndex == 0)
                            {
                                rColumSttString[lastDa.RightColumnIndex - 1].SetValue(tenNuaDauThang ?? string.Empty);
                                rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, i.AddDays(period)));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, i.AddDays(period).Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, i.AddDays(period).Date));
                            }
                            else if (cbbe_WeekBegin.SelectedIndex == 1)
                            {
                                var startOfNextMonth = new DateTime(i.AddMonths(1).Year, i.AddMonths(1).Month, 1);
                                var lastDayOfTheMonth = startOfNextMonth.AddDays(-1);
                                rColumSttString[lastDa.RightColumnIndex - 1].SetValue(tenNuaCuoiThang ?? string.Empty);
                                rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, lastDayOfTheMonth));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, lastDayOfTheMonth.Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, lastDayOfTheMonth.Date));
                                i = lastDayOfTheMonth.AddDays(-(period));
                            }
                        }
                        else
                        {
                            lstDayStr.Add(string.Format("{0}_{1}_{2}", i.Day, i.Month, i.Year));
                            ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                            // After the first pass, i is only ever a 1st or a 15th, so this test
                            // separates the two halves.
                            if (i.Day >= 14)
                            {
                                rColumSttString[lastDa.RightColumnIndex].SetValue(tenNuaCuoiThang ?? string.Empty);
                                var startOfNextMonth = new DateTime(i.AddMonths(1).Year, i.AddMonths(1).Month, 1);
                                var lastDayOfTheMonth = startOfNextMonth.AddDays(-1);
                                rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, lastDayOfTheMonth));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, lastDayOfTheMonth.Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, lastDayOfTheMonth.Date));
                                i = lastDayOfTheMonth.AddDays(-(period));
                                ws.Columns[lastDa.RightColumnIndex].Visible = true;
                            }
                            else
                            {
                                rColumSttString[lastDa.RightColumnIndex].SetValue(tenNuaDauThang ?? string.Empty);
                                rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                                dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, i.AddDays(period)));
                                dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, i.AddDays(period).Date));
                                dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, i.AddDays(period).Date));
                                ws.Columns[lastDa.RightColumnIndex].Visible = true;
                            }
                        }
                        lastDa = ws.Range["Mau"];
                    }
                }
                da = ws.Range["Data"];
                dicDa = MyFunction.fcn_getDicOfColumn(da);
                foreach (var yearGroup in dicDayStrInRange.GroupBy(x => x.Value.Key.Year))
                {
                    rRowYearMonthText[dicDa[yearGroup.FirstOrDefault().Key]].SetValueFromText($"Năm {yearGroup.Key}");
                    ws.Range[dicDa[yearGroup.FirstOrDefault().Key] + "6:" + dicDa[yearGroup.LastOrDefault().Key] + "6"].Merge();
                    foreach (var monthGroup in yearGroup.GroupBy(x => x.Value.Key.Month))
                    {
                        rRowStrMonth[dicDa[monthGroup.FirstOrDefault().Key]].SetValueFromText($"Tháng {monthGroup.Key}");
                        ws.Range[dicDa[monthGroup.FirstOrDefault().Key] + "7:" + dicDa[monthGroup.LastOrDefault().Key] + "7"].Merge();
                    }
                }
            }
            else
            {
                var startOfMonth = new DateTime(de_ThangBD.DateTime.Year, de_ThangBD.DateTime.Month, 1).Date;
                var endOfMonth = new DateTime(de_ThangKT.DateTime.Year, de_ThangKT.DateTime.Month, 1).AddMonths(1).AddDays(-1);
                // Whole months, one column per month, from the 1st of the start month to the last
                // day of the end month. Every label in the day-label row, index 7, would read 1,
                // and that row is hidden here.
                rColumSttString.Visible = false;
                for (var i = startOfMonth; i <= endOfMonth; i = i.AddMonths(1))
                {
                    lstDayStr.Add(string.Format("{0}_{1}_{2}", i.Day, i.Month, i.Year));
                    // i is always a 1st here, so adding one month and taking away one day gives
                    // the last day of i's month.
                    var startOfNextMonth = i.AddMonths(1);
                    var lastDayOfTheMonth = startOfNextMonth.AddDays(-1);
                    if (i == startOfMonth)
                    {
                        rColumSttString[lastDa.RightColumnIndex - 1].SetValue(i.Day);
                        rRowYear[lastDa.RightColumnIndex - 1].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                        dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, lastDayOfTheMonth));
                    }
                    else
                    {
                        ws.Columns.Insert(lastDa.RightColumnIndex, 1, ColumnFormatMode.FormatAsNext);
                        rColumSttString[lastDa.RightColumnIndex].SetValue(i.Day);
                        rRowSortStt[lastDa.RightColumnIndex].SetValue(sortStt++);
                        rRowYear[lastDa.RightColumnIndex].SetValueFromText($"{i.Day}_{i.Month}_{i.Year}");
                        dicDayStrInRange.Add($"{i.Day}_{i.Month}_{i.Year}", new KeyValuePair<DateTime, DateTime>(i, lastDayOfTheMonth));
                        ws.Columns[lastDa.RightColumnIndex].Visible = true;
                    }
                    lastDa = ws.Range["Mau"];
                    dicListKLHNBriefPTpByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.CongTac, lstCodeCaseWork, i.Date, lastDayOfTheMonth.Date));
                    dicListKLHNBriefNhomByDay.Add($"{i.Day}_{i.Month}_{i.Year}", MyFunction.CalcKLHNBrief(TypeKLHN.Nhom, lstNhom, i.Date, lastDayOfTheMonth.Date));
                }
                da = ws.Range["Data"];
                dicDa = MyFunction.fcn_getDicOfColumn(da);
                foreach (var yearGroup in dicDayStrInRange.GroupBy(x => x.Value.Key.Year))
                {
                    rRowYearMonthText[dicDa[yearGroup.FirstOrDefault().Key]].SetValueFromText($"Năm {yearGroup.Key}");
                    ws.Range[dicDa[yearGroup.FirstOrDefault().Key] + "6:" + dicDa[yearGroup.LastOrDefault().Key] + "6"].Merge();
                    foreach (var monthGroup in yearGroup.GroupBy(x => x.Value.Key.Month))
                    {
                        rRowStrMonth[dicDa[monthGroup.FirstOrDefault().Key]].SetValueFromText($"Tháng {monthGroup.Key}");
                        ws.Range[dicDa[monthGroup.FirstOrDefault().Key] + "7:" + dicDa[monthGroup.LastOrDefault().Key] + "7"].Merge();
                    }
                }
            }
            // Ends the header batch before the long data pass. The wait form opened next stays up
            // until the last line of the method.
            wb.EndUpdate();
            WaitFormHelper.ShowWaitForm("Đang tải dữ liệu, Vui lòng chờ!!!!!", "Vui lòng chờ");
            da = ws.Range["Data"];
            DataTable oneRowDataTable = new DataTable();
            // Adds one table column per entry of dicDa, in its enumeration order. Import writes
            // the columns side by side from column A, so each value lands in the sheet column at
            // its position in this order.
            foreach (var item in dicDa)
            {
                oneRowDataTable.Columns.Add(item.Key, typeof(object));
            }
            // Formula cells are held in the table as text with this prefix, and dates with
            // "SYVILIODate". Their addresses come from dicDa and begR at build time, so they only
            // point at the right cells if the import lands exactly where begR predicts.
            string prefixFormula = "SYVILIOFormula";
            // Grouping keeps the SQL order, because GroupBy yields groups in order of first
            // appearance and keeps rows in their original order within each group.
            var groupDTCtr = dt.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
            int begR = da.TopRowIndex;
            int stt1 = 0;
            // Fetches the group records for every code in lstNhom. Group rows take their name,
            // unit, code mark, plan quantity and dates from these records.
            sql = "SELECT * FROM Tbl_TDKH_NhomCongTac WHERE Code IN (" + MyFunction.fcn_Array2listQueryCondition(lstNhom) + ")";
            var dtAllNhom = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            string minDate = string.Empty; string maxDate = string.Empty;
            string FormulaChild = string.Empty;
            //Tong tien do
            DataRow r0 = oneRowDataTable.NewRow();
            oneRowDataTable.Rows.Add(r0);
            r0["TenCongTac"] = "TỔNG TIẾN ĐỘ";
            r0["TypeRow"] = "SUMTT";
            // Row arithmetic: the k-th table row lands on zero-based sheet row TopRowIndex + k -
            // 1, which is sheet row TopRowIndex + k. So reading TopRowIndex + Rows.Count right
            // after an add gives that row's own sheet row number. With Data starting at zero-based
            // row 9, the total row becomes sheet row 10.
            int begRSum = begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
            // With automatic spacing, an empty row follows every heading and item row. These blank
            // rows take up sheet rows too, which is why begR is always recomputed from Rows.Count
            // and never counted by hand.
            if (ce_TuDongCachDong.Checked)
            {
                DataRow r1 = oneRowDataTable.NewRow();
                oneRowDataTable.Rows.Add(r1);
            }
            foreach (var groupCTDT in groupDTCtr)
            {
                DataRow ctrCVCha = oneRowDataTable.NewRow();
                oneRowDataTable.Rows.Add(ctrCVCha);
                var fi = groupCTDT.FirstOrDefault();
                ctrCVCha["TenCongTac"] = $"{fi["TenCongTrinh"]}".ToUpper();
                ctrCVCha["TypeRow"] = "CTR";
                ctrCVCha["Code"] = groupCTDT.Key;
                ctrCVCha["Stt"] = (++stt1);
                // RowCha holds a formula that returns the parent's sheet row, here the row of the
                // total. GetFormulaSumChild is given this column when parent sums are built.
                ctrCVCha["RowCha"] = prefixFormula + "ROW(A" + begRSum + ")";
                ctrCVCha["MaHieuCongTac"] = "CTR";
                // Like begRSum, this is the construction row's own sheet row. It is the top of the
                // span that the row's dates and sums cover later.
                int begRCtr = begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                var dicHM = groupCTDT.GroupBy(x => x["CodeHangMuc"]);
                int stt2 = 0;
                if (ce_TuDongCachDong.Checked)
                {
                    DataRow r1 = oneRowDataTable.NewRow();
                    oneRowDataTable.Rows.Add(r1);
                }
                foreach (var groupHM in dicHM)
                {
                    DataRow hmCVCha = oneRowDataTable.NewRow();
                    oneRowDataTable.Rows.Add(hmCVCha);
                    var infoHM = groupHM.First();
                    hmCVCha["TenCongTac"] = $"{infoHM["TenHangMuc"]}".ToUpper();
                    hmCVCha["MaHieuCongTac"] = "HM";
                    hmCVCha["TypeRow"] = "HM";
                    hmCVCha["RowCha"] = prefixFormula + "ROW(A" + begRCtr + ")";
                    hmCVCha["Code"] = groupHM.Key;
                    hmCVCha["Stt"] = $"{stt1}.{++stt2}";
                    int begRHM = begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                    // Routes are taken in IndPT order. An empty CodePhanTuyen means no route row
                    // is made, and the groups and items then sit directly under the category.
                    var dicPt = groupHM.GroupBy(x => (int)x["IndPT"]).OrderBy(x => x.Key);
                    if (ce_TuDongCachDong.Checked)
                    {
                        DataRow r1 = oneRowDataTable.NewRow();
                        oneRowDataTable.Rows.Add(r1);
                    }
                    foreach (var ptGr in dicPt)
                    {
                        var infoPt = ptGr.First();
                        var codePt = infoPt["CodePhanTuyen"].ToString();
                        bool hasPhanTuyen = codePt.HasValue();
                        int? begRPt = null;
                        DataRow rtt = null;
                        // A route gets an opening heading row here and a closing "HT*T" row after
                        // its groups. The heading's dates and sums are filled only once that
                        // closing row exists.
                        if (hasPhanTuyen)
                        {
                            rtt = oneRowDataTable.NewRow();
                            oneRowDataTable.Rows.Add(rtt);
                            begRPt = begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                            rtt["Code"] = codePt;
                            rtt["MaHieuCongTac"] = "*T";
                            rtt["TenCongTac"] = infoPt["TenPhanTuyen"];
                            rtt["TypeRow"] = "PhanTuyen";
                            rtt["RowCha"] = prefixFormula + "ROW(A" + begRHM + ")";
                            if (ce_TuDongCachDong.Checked)
                            {
                                DataRow r1 = oneRowDataTable.NewRow();
                                oneRowDataTable.Rows.Add(r1);
                            }
                        }
                        // Rows with a sub-route (CodeTuyenPhu set) are left out of these groups.
                        // The remaining rows are grouped by IndNhom, in ascending order.
                        var dicPtNhom = ptGr.Where(x => x["CodeTuyenPhu"] is DBNull).GroupBy(x => (int)x["IndNhom"]).OrderBy(x => x.Key);
                        foreach (var ptGroup in dicPtNhom)
                        {
                            var ctac = ptGroup.First();
                            // A null or empty CodeNhom means the items sit directly under the
                            // route or category, with no group heading row.
                            var codeNhom = ctac["CodeNhom"] == DBNull.Value ? null : $"{ctac["CodeNhom"]}";
                            //Cv nhom
                            DataRow ptCVCha = null;
                            DataRow ctqcCVCha = null;
                            int? begRHMHNhom = null;
                            if (!string.IsNullOrEmpty(codeNhom))
                            {
                                // Single requires exactly one record with this code in dtAllNhom
                                // and throws if there are none or several.
                                ptCVCha = dtAllNhom.AsEnumerable().Single(x => x["Code"].ToString() == codeNhom);
                                ctqcCVCha = oneRowDataTable.NewRow();
                                oneRowDataTable.Rows.Add(ctqcCVCha);
                                begRHMHNhom = begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                                ctqcCVCha["TenCongTac"] = ptCVCha["Ten"].ToString().ToUpper();
                                ctqcCVCha["DonVi"] = ptCVCha["DonVi"];
                                ctqcCVCha["Code"] = codeNhom;
                                ctqcCVCha["MaHieuCongTac"] = ptCVCha["MaHieu"] is DBNull ? "*" : ptCVCha["MaHieu"];
                                // The parent is the route row when there is one, otherwise the
                                // category row.
                                ctqcCVCha["RowCha"] = prefixFormula + "ROW(A" + (begRPt ?? begRHM) + ")";
                                ctqcCVCha["TypeRow"] = "Nhom";
                                // A group with a plan quantity gets its own period figures from
                                // the group results of CalcKLHNBrief. A group without one has its
                                // period cells filled later as sums over its item rows.
                                if (ptCVCha["KhoiLuongKeHoach"] is not DBNull)
                                {
                                    foreach (var item in lstDayStr)
                                    {
                                        var lstKLHN = dicListKLHNBriefNhomByDay[item].Where(x => x.ParentCode == codeNhom).ToList();
                                        if (lstKLHN.Any())
                                        {
                                            // Sums TTKHInRange over the results whose ParentCode
                                            // is this group and divides by the unit. Periods with
                                            // no matching result stay empty.
                                            ctqcCVCha[item] = lstKLHN.Sum(x => x.TTKHInRange) / tyLeDonViTinh;
                                        }
                                    }
                                }
                                if (ce_TuDongCachDong.Checked)
                                {
                                    DataRow r1 = oneRowDataTable.NewRow();
                                    oneRowDataTable.Rows.Add(r1);
                                }
                            }
                            //Chi tiết công tác / Tuyến phụ nếu có
                            int ctqc = 0;
                            var lstTp = ptGroup.OrderBy(x => x["CustomOrder"]).ToArray();

                            // Items are taken in CustomOrder. The third part of Stt counts up in
                            // that order.
                            for (int j = 0; j < lstTp.Length; j++)
                            {

                                var ctac2 = lstTp[j];
                                var stt = $"{stt1}.{stt2}.{++ctqc}";
                                // The progress text shows each item's Stt and name while the table
                                // is built.
                                WaitFormHelper.ShowWaitForm($"{stt}: {ctac2["TenCongTac"]}", "Đang tổng hợp dữ liệu");
                                // Only rows that have a Code become item rows.
                                if (ctac2["Code"] is not DBNull)
                                {
                                    DataRow ctqcCTCha = oneRowDataTable.NewRow();
                                    oneRowDataTable.Rows.Add(ctqcCTCha);
                                    begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                                    ctqcCTCha["Stt"] = stt;
                                    ctqcCTCha["Code"] = ctac2["Code"];
                                    // The parent is the nearest heading present: the group first,
                                    // then the route, then the category.
                                    ctqcCTCha["RowCha"] = prefixFormula + "ROW(A" + (begRHMHNhom ?? begRPt ?? begRHM) + ")";
                                    ctqcCTCha["TypeRow"] = "CVCha";
                                    ctqcCTCha["MaHieuCongTac"] = ctac2["MaHieuCongTac"];
                                    ctqcCTCha["TenCongTac"] = ctac2["TenCongTac"];
                                    ctqcCTCha["DonVi"] = ctac2["DonVi"];
                                    // Dates carry the date prefix, and SoNgay becomes end minus
                                    // start plus one on the same row. An item that starts and ends
                                    // on the same day therefore counts as 1 day.
                                    ctqcCTCha["KhoiLuong"] = ctac2["KhoiLuongHopDongChiTiet"];
                                    ctqcCTCha["NgayBatDau"] = $"{"SYVILIODate"}{ctac2["NgayBatDau"]}";
                                    ctqcCTCha["NgayKetThuc"] = $"{"SYVILIODate"}{ctac2["NgayKetThuc"]}";
                                    ctqcCTCha["SoNgay"] = $"{prefixFormula}{dicDa["NgayKetThuc"]}{begR}-{dicDa["NgayBatDau"]}{begR}+1";
                                    // GiaTri sums the row from the first to the last period
                                    // column. lstDayStr's first and last keys are the leftmost and
                                    // rightmost period columns, because the columns were added
                                    // from left to right.
                                    ctqcCTCha["GiaTri"] = $"{prefixFormula}=SUM({dicDa[lstDayStr.FirstOrDefault()]}{begR}:{dicDa[lstDayStr.LastOrDefault()]}{begR})";
                                    foreach (var item in lstDayStr)
                                    {
                                        // Gets the item's figure for each period by summing
                                        // TTKHInRange over the results whose ParentCode is the
                                        // item's Code, divided by the unit.
                                        var lstKLHN = dicListKLHNBriefPTpByDay[item].Where(x => x.ParentCode == ctac2["Code"].ToString()).ToList();
                                        if (lstKLHN.Any())
                                        {
                                            ctqcCTCha[item] = lstKLHN.Sum(x => x.TTKHInRange) / tyLeDonViTinh;
                                        }
                                    }
                                    if (ce_TuDongCachDong.Checked)
                                    {
                                        DataRow r1 = oneRowDataTable.NewRow();
                                        oneRowDataTable.Rows.Add(r1);
                                    }
                                }
                            }
                            // Closes a group. Here begR is the sheet row of the last row added so
                            // far. Without a plan quantity, the group's dates become min/max
                            // formulas and its period cells become sum formulas, both over rows
                            // from its own row to begR - 1. With a plan quantity, dates come from
                            // the group record and the period values set earlier are kept.
                            if (!string.IsNullOrEmpty(codeNhom))
                            {
                                begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                                if (ptCVCha["KhoiLuongKeHoach"] is DBNull)
                                {
                                    TDKHHelper.GetFormulaMimMaxDate(begRHMHNhom.GetValueOrDefault(), begR - 1, dicDa["NgayBatDau"], dicDa["NgayKetThuc"], out minDate, out maxDate);
                                    ctqcCVCha["NgayBatDau"] = prefixFormula + minDate;
                                    ctqcCVCha["NgayKetThuc"] = prefixFormula + maxDate;

                                    foreach (var state in lstDayStr)
                                    {
                                        FormulaChild = TDKHHelper.GetFormulaSumChild(begRHMHNhom.GetValueOrDefault(), begR - 1, dicDa[state], dicDa["RowCha"], null, null, false);
                                        ctqcCVCha[state] = prefixFormula + FormulaChild;
                                    }
                                }
                                else
                                {
                                    ctqcCVCha["NgayBatDau"] = $"{"SYVILIODate"}{ptCVCha["NgayBatDau"]}";
                                    ctqcCVCha["NgayKetThuc"] = $"{"SYVILIODate"}{ptCVCha["NgayKetThuc"]}";
                                }
                                // The group's day count subtracts its start cell from its end cell
                                // on its own row and adds one.
                                ctqcCVCha["SoNgay"] = $"{prefixFormula}{dicDa["NgayKetThuc"]}{begRHMHNhom}-{dicDa["NgayBatDau"]}{begRHMHNhom}+1";
                            }
                        }
                        //Ket thuc phan tuyen
                        if (hasPhanTuyen)
                        {
                            DataRow r1 = oneRowDataTable.NewRow();
                            oneRowDataTable.Rows.Add(r1);
                            r1["MaHieuCongTac"] = "HT*T";
                            r1["TenCongTac"] = $"Hoàn thành {infoPt["TenPhanTuyen"]}".ToUpper();
                            r1["TypeRow"] = "HTPhanTuyen";
                            r1["RowCha"] = prefixFormula + "ROW(A" + begRPt + ")";
                            begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                            TDKHHelper.GetFormulaMimMaxDate(begRPt.GetValueOrDefault(), begR - 1, dicDa["NgayBatDau"], dicDa["NgayKetThuc"], out minDate, out maxDate);
                            rtt["NgayBatDau"] = prefixFormula + minDate;
                            rtt["NgayKetThuc"] = prefixFormula + maxDate;
                            rtt["SoNgay"] = $"{prefixFormula}{dicDa["NgayKetThuc"]}{begRPt}-{dicDa["NgayBatDau"]}{begRPt}+1";
                            if (ce_TuDongCachDong.Checked)
                            {
                                DataRow r11 = oneRowDataTable.NewRow();
                                oneRowDataTable.Rows.Add(r11);
                            }
                            foreach (var item in lstDayStr)
                            {
                                FormulaChild = TDKHHelper.GetFormulaSumChild(begRPt.GetValueOrDefault(), begR - 1, dicDa[item], dicDa["RowCha"], null, null, false);
                                rtt[item] = prefixFormula + FormulaChild;
                            }
                        }
                    }
                    // Category totals: dates and per-period sums cover rows from the category row
                    // to begR - 1, where begR is again the sheet row of the last row added.
                    begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                    TDKHHelper.GetFormulaMimMaxDate(begRHM, begR - 1, dicDa["NgayBatDau"], dicDa["NgayKetThuc"], out minDate, out maxDate);
                    hmCVCha["NgayBatDau"] = prefixFormula + minDate;
                    hmCVCha["NgayKetThuc"] = prefixFormula + maxDate;
                    hmCVCha["SoNgay"] = $"{prefixFormula}{dicDa["NgayKetThuc"]}{begRHM}-{dicDa["NgayBatDau"]}{begRHM}+1";
                    foreach (var item in lstDayStr)
                    {
                        FormulaChild = TDKHHelper.GetFormulaSumChild(begRHM, begR - 1, dicDa[item], dicDa["RowCha"], null, null, false);
                        hmCVCha[item] = prefixFormula + FormulaChild;
                    }
                }
                // Construction totals are built the same way, from the construction row to begR -
                // 1.
                begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
                TDKHHelper.GetFormulaMimMaxDate(begRCtr, begR - 1, dicDa["NgayBatDau"], dicDa["NgayKetThuc"], out minDate, out maxDate);
                ctrCVCha["NgayBatDau"] = prefixFormula + minDate;
                ctrCVCha["NgayKetThuc"] = prefixFormula + maxDate;
                ctrCVCha["SoNgay"] = $"{prefixFormula}{dicDa["NgayKetThuc"]}{begRCtr}-{dicDa["NgayBatDau"]}{begRCtr}+1";
                foreach (var item in lstDayStr)
                {
                    FormulaChild = TDKHHelper.GetFormulaSumChild(begRCtr, begR - 1, dicDa[item], dicDa["RowCha"], null, null, false);
                    ctrCVCha[item] = prefixFormula + FormulaChild;
                }
            }
            // Grand totals run from the total row to begR - 1, taken after every construction has
            // been added.
            begR = da.TopRowIndex + oneRowDataTable.Rows.Count;
            TDKHHelper.GetFormulaMimMaxDate(begRSum, begR - 1, dicDa["NgayBatDau"], dicDa["NgayKetThuc"], out minDate, out maxDate);
            r0["NgayBatDau"] = prefixFormula + minDate;
            r0["NgayKetThuc"] = prefixFormula + maxDate;
            r0["SoNgay"] = $"{prefixFormula}{dicDa["NgayKetThuc"]}{begRSum}-{dicDa["NgayBatDau"]}{begRSum}+1";
            foreach (var item in lstDayStr)
            {
                FormulaChild = TDKHHelper.GetFormulaSumChild(begRSum, begR - 1, dicDa[item], dicDa["RowCha"], null, null, false);
                r0[item] = prefixFormula + FormulaChild;
            }
            // Second batch. Rows for the whole table plus one are inserted under Data's top row.
            // The table is then imported at Data's top row and column A, with no header row, which
            // is exactly the position every begR above assumed.
            wb.BeginUpdate();
            #region Insert DataTable

            var countCell = oneRowDataTable.Rows.Count;
            ws.Rows.Insert(da.TopRowIndex + 1, countCell + 1, RowFormatMode.FormatAsNext);
            ws.Import(oneRowDataTable, false, da.TopRowIndex, 0);
            #endregion
            // Data is read again after the insert. Its prefixed formula and date text is then
            // handled, and rows are formatted using their TypeRow, RowCha, Code and MaHieuCongTac
            // columns.
            da = ws.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(da);
            SpreadsheetHelper.FormatRowsInRange(da, dicDa["TypeRow"], dicDa["RowCha"], dicDa["Code"], null, dicDa["MaHieuCongTac"], null, true, null, null, null, null, null, true, true, null, null);
            // Writes the project name and address into A3 and A4. Rows[0] requires the project
            // code to exist in Tbl_ThongTinDuAn.
            sql =
    $@"SELECT NT.* FROM Tbl_ThongTinDuAn NT " +
$@"WHERE NT.Code='{codeDuAn}' ";
            var dtNha = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            ws.Rows[2]["A"].SetValueFromText($"Dự án: {dtNha.Rows[0]["TenDuAn"]}");
            ws.Rows[3]["A"].SetValueFromText($"Địa điểm: {dtNha.Rows[0]["DiaChi"]}");
            wb.EndUpdate();
            // Closes the wait form that opened before the data pass and showed each item's
            // progress.
            WaitFormHelper.CloseWaitForm();
        }
    }
}
