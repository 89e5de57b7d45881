using System.Collections.Generic;
using System.Data;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class TDKHHelper
    {
        /// <summary>
        /// The sum of column valueCol over the rows from firstRow to lastRow (0-based: the rows just
        /// below the parent row, whose 1-based number is firstRow) whose rowChaCol holds this row's
        /// number. Written with ";" between arguments, as the report formulas are; "0" when there is
        /// no such row. The other arguments are accepted as the callers pass them and change nothing.
        /// </summary>
        public static string GetFormulaSumChild(int firstRow, int lastRow, string valueCol, string rowChaCol, object p5 = null, object p6 = null, bool isFirstEmpty = false)
        {
            if (lastRow < firstRow) return "0";
            return $"SUMIF({rowChaCol}{firstRow + 1}:{rowChaCol}{lastRow + 1};ROW();{valueCol}{firstRow + 1}:{valueCol}{lastRow + 1})";
        }

        /// <summary>
        /// MIN of the start dates and MAX of the end dates over the rows from firstRow to lastRow
        /// (0-based, as in GetFormulaSumChild).
        /// </summary>
        public static void GetFormulaMimMaxDate(int firstRow, int lastRow, string startCol, string endCol, out string minFormula, out string maxFormula)
        {
            minFormula = $"MIN({startCol}{firstRow + 1}:{startCol}{lastRow + 1})";
            maxFormula = $"MAX({endCol}{firstRow + 1}:{endCol}{lastRow + 1})";
        }

        /// <summary>
        /// Adds to the works of dt (one row per work, in report order) the int columns IndPT (the
        /// item's route section: one per CodeHangMuc and CodePhanTuyen), IndNhom (the group inside
        /// it: one per CodeNhom; a work without a group has its own) and CustomOrder (the row's place).
        /// The numbers follow the rows' order.
        /// </summary>
        public static void AddIndPhanTuyenNhom(DataTable dt)
        {
            dt.Columns.Add("IndPT", typeof(int));
            dt.Columns.Add("IndNhom", typeof(int));
            dt.Columns.Add("CustomOrder", typeof(int));
            var pts = new Dictionary<string, int>();
            var nhoms = new Dictionary<string, int>();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                var row = dt.Rows[i];
                string pt = $"{row["CodeHangMuc"]}|{row["CodePhanTuyen"]}";
                string nhom = row["CodeNhom"] == System.DBNull.Value ? $"{pt}|#{i}" : $"{pt}|{row["CodeNhom"]}";
                if (!pts.ContainsKey(pt)) pts[pt] = pts.Count;
                if (!nhoms.ContainsKey(nhom)) nhoms[nhom] = nhoms.Count;
                row["IndPT"] = pts[pt];
                row["IndNhom"] = nhoms[nhom];
                row["CustomOrder"] = i;
            }
        }

        /// <summary>
        /// The item (codeHangMuc) and its site (codeCongTrinh) chosen in the main window's progress plan, which narrow
        /// the plan screens to that item. The main window has no item picker, so none is chosen: both are null.
        /// </summary>
        public static void GetCodeCongTrinhHangMuc(out string codeHangMuc, out string codeCongTrinh)
        {
            codeHangMuc = null;
            codeCongTrinh = null;
        }
    }
}
