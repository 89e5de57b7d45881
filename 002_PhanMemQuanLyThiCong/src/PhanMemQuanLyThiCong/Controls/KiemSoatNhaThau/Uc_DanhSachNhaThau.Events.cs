/*
 * Event handlers for a contractor-list control, working on the project chosen in
 * SharedControls.slke_ThongTinDuAn and on the database reached through DataProvider.InstanceTHDA.
 * One handler copies names from the company list (Tbl_PAKT_DanhSachNhaThau) onto the unit rows of
 * the active tab's project table. A grid context menu moves selected units between the
 * subcontractor, construction-team and supplier tables, then reloads the grids. Other handlers
 * export the company list into an xlsx template after a licence check, delete companies, reload on
 * a checkbox change and limit which columns can be edited.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Helper;
using StackExchange.Profiling.Internal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau
{
    public partial class Uc_DanhSachNhaThau : DevExpress.XtraEditors.XtraUserControl
    {
        private void sb_CapNhapTenNhaThau_Click(object sender, EventArgs e)
        {
            // Maps the active tab to its project table; any other tab, such as the company list,
            // gives null.
            var TblSoure = xtraTabControl1.SelectedTabPage == xtraTabPage_NCC ? "Tbl_ThongTinNhaCungCap" : xtraTabControl1.SelectedTabPage == xtraTabPage_NhaThauPhu ? "Tbl_ThongTinNhaThauPhu"
                : xtraTabControl1.SelectedTabPage == xtraTab_ThauChinh ? "Tbl_ThongTinNhaThau" : xtraTabControl1.SelectedTabPage == xtraTabPage_ToDoi ? "Tbl_ThongTinToDoiThiCong" : null;
            // The company-list tab has no unit table of the project to rename.
            if (TblSoure == null || MessageShower.ShowYesNoQuestion("Bạn có muốn cập nhập lại Tên nhà thầu trong dự án bằng Tên nhà thầu trong danh sách công ty không????") == DialogResult.No) return;
            // The LEFT JOIN keeps unit rows that have no matching company; their TenNT is DBNull,
            // so the loop below leaves their own Ten unchanged.
            var sql = $"SELECT NT.*,DS.Ten as TenNT FROM {TblSoure} NT LEFT JOIN Tbl_PAKT_DanhSachNhaThau DS ON DS.Code=NT.CodeDanhSachNhaThau" +
                $"  WHERE NT.CodeDuAn='{SharedControls.slke_ThongTinDuAn.EditValue}' ORDER BY NT.SortId ASC";
            var dt = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            foreach (DataRow row in dt.Rows)
            {
                if (row["TenNT"] != DBNull.Value) row["Ten"] = row["TenNT"];
            }
            // The whole query result is written back to the same table, including rows whose Ten
            // was not changed.
            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dt, TblSoure, false);
            // Reloads only the grid of the tab that was renamed, using the same tab-to-table pairs
            // as the mapping above.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage_NhaThauPhu)
            {
                Fcn_LoadDataThauDuAn("Tbl_ThongTinNhaThauPhu", gc_NTP);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_ToDoi)
            {
                Fcn_LoadDataThauDuAn("Tbl_ThongTinToDoiThiCong", gc_NTTD);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTabPage_NCC)
            {
                Fcn_LoadDataThauDuAn("Tbl_ThongTinNhaCungCap", gc_NCC);
            }
            else if (xtraTabControl1.SelectedTabPage == xtraTab_ThauChinh)
            {
                Fcn_LoadDataThauDuAn("Tbl_ThongTinNhaThau", gc_ThauChinh);
            }
        }
        private void gv_DanhSachNhaThau_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }
        /// <summary>
        /// Adds a "move to" submenu to row menus only. The three branches are gv_NTP
        /// (subcontractors), gv_NTTD (teams) and, for any other view, suppliers. Each branch offers
        /// the two tables the view's rows are not already in, and passes that table's column name
        /// in Tbl_TDKH_ChiTietCongTacTheoGiaiDoan.
        /// </summary>
        private void gv_NTP_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            //Check điều kiện kh' thì trả về
            GridView View = sender as GridView;
            GridHitInfo info = View.CalcHitInfo(e.Point);
            if (e.MenuType != GridMenuType.Row) return;
            // The column under the pointer is stored as the submenu's Tag; the move handlers below
            // do not read it.
            DXSubMenuItem MenuChuyen = new DXSubMenuItem("Chuyển nhà thầu sang") { Tag = info.Column };
            if (View == gv_NTP)
            {
                DXMenuItem NCC = new DXMenuItem("NHÀ CUNG CẤP", (s, a) => Fcn_ChuyenNhaThau(View, "CodeNhaThauPhu", "Tbl_ThongTinNhaThauPhu", "Tbl_ThongTinNhaCungCap"));
                MenuChuyen.Items.Add(NCC);
                DXMenuItem TTC = new DXMenuItem("TỔ ĐỘI THI CÔNG", (s, a) => Fcn_ChuyenNhaThau(View, "CodeNhaThauPhu", "Tbl_ThongTinNhaThauPhu", "Tbl_ThongTinToDoiThiCong"));
                MenuChuyen.Items.Add(TTC);
            }
            else if (View == gv_NTTD)
            {
                DXMenuItem NCC = new DXMenuItem("NHÀ CUNG CẤP", (s, a) => Fcn_ChuyenNhaThau(View, "CodeToDoi", "Tbl_ThongTinToDoiThiCong", "Tbl_ThongTinNhaCungCap"));
                MenuChuyen.Items.Add(NCC);
                DXMenuItem NTP = new DXMenuItem("NHÀ THẦU PHỤ", (s, a) => Fcn_ChuyenNhaThau(View, "CodeToDoi", "Tbl_ThongTinToDoiThiCong", "Tbl_ThongTinNhaThauPhu"));
                MenuChuyen.Items.Add(NTP);
            }
            else
            {
                DXMenuItem TTC = new DXMenuItem("TỔ ĐỘI THI CÔNG", (s, a) => Fcn_ChuyenNhaThau(View, "CodeNCC", "Tbl_ThongTinNhaCungCap", "Tbl_ThongTinToDoiThiCong"));
                MenuChuyen.Items.Add(TTC);
                DXMenuItem NTP = new DXMenuItem("NHÀ THẦU PHỤ", (s, a) => Fcn_ChuyenNhaThau(View, "CodeNCC", "Tbl_ThongTinNhaCungCap", "Tbl_ThongTinNhaThauPhu"));
                MenuChuyen.Items.Add(NTP);
            }

            e.Menu.Items.Add(MenuChuyen);
        }
        /// <summary>
        /// Moves the selected units from TblSoure to TblDes. It copies each row through column
        /// names the two tables share, deletes the originals and keeps at least one row in the
        /// source table. It then reloads the control and the shared unit selector.
        /// </summary>
        private void Fcn_ChuyenNhaThau(GridView View, string SourceColName, string TblSoure, string TblDes)
        {
            // GetSelectedRows returns grid row handles; an empty selection stops here with a
            // warning.
            var HangMucs = View.GetSelectedRows();
            if (!HangMucs.Any()) { MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 Nhà thầu để Di chuyển đi vị trí khác!!!!"); return; }
            List<string> Codes = new List<string>();
            string sql = string.Empty;
            // Supplier rows are moved without checks. For other tables, a unit is skipped with a
            // warning if any row of Tbl_TDKH_ChiTietCongTacTheoGiaiDoan refers to it through
            // SourceColName.
            if (TblSoure == "Tbl_ThongTinNhaCungCap")
            {
                foreach (int ID in HangMucs)
                {
                    // The code is read from the grid's CodeNhaThau column and then matched against
                    // the table's Code column in the query below.
                    string Code = View.GetRowCellValue(ID, "CodeNhaThau").ToString();
                    Codes.Add(Code);
                }
            }
            else
            {
                foreach (int ID in HangMucs)
                {
                    string Code = View.GetRowCellValue(ID, "CodeNhaThau").ToString();
                    string Ten = View.GetRowCellValue(ID, "Ten").ToString();
                    sql = $"SELECT * FROM Tbl_TDKH_ChiTietCongTacTheoGiaiDoan WHERE {SourceColName}='{Code}'";
                    if (DataProvider.InstanceTHDA.ExecuteQuery(sql).Rows.Count > 0)
                    {
                        MessageShower.ShowWarning($"Nhà thầu {Ten} đã được phân khai nên không thể chuyển sang Nhà thầu khác");
                    }
                    else Codes.Add(Code);
                }
            }
            // Reloads the full source rows of the units that passed the check, so every column of
            // the table is available for copying.
            sql = $"SELECT * FROM {TblSoure} WHERE Code IN ({MyFunction.fcn_Array2listQueryCondition(Codes.ToArray())})";
            DataTable dtSource = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            var columnsSource = dtSource.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
            // LIMIT 0 returns no rows, only the destination table's columns, and gives an empty
            // table to fill.
            sql = $"SELECT * FROM {TblDes} LIMIT 0";
            DataTable dtNCC = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            var columnsNCC = dtNCC.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
            // A value is copied only when both tables have a column of that name. Destination-only
            // columns keep the new row's defaults, and source-only columns are dropped. For
            // example, CodeTongThau is lost if the destination table lacks it.
            foreach (DataRow drSource in dtSource.Rows)
            {
                var drNCCSource = dtNCC.NewRow();
                dtNCC.Rows.Add(drNCCSource);
                foreach (var item in columnsNCC)
                {

                    if (columnsSource.Contains(item))
                    {
                        drNCCSource[item] = drSource[item];
                    }
                }
            }
            // Insert into the destination first, then delete from the source, using the same Codes
            // list.
            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dtNCC, TblDes, false);
            DuAnHelper.DeleteDataRows(TblSoure, Codes.ToArray());
            #region ThemMotNCC Mới
            // Checks whether the project still has any row in the source table. For the
            // subcontractor grid, only rows with CodeTongThau IS NULL count.
            sql = $"SELECT * FROM {TblSoure} WHERE CodeDuAn='{SharedControls.slke_ThongTinDuAn.EditValue}' " + (View == gv_NTP ? "AND CodeTongThau IS NULL" : "");
            // If none are left, one default row with a new Guid code is inserted. The table and
            // name are chosen by which grid raised the move, not by TblSoure.
            if (DataProvider.InstanceTHDA.ExecuteQuery(sql).Rows.Count == 0)
            {
                if (View == gv_NTP)
                {
                    sql = $"INSERT INTO {"Tbl_ThongTinNhaThauPhu"} (\"Code\",\"CodeDuAn\",\"Ten\") VALUES " +
                      $"('{Guid.NewGuid()}','{SharedControls.slke_ThongTinDuAn.EditValue}','Nhà thầu phụ 1')";
                    DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
                }
                else if (View == gv_NTTD)
                {
                    sql = $"INSERT INTO {"Tbl_ThongTinToDoiThiCong"} (\"Code\",\"CodeDuAn\",\"Ten\") VALUES" +
                      $" ('{Guid.NewGuid()}','{SharedControls.slke_ThongTinDuAn.EditValue}','Tổ đội 1')";
                    DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
                }
                else
                {
                    sql = "INSERT INTO Tbl_ThongTinNhaCungCap (\"Code\",\"CodeDuAn\",\"Ten\") VALUES" +
                            $" ('{Guid.NewGuid()}','{SharedControls.slke_ThongTinDuAn.EditValue}','Nhà cung cấp 1')";
                    DataProvider.InstanceTHDA.ExecuteNonQuery(sql);
                }
            }
            #endregion ThemMotNCC Mới
            // Reloads the grids and rebuilds the shared unit list so that the moved units show
            // under their new table.
            Fcn_LoadDuLieu();
            DuAnHelper.GetDonViThucHiens(SharedControls.ctrl_DonViThucHienDuAnTDKH);
            MessageShower.ShowInformation("Chuyển nhà thầu hoàn thành!!!!");
        }
        /// <summary>
        /// Licence gate. With no registered FullName, the registration form opens and the name is
        /// checked again. Then, whether just registered or already registered, a user with
        /// IsFullAccess or IsLimitDate set and a key type other than KHOAMEM gets a message and the
        /// export stops. Users with neither flag go on.
        /// </summary>
        private void sb_XuatFile_Click(object sender, EventArgs e)
        {
            if (!BaseFrom.BanQuyenKeyInfo.FullName.HasValue())
            {
                Frm_FormBase frm = new Frm_FormBase(Common.Enums.TypeUserControl.DANGKYBANQUYEN);
                frm.ShowDialog();
                if (!BaseFrom.BanQuyenKeyInfo.FullName.HasValue())
                {
                    return;
                }
                if ((BaseFrom.IsFullAccess || BaseFrom.IsLimitDate) && BaseFrom.BanQuyenKeyInfo.TypeCode != Common.Enums.TypeStatus.KHOAMEM)
                {
                    MessageShower.ShowInformation("Bạn đang dùng khóa cứng, Vui lòng chuyển sang Bản PRO để dùng các tính năng!!!!");
                    return;
                }
            }
            else if (BaseFrom.IsFullAccess || BaseFrom.IsLimitDate)
            {
                if (BaseFrom.BanQuyenKeyInfo.TypeCode != Common.Enums.TypeStatus.KHOAMEM)
                {
                    MessageShower.ShowInformation("Bạn đang dùng khóa cứng, Vui lòng chuyển sang Bản PRO để dùng các tính năng!!!!");
                    return;
                }
            }
            string excelFile = "";
            // Uses the shared SaveFileDialog, so the settings made here stay on that instance for
            // later callers.
            SaveFileDialog saveFile = SharedControls.saveFileDialog;
            saveFile.DefaultExt = "xlsx";
            saveFile.Filter = "Excel (*.xlsx) | *.xlsx";
            saveFile.AddExtension = false;
            // Puts a timestamp in the suggested file name so that repeated exports get distinct
            // names.
            string thoiGian = DateTime.Now.ToString("dd-MM-yyyy_hh-mm-ss");
            saveFile.FileName = "Danh sách Tổng nhà thầu_" + thoiGian + ".xlsx";
            string tenFile = "";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                excelFile = saveFile.FileName;
                // AddExtension is off, so ".xlsx" is added here when the chosen name lacks it.
                if (!excelFile.EndsWith(".xlsx"))
                {
                    excelFile += ".xlsx";
                }
                tenFile = Path.GetFileName(excelFile);
            }
            else
            {
                return;
            }
            WaitFormHelper.ShowWaitForm("Đang phân tích dữ liệu Nhà Thầu", "Vui lòng chờ");
            // The export is built on a copy of the template loaded into an off-screen
            // SpreadsheetControl; the template file is not saved over.
            string fileTemplate = BaseFrom.m_templatePath + "\\FileReport\\BaoCaoDongTien\\Chi phí kinh tế.xlsx";
            DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheet = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            spreadsheet.LoadDocument(fileTemplate);
            Worksheet ws = spreadsheet.Document.Worksheets["Ma (Thầu phụ_ NCC-TH chi)"];
            // The named range "Data" sets where rows are imported. Its row 0 gives dicCols, which
            // maps field names to the column references used in the formulas below.
            CellRange rangeData = ws.Range["Data"];
            // ROW_NUMBER numbers the companies 1, 2, 3… in SortID order, and this becomes the STT
            // column.
            string sql = "SELECT  ROW_NUMBER( ) OVER (ORDER BY SortID ) STT,* FROM Tbl_PAKT_DanhSachNhaThau NT  ORDER BY NT.SortId";
            DataTable dtData = DataProvider.InstanceTHDA.ExecuteQuery(sql);
            DataTable dtExport = new DataTable();
            Dictionary<string, string> dicCols = MyFunction.fcn_getDicOfColumn(rangeData, 0);
            // Export columns follow dicCols key order, and all are typed object so that text
            // markers and raw values can share a column. Each field assigned below must be a key
            // of dicCols, or the DataRow indexer throws.
            foreach (KeyValuePair<string, string> item in dicCols)
            {
                dtExport.Columns.Add(item.Key, typeof(object));
            }
            spreadsheet.BeginUpdate();
            foreach (DataRow dr in dtData.Rows)
            {
                DataRow drNew = dtExport.NewRow();
                dtExport.Rows.Add(drNew);
                // Count already includes the row just added. With TopRowIndex 4, the first row
                // lands on sheet row 5 (rowIndex), and its formula refers to row 5 of the KhauTru
                // and DaThanhToan columns.
                int rowIndex = rangeData.TopRowIndex + dtExport.Rows.Count;
                drNew["STT"] = dr["STT"];
                drNew["MaNhaThau"] = dr["MaNhaThau"];
                drNew["Ten"] = dr["Ten"];
                drNew["GiaTriHD"] = dr["GiaTriHD"];
                drNew["SoHD"] = dr["SoHD"];
                drNew["NoiDungHD"] = dr["NoiDungHD"];
                drNew["STK"] = dr["STK"];
                drNew["DonViHuongThu"] = dr["DonViHuongThu"];
                // The formula is stored as text with a SYVILIOFormula marker.
                // ReplaceAllFormulaAfterImport turns it into a real formula, so that call must
                // stay after Import.
                drNew["TTKhauTru"] = string.Format("{0}{1}{2}+{3}{4}", "SYVILIOFormula", dicCols["KhauTru"], rowIndex, dicCols["DaThanhToan"], rowIndex);
                drNew["ThanhToanKyNay"] = dr["ThanhToanKyNay"];
                drNew["NoiDungThanhToan"] = dr["NoiDungThanhToan"];
                drNew["MaDVCS"] = dr["MaDVCS"];
                drNew["TrangThai"] = dr["TrangThai"];
                drNew["DienThoai"] = dr["DienThoai"];
                drNew["MaPhu"] = dr["MaPhu"];
                drNew["TenKhac"] = dr["TenKhac"];
                // Dates carry a SYVILIODate marker for the same post-import handling as the formulas.
                drNew["NgaySua"] = $"SYVILIODate{dr["NgaySua"]}";
                drNew["NgayTao"] = $"SYVILIODate{dr["NgayTao"]}";
                drNew["GioSua"] = dr["GioSua"];
                drNew["NguoiSua"] = dr["NguoiSua"];
                drNew["GioTao"] = dr["GioTao"];
                drNew["NguoiTao"] = dr["NguoiTao"];
                drNew["DiaChi"] = dr["DiaChi"];
                drNew["Code"] = dr["Code"];
            }
            spreadsheet.EndUpdate();
            spreadsheet.BeginUpdate();
            int soDong = dtExport.Rows.Count;
            // Inserts soDong + 1 rows below the range's top row so the named range grows before
            // import. For example, with 3 companies and TopRowIndex 4, 4 rows are inserted from
            // index 5, and the data fills indexes 4 to 6.
            ws.Rows.Insert(rangeData.TopRowIndex + 1, soDong + 1, RowFormatMode.None);
            ws.Import(dtExport, false, rangeData.TopRowIndex, 0);
            // Fetched again because the insertion changed the range's extent.
            rangeData = ws.Range["Data"];
            SpreadsheetHelper.ReplaceAllFormulaAfterImport(rangeData);
            // Formats the imported rows using the template's TypeRow and Code columns.
            SpreadsheetHelper.FormatRowsInRange(rangeData, dicCols["TypeRow"], dicCols["Code"], null, null, null, null, true, null, null, null, null, null, true, true, null, null);
            spreadsheet.EndUpdate();
            // These two template sheets are hidden in the saved file.
            spreadsheet.Document.Worksheets["Tổng hợp (Lọc PAKT)"].Visible = false;
            spreadsheet.Document.Worksheets["Nguồn - Nhập"].Visible = false;
            spreadsheet.Document.History.IsEnabled = true;
            spreadsheet.SaveDocument(excelFile, DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            WaitFormHelper.CloseWaitForm();
            MessageShower.ShowInformation("Xuất File thành công!");
            // After the success message, the user is asked whether to open the file; Yes opens it
            // with its default program.
            if (XtraMessageBox.Show("[" + tenFile + "] thành công. Bạn có muốn mở file không???", "QUẢN LÝ THI CÔNG - THÔNG BÁO", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                Process.Start(excelFile);
            }
        }

        /// <summary>
        /// The user confirms before the selection is checked. Deletion is by the Code column of
        /// Tbl_PAKT_DanhSachNhaThau, and the list is then reloaded.
        /// </summary>
        private void sb_Xoa_Click(object sender, EventArgs e)
        {
            if (MessageShower.ShowYesNoQuestion("Bạn có muốn Xóa nhà thầu được chọn không????") == DialogResult.No) return;
            var HangMucs = gv_DanhSachNhaThau.GetSelectedRows();
            if (!HangMucs.Any()) { MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 Nhà thầu để Xóa!!!!"); return; }
            List<string> Codes = new List<string>();
            foreach (int ID in HangMucs)
            {
                string Code = gv_DanhSachNhaThau.GetRowCellValue(ID, "Code").ToString();
                Codes.Add(Code);
            }
            DuAnHelper.DeleteDataRows("Tbl_PAKT_DanhSachNhaThau", Codes.ToArray());
            Fcn_LoadData();
        }
        /// <summary>
        /// Fcn_LoadData reads ce_TongThau, so the list is reloaded each time the checkbox changes.
        /// </summary>
        private void ce_TongThau_CheckedChanged(object sender, EventArgs e)
        {
            Fcn_LoadData();
        }

        /// <summary>
        /// While ce_TongThau is checked, only the Ten and MaNhaThau cells can be edited; the editor
        /// is cancelled for every other column.
        /// </summary>
        private void gv_DanhSachNhaThau_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ce_TongThau.Checked && gv_DanhSachNhaThau.FocusedColumn.FieldName != "Ten" && gv_DanhSachNhaThau.FocusedColumn.FieldName != "MaNhaThau") e.Cancel = true;
        }
        #region Designer

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion
    }
}
