using DevExpress.Spreadsheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class SpreadsheetHelper
    {
        public const string FormulaPrefix = "SYVILIOFormula";
        public const string DatePrefix = "SYVILIODate";

        /// <summary>
        /// Look of a row by its TypeRow: bold, italic, font colour, fill.
        /// </summary>
        private static readonly Dictionary<string, (bool Bold, bool Italic, Color Font, Color Fill)> RowStyles = new Dictionary<string, (bool, bool, Color, Color)>
        {
            ["SUMTT"] = (true, false, Color.DarkRed, Color.FromArgb(255, 242, 204)),
            ["Tong"] = (true, false, Color.DarkRed, Color.FromArgb(255, 242, 204)),
            ["CTR"] = (true, false, Color.DarkBlue, Color.FromArgb(221, 235, 247)),
            ["HM"] = (true, false, Color.DarkGreen, Color.FromArgb(226, 239, 218)),
            ["PhanTuyen"] = (true, true, Color.Purple, Color.Empty),
            ["HTPhanTuyen"] = (true, true, Color.Purple, Color.Empty),
            ["Nhom"] = (true, false, Color.Black, Color.FromArgb(242, 242, 242)),
            ["CVChaMain"] = (true, false, Color.Black, Color.Empty),
            ["CVConItalic"] = (false, true, Color.Black, Color.Empty),
        };

        /// <summary>
        /// Turns the texts written by the report loaders into what they stand for: "SYVILIOFormula…"
        /// becomes the formula … (with or without its leading "="), "SYVILIODate…" the date … (empty:
        /// an empty cell; not a date: the text itself).
        /// </summary>
        public static void ReplaceAllFormulaAfterImport(this CellRange range)
        {
            for (int r = 0; r < range.RowCount; r++)
            {
                for (int c = 0; c < range.ColumnCount; c++)
                {
                    var cell = range[r, c];
                    var value = cell.Value;
                    if (!value.IsText) continue;
                    string text = value.TextValue;
                    if (text.StartsWith(FormulaPrefix))
                    {
                        string formula = text.Substring(FormulaPrefix.Length);
                        cell.Formula = formula.StartsWith("=") ? formula : "=" + formula;
                    }
                    else if (text.StartsWith(DatePrefix))
                    {
                        string date = text.Substring(DatePrefix.Length);
                        if (date.Length == 0) cell.SetValue(null);
                        else if (DateTime.TryParse(date, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(date, out d))
                        {
                            cell.SetValue(d);
                            cell.NumberFormat = "dd/MM/yyyy";
                        }
                        else cell.SetValue(date);
                    }
                }
            }
        }

        /// <summary>
        /// Formats each row of the range by the text of its TypeRow column (typeRow, a column letter):
        /// totals, sites, items, route sections and groups stand out; with showChildRow false the
        /// detail rows (TypeRow CVCon…) are hidden. The other columns and flags are accepted as the
        /// report loaders pass them (Code/RowCha, MaHieuCongTac, …) and change nothing.
        /// </summary>
        public static void FormatRowsInRange(this CellRange range, string typeRow, string rowCha = null, string code = null, object p4 = null,
            string maHieuCongTac = null, object p6 = null, bool isApplyFormulaAndFormat = true, object p8 = null, object p9 = null,
            object p10 = null, object p11 = null, object p12 = null, bool p13 = true, bool showChildRow = true, object p15 = null, object p16 = null)
        {
            var ws = range.Worksheet;
            string first = ws.Columns[range.LeftColumnIndex].Heading, last = ws.Columns[range.RightColumnIndex].Heading;
            for (int r = range.TopRowIndex; r <= range.BottomRowIndex; r++)
            {
                string type = ws.Range[$"{typeRow}{r + 1}"].Value.ToString();
                if (type.StartsWith("CVCon")) ws.Rows[r].Visible = showChildRow;
                if (!isApplyFormulaAndFormat || !RowStyles.TryGetValue(type, out var style)) continue;
                var row = ws.Range[$"{first}{r + 1}:{last}{r + 1}"];
                row.Font.Bold = style.Bold;
                row.Font.Italic = style.Italic;
                row.Font.Color = style.Font;
                if (!style.Fill.IsEmpty) row.Fill.BackgroundColor = style.Fill;
            }
        }
    }
}
