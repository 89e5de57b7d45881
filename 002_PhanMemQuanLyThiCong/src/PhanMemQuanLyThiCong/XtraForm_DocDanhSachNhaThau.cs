using DevExpress.Spreadsheet;
using PhanMemQuanLyThiCong.Common.Classess;
using PhanMemQuanLyThiCong.Common.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// Reads a contractor list from the Excel file filePath (set by the caller, shown in the form) into
    /// Tbl_PAKT_DanhSachNhaThau. The first row of the shown sheet is the header: each cell names a
    /// column of the list (its column name or the caption the list shows); each row below it is one
    /// contractor, added as a new row for the project chosen in the main window. Rows without a name
    /// are skipped; a sheet with no name column is refused and nothing is written.
    /// </summary>
    public partial class XtraForm_DocDanhSachNhaThau : DevExpress.XtraEditors.XtraForm
    {
        public string filePath;

        /// <summary>The captions of the contractor list (Uc_DanhSachNhaThau) and their columns.</summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Mã nhà thầu"] = "MaNhaThau", ["Tên nhà thầu"] = "Ten", ["Điện thoại"] = "DienThoai", ["Địa chỉ"] = "DiaChi",
            ["Mã số thuế"] = "MaSoThue", ["Giá trị hợp đồng"] = "GiaTriHD", ["Số hợp đồng"] = "SoHD", ["Nội dung hợp đồng"] = "NoiDungHD",
            ["Số tài khoản"] = "STK", ["Đơn vị thụ hưởng"] = "DonViHuongThu", ["Thanh toán kỳ này"] = "ThanhToanKyNay",
            ["Nội dung thanh toán"] = "NoiDungThanhToan", ["Mã ĐVCS"] = "MaDVCS", ["Trạng thái"] = "TrangThai", ["Mã phụ"] = "MaPhu", ["Tên khác"] = "TenKhac",
        };

        /// <summary>Columns the import sets itself: a new row gets its own Code, project and place.</summary>
        private static readonly string[] OwnColumns = { "Code", "CodeDuAn", "SortId", "NgayTao", "GioTao", "NguoiTao" };

        public XtraForm_DocDanhSachNhaThau()
        {
            InitializeComponent();
        }

        private void XtraForm_DocDanhSachNhaThau_Load(object sender, EventArgs e)
        {
            lb_File.Text = filePath;
            spreadsheetControl.LoadDocument(filePath);
        }

        private void sb_DocDuLieu_Click(object sender, EventArgs e)
        {
            Worksheet ws = spreadsheetControl.ActiveWorksheet;
            CellRange used = ws.GetUsedRange();
            List<string> tableColumns = DataProvider.InstanceTHDA.GetColumnNames(TableNames.Tbl_PAKT_DanhSachNhaThau);
            var columns = new Dictionary<int, string>();
            for (int c = used.LeftColumnIndex; c <= used.RightColumnIndex; c++)
            {
                string header = ws[used.TopRowIndex, c].Value.ToString().Trim();
                string name = Captions.TryGetValue(header, out var column) ? column : tableColumns.FirstOrDefault(x => x.Equals(header, StringComparison.OrdinalIgnoreCase));
                if (name != null && !OwnColumns.Contains(name) && !columns.ContainsValue(name)) columns[c] = name;
            }
            if (!columns.ContainsValue("Ten"))
            {
                MessageShower.ShowWarning("File không có cột Tên nhà thầu (Ten) ở dòng đầu, không đọc được danh sách nhà thầu!", owner: this);
                return;
            }
            int colTen = columns.First(x => x.Value == "Ten").Key;
            var last = DataProvider.InstanceTHDA.ExecuteQuery($"SELECT MAX(SortId) FROM {TableNames.Tbl_PAKT_DanhSachNhaThau}");
            int sortId = last.Rows[0][0] is DBNull ? 0 : Convert.ToInt32(last.Rows[0][0]);
            var dt = new DataTable();
            foreach (string name in columns.Values.Concat(OwnColumns)) dt.Columns.Add(name, typeof(object));
            for (int r = used.TopRowIndex + 1; r <= used.BottomRowIndex; r++)
            {
                if (ws[r, colTen].Value.ToString().Trim().Length == 0) continue;
                DataRow row = dt.NewRow();
                foreach (var column in columns)
                {
                    CellValue value = ws[r, column.Key].Value;
                    row[column.Value] = value.ToString().Length == 0 ? DBNull.Value : value.IsNumeric ? value.NumericValue
                        : value.IsDateTime ? value.DateTimeValue.ToString(DataProvider.DateFormat) : (object)value.ToString();
                }
                row["Code"] = Guid.NewGuid().ToString();
                row["CodeDuAn"] = SharedControls.slke_ThongTinDuAn.EditValue;
                row["SortId"] = ++sortId;
                row["NgayTao"] = DateTime.Now.Date.ToString(DataProvider.DateFormat);
                row["GioTao"] = DateTime.Now.ToString("HH:mm:ss");
                row["NguoiTao"] = BaseFrom.BanQuyenKeyInfo.FullName;
                dt.Rows.Add(row);
            }
            DataProvider.InstanceTHDA.UpdateDataTableFromSqliteSource(dt, TableNames.Tbl_PAKT_DanhSachNhaThau);
            MessageShower.ShowInformation($"Đã đọc {dt.Rows.Count} nhà thầu vào danh sách!", owner: this);
            Close();
        }
    }
}
