/*
 * Builds a machine-log report in the spreadsheet control from the projects listed in the project
 * lookup. For each project, the "MauNT" template sheet is copied to a numbered sheet. Its "Data"
 * range is filled with one row per machine code under a total row, and a reference to that total
 * is remembered by project code. The "Tổng" sheet then gets one column per month from the earliest
 * start to the latest end. It also gets one row per project whose month cells multiply that
 * month's days by the remembered reference. Those references must all exist before the summary
 * rows are built. Cells go in as text carrying SYVILIOFormula/SYVILIODate prefixes, which helpers
 * turn into formulas after each import.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using PhanMemQuanLyThiCong.Common.Enums;
using PhanMemQuanLyThiCong.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    public partial class XtraForm_XuatBaoCaoVatLieu : XtraForm
    {
        /// <summary>
        /// Shows a wait form for the whole run and closes it at the very end, after activating the
        /// summary sheet.
        /// </summary>
        private void Fcn_LoadBaoCaoNhatTrinhMay()
        {
            PhanMemQuanLyThiCong.Common.Helper.WaitFormHelper.ShowWaitForm("Đang tải báo cáo!", "Vui lòng chờ");
            var workbook = uc_BaoCao1.SpreadSheet.Document;
            // The lookup's data source must be a List<ThongTinDuAnExtensionViewModel>; with any
            // other type this is null and the loop below throws.
            var dataSource = slke_ThongTinDuAn.Properties.DataSource as List<ThongTinDuAnExtensionViewModel>;

            var sh = workbook.Worksheets["MauNT"];
            DataTable tmpDtb = new DataTable();
            var range = sh.Range["Data"];
            // The keys read from the first row of "Data" become the DataTable columns, so imported
            // cells land under matching template columns; the values serve as column names in
            // formulas and cell indexes.
            var dic = MyFunction.fcn_getDicOfColumn(range, 0);
            var formula = "SYVILIOFormula";
            var f = string.Empty;
            foreach (var item in dic)
            {
                tmpDtb.Columns.Add(item.Key, typeof(object));
            }
            var dicDuAn = new Dictionary<string, string>();
            string query = $@"SELECT * FROM view_DanhSachMay WHERE CodeDuAn NOT NULL";
            DataTable dtbData = DataProvider.InstanceTHDA.ExecuteQuery(query);
            // Sheet numbers start at 1 and form the "{n}." prefix of each project sheet.
            var iSheet = 1;
            foreach (var item in dataSource)
            {
                var name = PhanMemQuanLyThiCong.Common.Helper.FileHelper.RemoveInvalidChars(item.TenDuAn);
                // Long names shrink to upper-case initials without accents, e.g. "Nhà máy xử lý
                // nước thải khu công nghiệp" becomes "NMXLNTKCN".
                if (name.Length >= 30)
                {
                    var strings = name.Split();
                    name = string.Empty;
                    name = MyFunction.fcn_RemoveAccents(string.Concat(strings.Select(x => x.FirstOrDefault()).ToArray()).ToUpper());
                    if (name.Length >= 30)
                    {
                        name = name.Remove(29, name.Length - 30);
                    }
                }
                // With its "{n}." prefix the sheet name must still fit in 31 characters.
                name = name.Substring(0, Math.Min(name.Length, 30 - iSheet.ToString().Length));

                // The post-increment gives the sheet its number, so the following lines rebuild
                // the same name with iSheet - 1.
                workbook.Worksheets.Add($"{iSheet++}.{name}");
                workbook.Worksheets[$"{iSheet - 1}.{name}"].CopyFrom(sh);
                workbook.Worksheets[$"{iSheet - 1}.{name}"].Visible = true;
                var sheet = workbook.Worksheets[$"{iSheet - 1}.{name}"];
                // Machines are matched to the project by comparing CodeDuAn as text with the
                // project's Code.
                var rows = dtbData.AsEnumerable().Where(x => x["CodeDuAn"].ToString() == item.Code).ToArray();
                if (rows.Any())
                {
                    int stt = 1;
                    // startRow + 1 is always the 1-based sheet row of the machine row being built:
                    // with Data's top index 7, the total sits on row 8, and the first machine on
                    // row 9.
                    int startRow = range.TopRowIndex + 1;
                    var tmp = tmpDtb.Clone();
                    var totalRow = tmp.NewRow();
                    totalRow["Ten"] = "TỔNG THIẾT BỊ";
                    totalRow["TypeRow"] = "Tong";
                    tmp.Rows.Add(totalRow);
                    // idRow is the total row's 1-based sheet row number, the target of each
                    // child's RowCha formula.
                    var idRow = range.TopRowIndex + tmp.Rows.Count;
                    // Several view rows with the same machine Code collapse into one line whose
                    // values come from the first of them, with SoLuong fixed at 1.
                    foreach (var group in rows.GroupBy(x => x["Code"].ToString()))
                    {
                        var newRow = tmp.NewRow();
                        tmp.Rows.Add(newRow);
                        var first = group.FirstOrDefault();

                        newRow["Code"] = first["Code"];
                        newRow["Stt"] = stt++;
                        newRow["SoMay"] = first["SoMay"];
                        newRow["Ten"] = first["Ten"];
                        newRow["BienSo"] = first["BienSo"];
                        newRow["NhanHieu"] = first["NhanHieu"];
                        newRow["MaMay"] = first["No"];
                        newRow["ThongSoKyThuat"] = first["ThongSoKyThuat"];
                        newRow["NamSanXuat"] = first["NamSanXuat"];
                        newRow["SoLuong"] = 1;
                        newRow["NgayBatDau"] = $"{"SYVILIODate"}{first["NgayBatDau"]}";
                        newRow["NgayKetThuc"] = $"{"SYVILIODate"}{first["NgayKetThuc"]}";
                        newRow["DonVi"] = first["DonVi"];
                        newRow["DonGia"] = first["GiaCaMayDA"];
                        newRow["DinhMuc"] = first["HaoPhi"];
                        newRow["GhiChu"] = first["GhiChu"];
                        // Takes this row's DonGia cell divided by 8, e.g. "K9/8" with the prefix.
                        newRow["DonGiaTinh"] = $"{formula}{dic["DonGia"]}{startRow + 1}/8";
                        // ROW(A{idRow}) evaluates to the total's row number, tying each machine
                        // row to its parent for the sum helper.
                        newRow["RowCha"] = $"{formula}ROW(A{idRow})";
                        startRow = range.TopRowIndex + tmp.Rows.Count;
                    }
                    // The total's DonGia formula is built over rows idRow to startRow - 1, using
                    // the RowCha column to pick children.
                    f = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(idRow, startRow - 1, dic["DonGia"], dic["RowCha"]);
                    totalRow["DonGia"] = $"{"SYVILIOFormula"}{f}";

                    workbook.BeginUpdate();
                    int index = tmp.Rows.Count;
                    // Inserts rows below the top of "Data", formatted like the row above, so the
                    // import does not overwrite what follows the template range.
                    sheet.Rows.Insert(range.TopRowIndex + 1, index + 1, RowFormatMode.FormatAsPrevRow);

                    // The import has no header and starts on the top row of "Data", so the total
                    // row takes that row. Cells hold SYVILIOFormula/SYVILIODate text, and the helper run
                    // after the import works on it.
                    sheet.Import(tmp, false, range.TopRowIndex, 0);
                    // "Data" is fetched again after the insertion rather than reusing the earlier
                    // range object.
                    var rang = sheet.Range["Data"];
                    PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.ReplaceAllFormulaAfterImport(rang);
                    PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.FormatRowsInRange(rang, dic["TypeRow"], dic["RowCha"], dic["Code"]);

                    // Writes the project name into the sixth sheet row under the MaMay column.
                    sheet.Rows[5][dic["MaMay"]].SetValueFromText(item.TenDuAn);
                    // Stores a quoted sheet-qualified reference such as "'1.ABC'!K8" for the
                    // summary formulas; a duplicate project Code makes Add throw.
                    dicDuAn.Add(item.Code, $"'{sheet.Name}'!{dic["DonGia"]}{idRow}");
                    workbook.EndUpdate();
                }
                else
                {
                    // Projects without machines map to "0", so their month formulas evaluate to
                    // zero.
                    dicDuAn.Add(item.Code, "0");
                }
            }
            var shTong = workbook.Worksheets["Tổng"];
            range = shTong.Range["Data"];
            var rangeMau = shTong.Range["Mau"];
            // The month span covers every project; an empty data source makes Max throw here.
            var dateEnd = dataSource.Max(x => x.NgayKetThuc);
            var dateBegin = dataSource.Min(x => x.NgayBatDau);
            // Both ends are moved to the 1st of their month so AddMonths steps hit each month
            // once: 15 Mar to 10 Jun gives Mar, Apr, May, Jun.
            var ngayBD = new DateTime(dateBegin.Year, dateBegin.Month, 1);
            var ngayKT = new DateTime(dateEnd.Year, dateEnd.Month, 1);
            workbook.BeginUpdate();
            for (var day = ngayBD.Date; day <= ngayKT.Date; day = day.AddMonths(1))
            {
                // "Mau" is read again each pass because the inserted column shifts its columns.
                rangeMau = shTong.Range["Mau"];
                shTong.Columns.Insert(rangeMau.RightColumnIndex, 1, ColumnFormatMode.FormatAsPrevColumn);
                shTong.Columns[rangeMau.RightColumnIndex].Visible = true;
                shTong.Rows[2][rangeMau.RightColumnIndex].SetValueFromText($"Thg{day.Month}-{day.Year}");
                // Row 0 holds the KL_{month}_{year} key that the column dictionary below reads,
                // while row 2 holds the visible label.
                shTong.Rows[0][rangeMau.RightColumnIndex].SetValueFromText($"KL_{day.Month}_{day.Year}");
            }
            workbook.EndUpdate();

            range = shTong.Range["Data"];
            DataTable tmp1 = new DataTable();
            // Read after the month columns exist so the dictionary contains every KL_ key.
            var dic1 = MyFunction.fcn_getDicOfColumn(range, 0);
            foreach (var item in dic1)
            {
                tmp1.Columns.Add(item.Key, typeof(object));
            }
            iSheet = 1;
            var totalRow1 = tmp1.NewRow();
            totalRow1["TenDuAn"] = "TỔNG GIÁ TRỊ";
            totalRow1["TypeRow"] = "Tong";
            tmp1.Rows.Add(totalRow1);

            var idrow = range.TopRowIndex + tmp1.Rows.Count;//Chỉ số dòng bắt đầu
            int rowIndex = range.TopRowIndex;
            foreach (var item in dataSource)
            {
                var newRow = tmp1.NewRow();
                tmp1.Rows.Add(newRow);

                newRow["Stt"] = iSheet++;
                newRow["TenDuAn"] = item.TenDuAn;
                newRow["NgayBatDau"] = $"{"SYVILIODate"}{item.NgayBatDau}";
                newRow["NgayKetThuc"] = $"{"SYVILIODate"}{item.NgayKetThuc}";
                newRow["NguoiLap"] = item.CreatedBy;
                newRow["RowCha"] = $"{formula}ROW(A{idrow})";

                // rowIndex is the 1-based sheet row of the project row just added, used by its
                // Tong SUM.
                rowIndex = range.TopRowIndex + tmp1.Rows.Count;

                // Within a single month, the value is the inclusive day count times the reference:
                // 3 to 12 Mar gives "10*'1.ABC'!K8".
                if (item.NgayBatDau.Month == item.NgayKetThuc.Month && item.NgayBatDau.Year == item.NgayKetThuc.Year)
                {
                    newRow[$"KL_{item.NgayBatDau.Month}_{item.NgayBatDau.Year}"] = $"{"SYVILIOFormula"}{(item.NgayKetThuc.Date - item.NgayBatDau.Date).TotalDays + 1}*{dicDuAn[item.Code]}";
                }
                else if (item.NgayBatDau.Month + 1 == item.NgayBatDau.Month)
                {
                    var T0 = new DateTime(item.NgayBatDau.Year, item.NgayBatDau.Month, 1);
                    var firstMonthEnd = T0.AddMonths(1).AddDays(-1);

                    newRow[$"KL_{item.NgayBatDau.Month}_{item.NgayBatDau.Year}"] = $"{"SYVILIOFormula"}{(firstMonthEnd.Date - item.NgayBatDau.Date).TotalDays + 1}*{dicDuAn[item.Code]}";
                    newRow[$"KL_{item.NgayKetThuc.Month}_{item.NgayKetThuc.Year}"] = $"{"SYVILIOFormula"}{(item.NgayKetThuc.Date - firstMonthEnd.AddDays(1).Date).TotalDays + 1}*{dicDuAn[item.Code]}";
                }
                else
                {
                    // Months strictly between the start month and the end month get full day
                    // counts; adjacent months get none here. For 20 Jan to 5 Apr: Jan 12, Feb 28,
                    // Mar 31, Apr 5, which is 76 days.
                    var begin = new DateTime(item.NgayBatDau.AddMonths(1).Year, item.NgayBatDau.AddMonths(1).Month, 1);
                    var end = new DateTime(item.NgayKetThuc.Year, item.NgayKetThuc.Month, 1);
                    for (var day = begin.Date; day <= end.AddDays(-1).Date; day = day.AddMonths(1))
                    {
                        newRow[$"KL_{day.Month}_{day.Year}"] = $"{formula}{DateTime.DaysInMonth(day.Year, day.Month)}*{dicDuAn[item.Code]}";
                    }

                    var T1 = new DateTime(item.NgayBatDau.Year, item.NgayBatDau.Month, 1);
                    var firstMonthEnd = T1.AddMonths(1).AddDays(-1);
                    newRow[$"KL_{item.NgayBatDau.Month}_{item.NgayBatDau.Year}"] = $"{formula}{(firstMonthEnd.Date - item.NgayBatDau.Date).TotalDays + 1}*{dicDuAn[item.Code]}";

                    var auxBegin = new DateTime(item.NgayKetThuc.Year, item.NgayKetThuc.Month, 1);
                    newRow[$"KL_{item.NgayKetThuc.Month}_{item.NgayKetThuc.Year}"] = $"{formula}{(item.NgayKetThuc.Date - auxBegin.Date).TotalDays + 1}*{dicDuAn[item.Code]}";
                }
                // Tong sums this row from the first month column to the last month column.
                newRow["Tong"] = $"{"SYVILIOFormula"}=SUM({dic1[$"KL_{ngayBD.Month}_{ngayBD.Year}"]}{rowIndex}:{dic1[$"KL_{ngayKT.Month}_{ngayKT.Year}"]}{rowIndex})";
            }

            // The total row gets one child-sum formula per month column, then one for Tong.
            for (var day = ngayBD.Date; day <= ngayKT.Date; day = day.AddMonths(1))
            {
                f = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(idrow, rowIndex - 1, dic1[$"KL_{day.Month}_{day.Year}"], dic1[$"RowCha"]);
                totalRow1[$"KL_{day.Month}_{day.Year}"] = $"{"SYVILIOFormula"}{f}";
            }
            f = PhanMemQuanLyThiCong.Common.Helper.TDKHHelper.GetFormulaSumChild(idrow, rowIndex - 1, dic1["Tong"], dic1[$"RowCha"]);
            totalRow1["Tong"] = $"{"SYVILIOFormula"}{f}";

            workbook.BeginUpdate();
            int index1 = tmp1.Rows.Count;
            // Same insert, import and convert sequence as on each project sheet, but formatting
            // here uses the TypeRow and Code columns.
            shTong.Rows.Insert(range.TopRowIndex + 1, index1 + 1, RowFormatMode.FormatAsPrevRow);

            shTong.Import(tmp1, false, range.TopRowIndex, 0);
            range = shTong.Range["Data"];
            PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.ReplaceAllFormulaAfterImport(range);
            PhanMemQuanLyThiCong.Common.Helper.SpreadsheetHelper.FormatRowsInRange(range, dic1["TypeRow"], dic1["Code"]);

            workbook.EndUpdate();
            workbook.Worksheets.ActiveWorksheet = shTong;
            PhanMemQuanLyThiCong.Common.Helper.WaitFormHelper.CloseWaitForm();
        }

        /// <summary>
        /// Any change to the export mode, the control load or the begin date resets the preview
        /// selection to the first entry.
        /// </summary>
        private void rg_ExportMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            uc_BaoCao1.PreviewSelectedIndex = 0;
        }

        private void ctrl_DonViThucHienDuAn_Load(object sender, EventArgs e)
        {
            uc_BaoCao1.PreviewSelectedIndex = 0;
        }

        private void de_begin_EditValueChanged(object sender, EventArgs e)
        {
            uc_BaoCao1.PreviewSelectedIndex = 0;
        }

        /// <summary>
        /// Designer-style cleanup that disposes the components container only when disposing is
        /// true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
