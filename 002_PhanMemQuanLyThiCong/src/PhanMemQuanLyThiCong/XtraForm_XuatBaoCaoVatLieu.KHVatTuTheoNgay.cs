/*
 * Builds the per-day material supply plan sheet and fills the batch pickers.
 * Fcn_LoadKHVatTuTheoNgay checks the period and reads the unit's materials with their item and
 * site. It fetches planned daily quantities and adds one day column per date to the "KL" range. It
 * then builds an in-memory table of site, item and material rows keyed by the header names in the
 * first row of "Data", and imports that table under the top of "Data". Cell texts built with
 * FormulaPrefix are handed to ReplaceAllFormulaAfterImport once the import is done.
 * Fcn_LoadDotVatTu is independent: it loads batch names into both batch combos.
 */
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.Helper;
using PhanMemQuanLyThiCong.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// PYC cấp vật tư: the planned quantities of the unit's materials for each day of the
        /// period (de_StartDatePrevPeriod..de_EndDatePrevPeriod), one column per day inserted in
        /// the named range "KL", rows by site, item and material, with the period's quantity and
        /// amount; the items and sites sum the amounts.
        /// </summary>
        void Fcn_LoadKHVatTuTheoNgay()
        {
            var ngayBD = de_StartDatePrevPeriod.DateTime.Date;
            var ngayKT = de_EndDatePrevPeriod.DateTime.Date;
            // The check comes before the wait form and any sheet change, so a reversed period
            // leaves the sheet untouched.
            if (ngayKT < ngayBD)
            {
                MessageShower.ShowWarning("Vui lòng chọn Ngày kết thúc lớn hơn hoặc bằng Ngày bắt đầu!!!!!!");
                return;
            }
            WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            var workBook = uc_BaoCao1.SpreadSheet.Document;
            Worksheet sheet = workBook.Worksheets[0];
            DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            // The unit's key column name comes from ColCodeFK and is quoted into the SQL, because
            // a parameter can only carry a value. The ORDER BY matters: GroupBy below keeps
            // first-appearance order, so sites, items and materials come out in SortId order.
            var dt_VatTu = DataProvider.InstanceTHDA.ExecuteQuery("SELECT VT.*,HM.Ten as TenHangMuc,CTR.Ten as TenCongTrinh,CTR.Code as CodeCongTrinh FROM Tbl_TDKH_KHVT_VatTu VT " +
                "JOIN Tbl_ThongTinHangMuc HM ON HM.Code=VT.CodeHangMuc JOIN Tbl_ThongTinCongTrinh CTR ON CTR.Code=HM.CodeCongTrinh " +
                $"WHERE CTR.CodeDuAn=@CodeDuAn AND VT.\"{dvth?.ColCodeFK}\"=@CodeDVTH AND VT.LoaiVatTu='Vật liệu' ORDER BY CTR.SortId,HM.SortId,VT.SortId",
                new SQLiteParameter("@CodeDuAn", slke_ThongTinDuAn.EditValue), new SQLiteParameter("@CodeDVTH", dvth?.Code));
            var codes = dt_VatTu.AsEnumerable().Select(x => x["Code"].ToString()).ToArray();
            // The days of each material up to the end: one query for the period and every day.
            var klhn = MyFunction.Fcn_CalKLKHNewWithoutLuyKe(TypeKLHN.VatLieu, codes, null, ngayKT, null).ToLookup(x => x.ParentCode);
            var ngays = new List<DateTime>();
            workBook.BeginUpdate();
            for (var ngay = ngayBD; ngay <= ngayKT; ngay = ngay.AddDays(1))
            {
                // Each day goes before the last column of "KL", so the days stay in date order.
                var KLRange = sheet.Range["KL"];
                // The named range is read again on every pass because each insert widens it.
                sheet.Columns.Insert(KLRange.RightColumnIndex, 1, ColumnFormatMode.None);
                sheet.Columns[KLRange.RightColumnIndex].Visible = true;
                sheet.Rows[4][KLRange.RightColumnIndex].SetValue($"{ngay:dd/MM}");
                // Row 0 holds the KL_yyyyMMdd key that becomes a table column name through dic.
                // Row 4 holds the visible dd/MM heading.
                sheet.Rows[0][KLRange.RightColumnIndex].SetValueFromText($"KL_{ngay:yyyyMMdd}");
                ngays.Add(ngay);
            }
            workBook.EndUpdate();

            var dataRange = sheet.Range["Data"];
            // dic maps each header name in the first row of "Data" to its column letter. The
            // formulas below join that letter with a row number to form an A1 reference.
            var dic = MyFunction.fcn_getDicOfColumn(dataRange, 0);
            DataTable dataTbl = new DataTable();
            foreach (var pair in dic)
            {
                dataTbl.Columns.Add(pair.Key, typeof(object));
            }
            // After Add, TopRowIndex + Count is the row's 0-based sheet index (the rows go in one
            // row below TopRowIndex).
            int Index() => dataRange.TopRowIndex + dataTbl.Rows.Count;
            // This is only called after a parent's children have been added, so Index() then marks
            // the end of that parent's block. The RowCha column lets the sum take only the direct
            // children.
            string TongThanhTien(int parentIndex) => SpreadsheetHelper.FormulaPrefix + TDKHHelper.GetFormulaSumChild(parentIndex + 1, Index(), dic["ThanhTien"], dic["RowCha"]);
            foreach (var CT in dt_VatTu.AsEnumerable().GroupBy(x => x["CodeCongTrinh"]))
            {
                var CTRow = dataTbl.NewRow();
                dataTbl.Rows.Add(CTRow);
                int indexCT = Index();
                CTRow["Code"] = CT.Key;
                CTRow["MaHieuCongTac"] = CTRow["TypeRow"] = "CTR";
                CTRow["TenCongTac"] = CT.First()["TenCongTrinh"];
                foreach (var hm in CT.GroupBy(x => x["CodeHangMuc"].ToString()))
                {
                    var HMRow = dataTbl.NewRow();
                    dataTbl.Rows.Add(HMRow);
                    int indexHM = Index();
                    HMRow["Code"] = hm.Key;
                    HMRow["MaHieuCongTac"] = HMRow["TypeRow"] = "HM";
                    HMRow["TenCongTac"] = hm.First()["TenHangMuc"];
                    // ROW(A n) with n = index + 1 turns the 0-based sheet index into a 1-based
                    // row, pointing each row at its parent.
                    HMRow["RowCha"] = $"{SpreadsheetHelper.FormulaPrefix}ROW(A{indexCT + 1})";
                    int stt = 1;
                    foreach (var vt in hm)
                    {
                        var row = dataTbl.NewRow();
                        dataTbl.Rows.Add(row);
                        // r is this material's 1-based row, used in the DonGia*KhoiLuong formula.
                        // For example, if Index() is 12, the formula reads row 13.
                        int r = Index() + 1;
                        string code = vt["Code"].ToString();
                        row["Code"] = code;
                        row["Stt"] = stt++;
                        row["MaHieuCongTac"] = vt["MaVatLieu"];
                        row["TenCongTac"] = vt["VatTu"];
                        row["DonVi"] = vt["DonVi"];
                        row["DonGia"] = vt["DonGia"];
                        row["TypeRow"] = "CVCha";
                        row["RowCha"] = $"{SpreadsheetHelper.FormulaPrefix}ROW(A{indexHM + 1})";
                        // The lookup returns an empty sequence for a material with no planned
                        // days. Its quantity is then 0 and every day cell is left empty.
                        var days = klhn[code];
                        // Only days inside the period count here, since klhn also holds earlier
                        // days.
                        row["KhoiLuong"] = days.Where(x => x.Ngay >= ngayBD).Sum(x => x.KhoiLuongKeHoach) ?? 0;
                        row["ThanhTien"] = $"{SpreadsheetHelper.FormulaPrefix}{dic["DonGia"]}{r}*{dic["KhoiLuong"]}{r}";
                        // Empty before the item's first day, else that day's quantity (0 if none).
                        foreach (var ngay in ngays)
                        {
                            // Example: a period of days 1 to 5 with plans on days 3 and 5 gives
                            // empty cells for days 1 and 2, the plan for day 3, 0 for day 4 and
                            // the plan for day 5.
                            row[$"KL_{ngay:yyyyMMdd}"] = days.Any(x => x.Ngay <= ngay) ? days.Where(x => x.Ngay == ngay).Sum(x => x.KhoiLuongKeHoach) : null;
                        }
                    }
                    HMRow["ThanhTien"] = TongThanhTien(indexHM);
                }
                CTRow["ThanhTien"] = TongThanhTien(indexCT);
            }

            workBook.BeginUpdate();
            // Rows are inserted below the top row of "Data" so the named range grows to hold the
            // import. The import writes no header row, which matches Index().
            sheet.Rows.Insert(dataRange.TopRowIndex + 1, dataTbl.Rows.Count + 1, RowFormatMode.None);
            sheet.Import(dataTbl, false, dataRange.TopRowIndex + 1, 0);
            // The range is fetched again because the insert changed its bounds.
            dataRange = sheet.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(dataRange);
            dataRange.FormatRowsInRange(typeRow: dic["TypeRow"], code: dic["Code"], maHieuCongTac: dic["MaHieuCongTac"]);
            // Header cells: the project name goes in C3, the unit name in C4 and the period text
            // in F3.
            sheet.Rows[2]["C"].SetValueFromText(slke_ThongTinDuAn.Text);
            sheet.Rows[3]["C"].SetValueFromText(dvth?.Ten);
            sheet.Rows[2]["F"].SetValue($"Từ {ngayBD:dd/MM/yyyy} đến {ngayKT:dd/MM/yyyy}");
            workBook.EndUpdate();
            WaitFormHelper.CloseWaitForm();
        }

        /// <summary>
        /// Lists the material batches of the chosen project and unit (by SortId) in the batch
        /// pickers, from the first to the last; the "by batch" reports take combo index i as
        /// SortId i + 1.
        /// </summary>
        private void Fcn_LoadDotVatTu(object sender, EventArgs e)
        {
            DonViThucHien dvth = ctrl_DonViThucHienDuAn.SelectedDVTH;
            // With no unit selected, both pickers are emptied.
            var dots = dvth == null ? new List<object>() : DataProvider.InstanceTHDA.ExecuteQuery(
                $"SELECT Ten FROM {MyConstant.Tbl_TDKH_KHVT_DotThucHien} WHERE CodeDuAn=@CodeDuAn AND \"{dvth.ColCodeFK}\"=@Code ORDER BY SortId",
                new SQLiteParameter("@CodeDuAn", slke_ThongTinDuAn.EditValue), new SQLiteParameter("@Code", dvth.Code))
                .AsEnumerable().Select(x => x["Ten"]).ToList();
            foreach (var cbe in new[] { cbe_DotBatDau, cbe_DotKetThuc })
            {
                cbe.Properties.Items.Clear();
                cbe.Properties.Items.AddRange(dots);
            }
            cbe_DotBatDau.SelectedIndex = 0;
            // The end picker takes the last batch, so by default the chosen span covers every
            // batch.
            cbe_DotKetThuc.SelectedIndex = dots.Count - 1;
        }
    }
}
