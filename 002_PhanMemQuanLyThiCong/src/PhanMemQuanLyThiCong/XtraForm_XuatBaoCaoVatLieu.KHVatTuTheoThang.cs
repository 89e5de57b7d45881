/*
 * Builds a monthly material plan report in the first worksheet of the report spreadsheet. Project,
 * work, item and material rows that have a contractor are loaded first. The KL and TT ranges then
 * get one new column per month, and per-material figures are fetched for each month, for the
 * previous calendar year and as a running total up to the begin date. The rows are built as a
 * project, material type, work, item, material tree in a DataTable, with each child's RowCha
 * pointing at its parent row. The table is imported into the Data range, its formula text is
 * converted, and the yearly headers are merged.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using StackExchange.Profiling.Internal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Needs the named ranges Data, KL and TT on the first worksheet. If the end month is
        /// before the start month, it warns and returns before changing the sheet; the wait form is
        /// closed on that path too.
        /// </summary>
        void Fcn_LoadKHVatTuTheoThang()
        {
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            var workBook = uc_BaoCao1.SpreadSheet.Document;
            Worksheet sheet = workBook.Worksheets[0];
            var dataRange = sheet.Range["Data"];
            var KLRange = sheet.Range["KL"];
            var TTRange = sheet.Range["TT"];
            // A null code means all projects, so no WHERE clause is added to the query.
            string CodeDuAn = ce_AllDuAn.Checked ? null : slke_ThongTinDuAn.EditValue.ToString();
            // The project code is placed in the SQL text with single quotes doubled. The LEFT
            // JOINs keep projects, works and items that have no matching material, and the ORDER
            // BY fixes the order that the grouping below later keeps.
            var qr_Vattu = @"SELECT DA.TenDuAn,DA.MaDuAn,DA.Code as CodeDuAn,  VT.*,HM.Ten as TenHangMuc,CTR.Ten as TenCongTrinh,CTR.Code as CodeCongTrinh  FROM Tbl_ThongTinDuAn DA LEFT JOIN Tbl_ThongTinCongTrinh CTR ON CTR.CodeDuAn=DA.Code  LEFT JOIN Tbl_ThongTinHangMuc HM ON HM.CodeCongTrinh=CTR.Code  LEFT JOIN Tbl_TDKH_KHVT_VatTu VT ON HM.Code=VT.CodeHangMuc AND VT.CodeNhaThau IS NOT NULL " + (CodeDuAn.HasValue() ? $" WHERE DA.Code='{CodeDuAn.Replace("'", "''")}'" : "") + " ORDER BY CTR.SortId,HM.SortId,VT.SortId";
            var dt_VatTu = DataProvider.InstanceTHDA.ExecuteQuery(qr_Vattu);
            // The "previous year" comes from de_Nam and not from the month range. For example,
            // de_Nam 2024 gives the window 2023-01-01 to 2023-12-31.
            int KHNamCu = de_Nam.DateTime.Year - 1;
            // These columns get aggregate formulas on every parent row. A TT_m_yyyy name is added
            // here for each month column.
            var lstThonKeCuoiKy = new List<string>() { "TTHopDong", "TTLKDaCapDenNay", "TTConLai", "TTDaCapNamCu" };
            var CodeVTs = dt_VatTu.AsEnumerable().Select(x => x["Code"].ToString()).Distinct().ToArray();
            var dateToCalcKLHN = new DateTime(KHNamCu, 12, 31);
            var dateFromCalcKLHN = new DateTime(KHNamCu, 1, 1);
            var lstKLKHBrief = new List<Common.ViewModel.KLHN.KLHNBriefViewModel>();
            var lstLKDaCapDenNay = new List<Common.ViewModel.KLHN.KLHNBriefViewModel>();
            Dictionary<DateTime, List<Common.ViewModel.KLHN.KLHNBriefViewModel>> kvlHangThangTrongNamKHTH = new Dictionary<DateTime, List<Common.ViewModel.KLHN.KLHNBriefViewModel>>();
            // Both bounds are moved to the first of the month, so the AddMonths loop lands on
            // month starts and includes the end month.
            var ngayBDKHTH = new DateTime(de_ThangBD.DateTime.Year,de_ThangBD.DateTime.Month,1);
            var ngayKTKHTH = new DateTime(de_ThangKT.DateTime.Year,de_ThangKT.DateTime.Month,1);
            if (DateTime.Compare(ngayKTKHTH, ngayBDKHTH) >= 0)
            {
                lstKLKHBrief = MyFunction.CalcKLHNBrief(TypeKLHN.VatLieu, CodeVTs, dateFromCalcKLHN.Date, dateToCalcKLHN.Date);
                // A null start with de_begin as the end gives the running total up to that date.
                // Its LuyKeKLKHLastDate fills LKDaCapDenNay.
                lstLKDaCapDenNay = MyFunction.CalcKLHNBrief(Common.Enums.TypeKLHN.VatLieu, CodeVTs, null, de_begin.DateTime.Date);
                workBook.BeginUpdate();
                // March to May 2024 gives three passes, which add the columns KL_3_2024 to
                // KL_5_2024 and TT_3_2024 to TT_5_2024.
                for (DateTime sDate = ngayBDKHTH.Date; sDate <= ngayKTKHTH.Date; sDate = sDate.AddMonths(1))
                {
                    // The range is read again on each pass so that its bounds include columns
                    // inserted on earlier passes.
                    KLRange = sheet.Range["KL"];
                    sheet.Columns.Insert(KLRange.RightColumnIndex, 1, ColumnFormatMode.None);
                    sheet.Columns[KLRange.RightColumnIndex].Visible = true;
                    // Row index 4 holds the visible header. Row index 0 holds the name that the
                    // later lookups in dicColumnNameBinding use as a key.
                    sheet.Rows[4][KLRange.RightColumnIndex].SetValueFromText($"KH tháng {sDate.Month}");
                    sheet.Rows[0][KLRange.RightColumnIndex].SetValueFromText($"KL_{sDate.Month}_{sDate.Year}");

                    TTRange = sheet.Range["TT"];
                    sheet.Columns.Insert(TTRange.RightColumnIndex, 1, ColumnFormatMode.None);
                    sheet.Columns[TTRange.RightColumnIndex].Visible = true;
                    sheet.Rows[4][TTRange.RightColumnIndex].SetValueFromText($"KH tháng {sDate.Month}");
                    sheet.Rows[0][TTRange.RightColumnIndex].SetValueFromText($"TT_{sDate.Month}_{sDate.Year}");
                    lstThonKeCuoiKy.Add($"TT_{sDate.Month}_{sDate.Year}");
                    // The window is the month of sDate, in the year of sDate.
                    var sDateCheckRange = new DateTime(sDate.Year, sDate.Month, 1);
                    var eDateCheckRange = sDateCheckRange.AddMonths(1).AddDays(-1);
                    // The window for April 2024 is 2024-04-01 to 2024-04-30. The result is keyed
                    // by sDate, which the material loop below uses again for its lookups.
                    kvlHangThangTrongNamKHTH.Add(sDate, MyFunction.CalcKLHNBrief(TypeKLHN.VatLieu, CodeVTs, sDateCheckRange.Date, eDateCheckRange.Date));
                }
                workBook.EndUpdate();
            }
            else
            {
                MessageShower.ShowWarning("Vui lòng chọn Tháng kết thúc lớn hơn hoặc bằng Tháng bắt đầu!!!!!!");
                WaitFormHelper.CloseWaitForm();
                return;
            }
            // The Data range is read again because of the columns inserted above. The binding map
            // is built only after that.
            dataRange = sheet.Range["Data"];
            var starting = dataRange.TopRowIndex + 1;
            var LoaiRowIndex = starting;
            var LoaiRowCha = starting + 1;
            DataTable dataTbl = new DataTable();
            // Each map key becomes a DataTable column, so a row written by name lands in the sheet
            // column bound to that name.
            var dicColumnNameBinding = MyFunction.fcn_getDicOfColumn(dataRange, 0);
            const string SYVILIOFormula = "SYVILIOFormula";
            string addr = string.Empty;
            foreach (var pair in dicColumnNameBinding)
            {
                dataTbl.Columns.Add(pair.Key, typeof(Object));
            }
            var lstDuAn = dt_VatTu.AsEnumerable().GroupBy(x => x["CodeDuAn"]);
            int lstDuAnID = 1;
            foreach (var DuAn in lstDuAn)
            {
                var DuAnRow = dataTbl.NewRow();
                dataTbl.Rows.Add(DuAnRow);
                // Row numbers here are 1-based sheet rows of the row just added. With a Data top
                // row index of 5, the first table row is imported at index 6, which is sheet row
                // 7, or 5 + 1 + 1.
                var DuAnRowIndex = LoaiRowCha = starting = dataRange.TopRowIndex + 1 + dataTbl.Rows.Count;
                int RowIndex;
                DuAnRow["Stt"] = lstDuAnID++;
                DuAnRow["TenCongTac"] = DuAn.FirstOrDefault()["TenDuAn"];
                DuAnRow["TypeRow"] = nameof(Common.Enums.RowTypeEnum.Tong);
                // Sorting on a boolean key puts the "Vật liệu" group first. The other groups keep
                // their order from the query.
                var lstLoai = DuAn.AsEnumerable().GroupBy(x => x["LoaiVatTu"]).OrderByDescending(x => x.Key.ToString() == "Vật liệu");
                foreach (var Loai in lstLoai)
                {
                    var LoaiRow = dataTbl.NewRow();
                    dataTbl.Rows.Add(LoaiRow);

                    if (Loai.Key.ToString() == "Vật liệu")
                    {
                        LoaiRow["Stt"] = "I";
                        LoaiRow["TenCongTac"] = "Vật tư".ToUpper();
                        LoaiRow["TypeRow"] = nameof(Common.Enums.RowTypeEnum.PhanTuyen);
                        LoaiRow["RowCha"] = LoaiRowCha;
                        LoaiRowIndex = starting = dataRange.TopRowIndex + 1 + dataTbl.Rows.Count;
                    }
                    else if (Loai.Key.ToString() == "Máy thi công")
                    {
                        LoaiRow["Stt"] = "II";
                        LoaiRow["TenCongTac"] = "Máy thi công".ToUpper();
                        LoaiRow["TypeRow"] = nameof(Common.Enums.RowTypeEnum.PhanTuyen);
                        LoaiRow["RowCha"] = LoaiRowCha;
                        LoaiRowIndex = starting = dataRange.TopRowIndex + 1 + dataTbl.Rows.Count;
                    }
                    else
                    {
                        // Any type other than "Vật liệu" or "Máy thi công" falls into this labour
                        // section, which is given the unit "đồng".
                        LoaiRow["Stt"] = "III";
                        LoaiRow["TenCongTac"] = "Nhân công".ToUpper();
                        LoaiRow["DonVi"] = "đồng";
                        LoaiRow["TypeRow"] = nameof(Common.Enums.RowTypeEnum.PhanTuyen);
                        LoaiRow["RowCha"] = LoaiRowCha;
                        LoaiRowIndex = starting = dataRange.TopRowIndex + 1 + dataTbl.Rows.Count;
                    }

                    // The RowCha of a type row is a plain project row number. Work rows get a
                    // plain type row number, while item and material rows get ROW() formulas.
                    var lstCT = Loai.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]);
                    foreach (var CT in lstCT)
                    {
                        var lstHM = CT.AsEnumerable().GroupBy(x => x["CodeHangMuc"].ToString());
                        var CTRow = dataTbl.NewRow();
                        dataTbl.Rows.Add(CTRow);

                        CTRow["Code"] = CT.Key;
                        CTRow["MaHieuCongTac"] = "CTR";
                        CTRow["TenCongTac"] = CT.FirstOrDefault()["TenCongTrinh"];
                        CTRow["TypeRow"] = "CTR";
                        CTRow["RowCha"] = LoaiRowIndex;
                        // CTRRowIndex is the work row's 1-based sheet row. Each item row points to
                        // it through ROW(A…).
                        var CTRRowIndex = RowIndex = starting = dataRange.TopRowIndex + 1 + dataTbl.Rows.Count;
                        foreach (var hm in lstHM)
                        {
                            var HMRow = dataTbl.NewRow();
                            dataTbl.Rows.Add(HMRow);

                            var vattu = hm.First();
                            HMRow["Code"] = HMRow["Code"] = hm.Key;
                            // Every formula is stored as text with the SYVILIOFormula prefix.
                            // ReplaceAllFormulaAfterImport is then run over the imported range.
                            HMRow["RowCha"] = $"{SYVILIOFormula}ROW(A{CTRRowIndex})";
                            HMRow["MaHieuCongTac"] = "HM";
                            HMRow["TenCongTac"] = vattu["TenHangMuc"];
                            HMRow["TypeRow"] = "HM";

                            var sttNguoiThucHien = 1;
                            // Without the +1, this is the item row's 0-based index. Adding 1 gives
                            // its sheet row, which the child rows use in their RowCha and which
                            // the item's own aggregate formulas start from.
                            var indexNguoiThucHien = starting = dataRange.TopRowIndex + dataTbl.Rows.Count;
                            foreach (var nguoiThucHien in hm.AsEnumerable().GroupBy(x => x["Code"]))
                            {
                                var fstVT = nguoiThucHien.FirstOrDefault();
                                var NTHrow = dataTbl.NewRow();
                                dataTbl.Rows.Add(NTHrow);

                                // RowIndex is this material row's 0-based index, so every formula
                                // below uses RowIndex + 1 to refer to its own sheet row.
                                RowIndex = starting = dataRange.TopRowIndex + dataTbl.Rows.Count;
                                NTHrow["Code"] = fstVT["Code"];
                                NTHrow["Stt"] = sttNguoiThucHien++;
                                NTHrow["MaHieuCongTac"] = fstVT["MaVatLieu"];
                                NTHrow["TenCongTac"] = fstVT["VatTu"];
                                NTHrow["DonVi"] = fstVT["DonVi"];
                                NTHrow["DonGia"] = fstVT["DonGia"];
                                NTHrow["HopDong"] = fstVT["KhoiLuongKeHoach"];
                                NTHrow["RowCha"] = $"{SYVILIOFormula}ROW(A{indexNguoiThucHien + 1})";

                                // ConLai is HopDong minus LKDaCapDenNay, and each TT column is
                                // DonGia times its quantity. For example, DonGia 100, HopDong 50
                                // and LK 20 give ConLai 30 and TTConLai 3000.
                                NTHrow["ConLai"] = $"{SYVILIOFormula}{dicColumnNameBinding["HopDong"]}{RowIndex + 1}-{dicColumnNameBinding["LKDaCapDenNay"]}{RowIndex + 1}";
                                NTHrow["TTHopDong"] = $"{SYVILIOFormula}{dicColumnNameBinding["DonGia"]}{RowIndex + 1}*{dicColumnNameBinding["HopDong"]}{RowIndex + 1}";
                                NTHrow["TTLKDaCapDenNay"] = $"{SYVILIOFormula}{dicColumnNameBinding["DonGia"]}{RowIndex + 1}*{dicColumnNameBinding["LKDaCapDenNay"]}{RowIndex + 1}";
                                NTHrow["TTConLai"] = $"{SYVILIOFormula}{dicColumnNameBinding["DonGia"]}{RowIndex + 1}*{dicColumnNameBinding["ConLai"]}{RowIndex + 1}";
                                NTHrow["TTDaCapNamCu"] = $"{SYVILIOFormula}{dicColumnNameBinding["DonGia"]}{RowIndex + 1}*{dicColumnNameBinding["DaCapNamCu"]}{RowIndex + 1}";
                                NTHrow["TypeRow"] = "CVCha";

                                for (DateTime sDate = ngayBDKHTH.Date; sDate <= ngayKTKHTH.Date; sDate = sDate.AddMonths(1))
                                {
                                    // Every sDate here was added as a key in the column loop, so
                                    // this index always finds its entry. A material with no figure
                                    // for a month leaves both the KL and TT cells of that month
                                    // empty.
                                    var KLHNHangThang = kvlHangThangTrongNamKHTH[sDate].Where(x => x.ParentCode == fstVT["Code"].ToString()).FirstOrDefault();
                                    if (KLHNHangThang != null)
                                    {
                                        NTHrow[$"KL_{sDate.Month}_{sDate.Year}"] = KLHNHangThang.KLKHInRange;
                                        NTHrow[$"TT_{sDate.Month}_{sDate.Year}"] = $"{SYVILIOFormula}{dicColumnNameBinding["DonGia"]}{RowIndex + 1}*{dicColumnNameBinding[$"KL_{sDate.Month}_{sDate.Year}"]}{RowIndex + 1}";
                                    }
                                }

                                var KLKHNamCu = lstKLKHBrief.Where(x => x.ParentCode == fstVT["Code"].ToString()).FirstOrDefault();
                                var LKDaCapDenNay = lstLKDaCapDenNay.Where(x => x.ParentCode == fstVT["Code"].ToString()).FirstOrDefault();
                                // A material with no running total or previous-year figure gets 0,
                                // so the ConLai and TT formulas still have numbers to work with.
                                NTHrow["LKDaCapDenNay"] = LKDaCapDenNay != null ? LKDaCapDenNay.LuyKeKLKHLastDate : 0;
                                NTHrow["DaCapNamCu"] = KLKHNamCu != null ? KLKHNamCu.KLKHInRange : 0;
                            }
                            // The aggregate formulas are filled in only after all children have
                            // been added, because the row count is needed as the lower bound. The
                            // same pattern repeats for work, type and project rows.
                            RowIndex = starting = dataRange.TopRowIndex + dataTbl.Rows.Count;
                            foreach (var KLHNvt in lstThonKeCuoiKy)
                            {
                                // GetFormulaSumChild builds the formula from the parent's row, the
                                // current bound, the value column and the RowCha column. The
                                // result is stored as prefixed text, like every other formula.
                                addr = TDKHHelper.GetFormulaSumChild(indexNguoiThucHien + 1, RowIndex, dicColumnNameBinding[KLHNvt], dicColumnNameBinding["RowCha"]);
                                HMRow[KLHNvt] = SYVILIOFormula + addr;
                            }
                        }

                        RowIndex = starting = dataRange.TopRowIndex + dataTbl.Rows.Count;
                        foreach (var KLHNvt in lstThonKeCuoiKy)
                        {
                            addr = TDKHHelper.GetFormulaSumChild(CTRRowIndex, RowIndex, dicColumnNameBinding[KLHNvt], dicColumnNameBinding["RowCha"]);
                            CTRow[KLHNvt] = SYVILIOFormula + addr;
                        }
                    }
                    RowIndex = starting = dataRange.TopRowIndex + dataTbl.Rows.Count;
                    foreach (var KLHNvt in lstThonKeCuoiKy)
                    {
                        addr = TDKHHelper.GetFormulaSumChild(LoaiRowIndex, RowIndex, dicColumnNameBinding[KLHNvt], dicColumnNameBinding["RowCha"]);
                        LoaiRow[KLHNvt] = SYVILIOFormula + addr;
                    }
                }
                RowIndex = starting = dataRange.TopRowIndex + dataTbl.Rows.Count;
                foreach (var KLHNvt in lstThonKeCuoiKy)
                {
                    addr = TDKHHelper.GetFormulaSumChild(DuAnRowIndex, RowIndex, dicColumnNameBinding[KLHNvt], dicColumnNameBinding["RowCha"]);
                    DuAnRow[KLHNvt] = SYVILIOFormula + addr;
                }
            }

            workBook.BeginUpdate();
            var totalRowCount = dataTbl.Rows.Count;
            // One row more than the table is inserted inside the Data range, so the range grows
            // and the imported rows stay within it.
            sheet.Rows.Insert(dataRange.TopRowIndex + 1, totalRowCount + 1, RowFormatMode.None);
            sheet.Import(dataTbl, false, dataRange.TopRowIndex + 1, 0);
            sheet.Columns[dicColumnNameBinding["TenCongTac"]].Alignment.WrapText = true;
            dataRange = sheet.Range["Data"];
            // The range is read again because the row insert above changed its size. The
            // conversion then runs over the whole range, including the new rows.
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataRange);
            dataRange.FormatRowsInRange(typeRow: dicColumnNameBinding["TypeRow"], code: dicColumnNameBinding["Code"], maHieuCongTac: dicColumnNameBinding["MaHieuCongTac"]);

            // Each year between the start and end months gets a merged header in row index 3, over
            // the KL columns and over the TT columns whose names contain _yyyy.
            for (int i = ngayBDKHTH.Year; i <= ngayKTKHTH.Year; i++)
            {
                var lstCol = dicColumnNameBinding.Where(x => x.Key.Contains($"_{i}")).Select(x => x.Key).ToList();
                var lstKL = lstCol.Where(x => x.Contains("KL")).ToList();
                var LstTT = lstCol.Where(x => x.Contains("TT")).ToList();
                // The merge runs from the first to the last matching column name, in the order the
                // binding map lists them.
                sheet.Range[dicColumnNameBinding[lstKL.FirstOrDefault()] + "4" + $":{dicColumnNameBinding[lstKL.LastOrDefault()]}" + "4"].Merge();
                sheet.Range[dicColumnNameBinding[LstTT.FirstOrDefault()] + "4" + $":{dicColumnNameBinding[LstTT.LastOrDefault()]}" + "4"].Merge();
                sheet.Rows[3][dicColumnNameBinding[lstKL.FirstOrDefault()]].SetValueFromText($"Năm {i}");
                sheet.Rows[3][dicColumnNameBinding[LstTT.FirstOrDefault()]].SetValueFromText($"Năm {i}");
            }
            // The label uses the same previous year that bounded the DaCapNamCu figures. The
            // update batch ends before the wait form closes.
            sheet.Rows[3][dicColumnNameBinding["DaCapNamCu"]].SetValueFromText($"PVT đã cấp năm {KHNamCu}");
            workBook.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }
    }
}
