using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace PhanMemQuanLyThiCong.Controls.KiemSoatNhaThau
{
    /// <summary>
    /// A check list of the companies of Tbl_PAKT_DanhSachNhaThau (alias NT). joinClause is appended
    /// after the table as the caller writes it (a JOIN that keeps the companies working on project
    /// codeDuAn); with it, only the project's own companies are listed. "Xác nhận" keeps the codes
    /// of the checked companies in lstCodeChon (null until then) and closes the control.
    /// </summary>
    public partial class Uc_LuaChonNhaThau : XtraUserControl
    {
        private readonly DataTable _nhaThau;

        public List<string> lstCodeChon;

        public Uc_LuaChonNhaThau(string joinClause, string codeDuAn)
        {
            InitializeComponent();
            bool theoDuAn = !string.IsNullOrWhiteSpace(joinClause);
            _nhaThau = DataProvider.InstanceTHDA.ExecuteQuery(
                $"SELECT NT.Code, NT.MaNhaThau, NT.Ten FROM Tbl_PAKT_DanhSachNhaThau NT {joinClause} " +
                $"{(theoDuAn ? "WHERE NT.CodeDuAn = @CodeDuAn " : "")}GROUP BY NT.Code ORDER BY NT.SortId",
                new SQLiteParameter("@CodeDuAn", codeDuAn));
            foreach (DataRow row in _nhaThau.Rows) clb_NhaThau.Items.Add($"{row["MaNhaThau"]} - {row["Ten"]}");
        }

        private void ce_ChonTatCa_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clb_NhaThau.Items.Count; i++) clb_NhaThau.SetItemChecked(i, ce_ChonTatCa.Checked);
        }

        private void sb_XacNhan_Click(object sender, EventArgs e)
        {
            lstCodeChon = clb_NhaThau.CheckedIndices.Cast<int>().Select(i => _nhaThau.Rows[i]["Code"].ToString()).ToList();
            this.Dispose();
        }
    }
}
