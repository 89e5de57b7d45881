using PhanMemQuanLyThiCong.Common.Classess;
using PhanMemQuanLyThiCong.Common.Helper;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace PhanMemQuanLyThiCong
{
    /// <summary>
    /// Adds contractors of the company list to the project chosen in the main window: it lists the
    /// rows of Tbl_PAKT_DanhSachNhaThau not yet linked (CodeDanhSachNhaThau) to a unit of the project,
    /// and "Thêm vào dự án" adds each checked one as a unit of the chosen category (main contractor,
    /// subcontractor, team or supplier) with the list's name and phone.
    /// </summary>
    public partial class XtraForm_ThemDanhSachNhaThauVaoDuAn : DevExpress.XtraEditors.XtraForm
    {
        private DataTable _nhaThau;

        public XtraForm_ThemDanhSachNhaThauVaoDuAn()
        {
            InitializeComponent();
            Fcn_LoadData();
        }

        private static SQLiteParameter CodeDuAn => new SQLiteParameter("@CodeDuAn", SharedControls.slke_ThongTinDuAn.EditValue);

        private void Fcn_LoadData()
        {
            _nhaThau = DataProvider.InstanceTHDA.ExecuteQuery(
                $"SELECT Code, MaNhaThau, Ten, DienThoai FROM {TableNames.Tbl_PAKT_DanhSachNhaThau} WHERE Code NOT IN (SELECT CodeDanhSachNhaThau FROM view_DonViThucHienNCC WHERE CodeDuAn = @CodeDuAn AND CodeDanhSachNhaThau IS NOT NULL) ORDER BY SortId", CodeDuAn);
            clb_NhaThau.Items.Clear();
            foreach (DataRow row in _nhaThau.Rows) clb_NhaThau.Items.Add($"{row["MaNhaThau"]} - {row["Ten"]}");
        }

        private void sb_Them_Click(object sender, EventArgs e)
        {
            var chon = clb_NhaThau.CheckedIndices.Cast<int>().Select(i => _nhaThau.Rows[i]).ToList();
            if (!chon.Any())
            {
                MessageShower.ShowWarning("Vui lòng chọn ít nhất 1 nhà thầu để thêm vào dự án!", owner: this);
                return;
            }
            string table = (string)rg_Loai.EditValue;
            foreach (DataRow row in chon)
            {
                DataProvider.InstanceTHDA.ExecuteNonQuery(
                    $"INSERT INTO {table} (Code, CodeDuAn, Ten, DienThoai, CodeDanhSachNhaThau, SortId) " +
                    $"VALUES (@Code, @CodeDuAn, @Ten, @DienThoai, @CodeDanhSachNhaThau, (SELECT COALESCE(MAX(SortId), 0) + 1 FROM {table} WHERE CodeDuAn = @CodeDuAn))",
                    new SQLiteParameter("@Code", Guid.NewGuid().ToString()), CodeDuAn, new SQLiteParameter("@Ten", row["Ten"]),
                    new SQLiteParameter("@DienThoai", row["DienThoai"]), new SQLiteParameter("@CodeDanhSachNhaThau", row["Code"]));
            }
            MessageShower.ShowInformation($"Đã thêm {chon.Count} nhà thầu vào dự án!", owner: this);
            Fcn_LoadData();
        }
    }
}
