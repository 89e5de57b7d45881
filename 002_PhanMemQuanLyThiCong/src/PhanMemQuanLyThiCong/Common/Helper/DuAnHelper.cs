using PhanMemQuanLyThiCong.Controls;
using PhanMemQuanLyThiCong.Model;
using PhanMemQuanLyThiCong.Model.TDKH;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class DuAnHelper
    {
        /// <summary>
        /// Fills the unit picker with the units of project codeDuAn (default: the project chosen in the
        /// main window): its main contractors, then subcontractors, then teams. The callers also pass
        /// flags whose meaning their code does not show; they do not change the list.
        /// </summary>
        public static void GetDonViThucHiens(Ctrl_DonViThucHienDuAn ctrl, bool flag1 = false, string codeDuAn = null, bool flag2 = false, bool flag3 = false)
        {
            codeDuAn = codeDuAn ?? SharedControls.slke_ThongTinDuAn?.EditValue as string;
            var units = new List<DonViThucHien>();
            void Add(string table, string colCodeFK, TypeDVTH loai, string group)
            {
                units.AddRange(DataProvider.InstanceTHDA.ExecuteQueryModel<DonViThucHien>(
                    $"SELECT Code, Ten FROM {table} WHERE CodeDuAn = @CodeDuAn ORDER BY SortId, Ten",
                    new SQLiteParameter("@CodeDuAn", codeDuAn)).Select(x =>
                    {
                        x.ColCodeFK = colCodeFK;
                        x.LoaiGiaoNhanThau = loai;
                        x.IsGiaoThau = loai == TypeDVTH.NhaThau;
                        x.Group = group;
                        return x;
                    }));
            }
            Add("Tbl_ThongTinNhaThau", "CodeNhaThau", TypeDVTH.NhaThau, "Nhà thầu chính");
            Add("Tbl_ThongTinNhaThauPhu", "CodeNhaThauPhu", TypeDVTH.NhaThauPhu, "Nhà thầu phụ");
            Add("Tbl_ThongTinToDoiThiCong", "CodeToDoi", TypeDVTH.ToDoiThiCong, "Tổ đội thi công");
            ctrl.DataSource = units;
        }

        /// <summary>
        /// Deletes the rows of table whose Code is one of codes.
        /// </summary>
        public static void DeleteDataRows(string table, string[] codes)
        {
            var parameters = codes.Select((x, i) => new SQLiteParameter("@c" + i, x)).ToArray();
            DataProvider.InstanceTHDA.ExecuteNonQuery(
                $"DELETE FROM {table} WHERE Code IN ({string.Join(",", parameters.Select(x => x.ParameterName))})", parameters);
        }
    }
}
