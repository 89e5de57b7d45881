// Stand-in for DevExpress.Spreadsheet.CellRange / Cell / Row / Column (rectangles of a ClosedXML sheet, 0-based).
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public partial class CellRange
    {
        internal CellRange(Worksheet sheet, int top, int left, int bottom, int right)
        {
            Worksheet = sheet; TopRowIndex = top; LeftColumnIndex = left; BottomRowIndex = bottom; RightColumnIndex = right;
        }

        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; }
        public int BottomRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int RightColumnIndex { get; }
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;

        internal IXLRange XL => Worksheet.XL.Range(TopRowIndex + 1, LeftColumnIndex + 1, BottomRowIndex + 1, RightColumnIndex + 1);
        internal IXLCell FirstXL => Worksheet.XL.Cell(TopRowIndex + 1, LeftColumnIndex + 1);

        /// <summary>Cell by position inside the range, counted row by row.</summary>
        public Cell this[int index] => this[index / ColumnCount, index % ColumnCount];

        public Cell this[int rowOffset, int columnOffset] => new Cell(Worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset);

        public CellValue Value
        {
            get => new CellValue(FirstXL.Value);
            set => SetValue(value);
        }

        public void SetValue(object value) => XL.Value = CellValue.ToXL(value);

        /// <summary>The workbook's culture (SpreadsheetControl.Options.Culture): numbers, dates and formulas are read in it.</summary>
        internal CultureInfo Culture => (Worksheet.Workbook as Workbook)?.Culture ?? CultureInfo.CurrentCulture;

        /// <summary>Text is typed in as a user would: numbers, dates (with '/') and booleans become values, "=..." a formula.</summary>
        public void SetValueFromText(string text)
        {
            if (text != null && text.StartsWith("=") && text.Length > 1) { Formula = text; return; }
            if (string.IsNullOrEmpty(text)) { XL.Value = Blank.Value; return; }
            if (double.TryParse(text, NumberStyles.Float, Culture, out var d)) XL.Value = d;
            else if (text.Contains("/") && DateTime.TryParse(text, Culture, DateTimeStyles.None, out var date))
            {
                XL.Value = date;
                XL.Style.DateFormat.Format = Culture.DateTimeFormat.ShortDatePattern;
            }
            else if (bool.TryParse(text, out var b)) XL.Value = b;
            else XL.Value = text;
        }

        /// <summary>The formula in the workbook culture's separators (";" between arguments where "," is the decimal separator).</summary>
        public string Formula
        {
            get => FirstXL.HasFormula ? "=" + Localize(FirstXL.FormulaA1, Culture, false) : FirstXL.Value.ToString();
            // When set, table references are replaced by the column's fixed A1 data range, so the
            // formula reads back with plain addresses and won't follow the table as it grows;
            // DevExpress keeps structured references.
            set => XL.FormulaA1 = value == null ? null : ResolveTables(Localize(value.TrimStart('='), Culture, true));
        }

        /// <summary>Table column references (table[Column]) become the A1 range of the column's data rows, which ClosedXML evaluates.</summary>
        private string ResolveTables(string formula) => Regex.Replace(formula, @"([A-Za-z_][\w.]*)\[([^\[\]]+)\]", m =>
        {
            var table = Worksheet.XL.Workbook.Worksheets.SelectMany(w => w.Tables).FirstOrDefault(t => string.Equals(t.Name, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase));
            var field = table?.Fields.FirstOrDefault(f => f.Name == m.Groups[2].Value);
            if (field == null) return m.Value;
            var a = table.DataRange.Column(field.Index + 1).RangeAddress;
            return $"'{table.Worksheet.Name}'!${a.FirstAddress.ColumnLetter}${a.FirstAddress.RowNumber}:${a.LastAddress.ColumnLetter}${a.LastAddress.RowNumber}";
        });

        /// <summary>Swaps the list and decimal separators of a formula between the culture's form and Excel's (outside strings, quoted names and [..]).</summary>
        internal static string Localize(string formula, CultureInfo culture, bool toInvariant)
        {
            if (culture.NumberFormat.NumberDecimalSeparator != ",") return formula;
            var sb = new StringBuilder();
            char quote = '\0';
            int brackets = 0;
            foreach (var ch in formula)
            {
                var c = ch;
                if (quote != '\0') { if (c == quote) quote = '\0'; }
                else if (c == '"' || c == '\'') quote = c;
                else if (c == '[') brackets++;
                else if (c == ']') brackets--;
                else if (brackets == 0 && (c == ',' || c == ';' || c == '.'))
                    c = toInvariant ? (c == ',' ? '.' : c == ';' ? ',' : c) : (c == ',' ? ';' : c == '.' ? ',' : c);
                sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Merges the cells (a single cell stays as it is).</summary>
        public void Merge() { if (RowCount > 1 || ColumnCount > 1) XL.Merge(); }

        public string NumberFormat { get => FirstXL.Style.NumberFormat.Format; set => XL.Style.NumberFormat.Format = value; }
        public SpreadsheetFont Font => new SpreadsheetFont(XL);
        public Fill Fill => new Fill(XL);

        public void CopyFrom(CellRange source) => source.XL.CopyTo(FirstXL);

        public string GetReferenceA1() => XL.RangeAddress.ToStringRelative();

        internal static string HeadingOf(int columnIndex) => XLHelper.GetColumnLetterFromNumber(columnIndex + 1);
    }

    public class SpreadsheetFont
    {
        private readonly IXLRange _r;
        internal SpreadsheetFont(IXLRange r) { _r = r; }
        public bool Bold { get => _r.FirstCell().Style.Font.Bold; set => _r.Style.Font.Bold = value; }
        public bool Italic { get => _r.FirstCell().Style.Font.Italic; set => _r.Style.Font.Italic = value; }
        public Color Color { get => _r.FirstCell().Style.Font.FontColor.Color; set => _r.Style.Font.FontColor = XLColor.FromColor(value); }
    }

    public class Fill
    {
        private readonly IXLRange _r;
        internal Fill(IXLRange r) { _r = r; }
        public Color BackgroundColor { get => _r.FirstCell().Style.Fill.BackgroundColor.Color; set => _r.Style.Fill.BackgroundColor = XLColor.FromColor(value); }
    }

    public class Cell : CellRange
    {
        internal Cell(Worksheet sheet, int row, int column) : base(sheet, row, column, row, column) { }

        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
    }

    public class Row : CellRange
    {
        internal Row(Worksheet sheet, int index) : base(sheet, index, 0, index, XLHelper.MaxColumnNumber - 1) { }

        public int Index => TopRowIndex;

        public new Cell this[int columnIndex] => new Cell(Worksheet, TopRowIndex, columnIndex);

        /// <summary>Cell by column heading, e.g. "C".</summary>
        public Cell this[string columnHeading] => new Cell(Worksheet, TopRowIndex, XLHelper.GetColumnNumberFromLetter(columnHeading.Trim()) - 1);

        public bool Visible
        {
            get => !Worksheet.XL.Row(Index + 1).IsHidden;
            set { if (value) Worksheet.XL.Row(Index + 1).Unhide(); else Worksheet.XL.Row(Index + 1).Hide(); }
        }
    }

    public class Column : CellRange
    {
        internal Column(Worksheet sheet, int index) : base(sheet, 0, index, XLHelper.MaxRowNumber - 1, index) { }

        public int Index => LeftColumnIndex;
        public string Heading => HeadingOf(LeftColumnIndex);

        public new Cell this[int rowIndex] => new Cell(Worksheet, rowIndex, LeftColumnIndex);

        public bool Visible
        {
            get => !Worksheet.XL.Column(Index + 1).IsHidden;
            set { if (value) Worksheet.XL.Column(Index + 1).Unhide(); else Worksheet.XL.Column(Index + 1).Hide(); }
        }
    }
}
