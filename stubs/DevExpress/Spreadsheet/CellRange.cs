// Stand-in for DevExpress.Spreadsheet.CellRange / Cell / Row / Column (rectangles of a ClosedXML sheet, 0-based).
using System;
using System.Globalization;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public class CellRange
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

        /// <summary>Text is typed in as a user would: numbers, dates and booleans become values, "=..." a formula.</summary>
        public void SetValueFromText(string text)
        {
            if (text != null && text.StartsWith("=") && text.Length > 1) { Formula = text; return; }
            if (string.IsNullOrEmpty(text)) { XL.Value = Blank.Value; return; }
            if (double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out var d)) XL.Value = d;
            else if (bool.TryParse(text, out var b)) XL.Value = b;
            else XL.Value = text;
        }

        public string Formula
        {
            get => FirstXL.HasFormula ? "=" + FirstXL.FormulaA1 : FirstXL.Value.ToString();
            set => XL.FormulaA1 = value == null ? null : value.TrimStart('=');
        }

        public void Merge() => XL.Merge();

        public void CopyFrom(CellRange source) => source.XL.CopyTo(FirstXL);

        public string GetReferenceA1() => XL.RangeAddress.ToStringRelative();

        internal static string HeadingOf(int columnIndex) => XLHelper.GetColumnLetterFromNumber(columnIndex + 1);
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
