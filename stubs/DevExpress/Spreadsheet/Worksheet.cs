// Stand-in for DevExpress.Spreadsheet.Worksheet and its row/column collections (a ClosedXML sheet).
using System;
using System.Data;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum RowFormatMode { None, FormatAsPrevious, FormatAsNext, FormatClear, FormatAsPrevRow = FormatAsPrevious }
    public enum ColumnFormatMode { None, FormatAsPrevious, FormatAsNext, FormatClear, FormatAsPrevColumn = FormatAsPrevious }

    public partial class Worksheet
    {
        internal Worksheet(IWorkbook workbook, IXLWorksheet sheet)
        {
            Workbook = workbook; XL = sheet;
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            Range = new RangeProvider(this);
        }

        internal IXLWorksheet XL { get; private set; }
        public IWorkbook Workbook { get; }
        public string Name { get => XL.Name; set => XL.Name = value; }
        public int Index => XL.Position - 1;
        public bool Visible
        {
            get => XL.Visibility == XLWorksheetVisibility.Visible;
            set => XL.Visibility = value ? XLWorksheetVisibility.Visible : XLWorksheetVisibility.Hidden;
        }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public RangeProvider Range { get; }
        public CellRange this[string reference] => Range[reference];
        public Cell this[int rowIndex, int columnIndex] => new Cell(this, rowIndex, columnIndex);
        public Worksheet Cells => this;
        public WorksheetView ActiveView => new WorksheetView(this);
        public WorksheetPrintOptions PrintOptions => new WorksheetPrintOptions(this);

        /// <summary>Makes this sheet a copy of source (cells, formats, formulas, merges, its own defined names); the name and place stay.</summary>
        public void CopyFrom(Worksheet source)
        {
            var old = XL;
            string name = old.Name;
            int position = old.Position;
            old.Delete();
            XL = source.XL.CopyTo(name, position);
            XL.Visibility = XLWorksheetVisibility.Visible;
            ((Workbook)Workbook).Worksheets.Rewrap(old, this);
        }

        /// <summary>Cells holding data or formatting; A1 alone on an empty sheet.</summary>
        public CellRange GetUsedRange() => Of(XL.RangeUsed(XLCellsUsedOptions.All));

        /// <summary>Cells holding data; A1 alone on an empty sheet.</summary>
        public CellRange GetDataRange() => Of(XL.RangeUsed(XLCellsUsedOptions.Contents));

        internal CellRange Of(IXLRange r) => r == null
            ? new CellRange(this, 0, 0, 0, 0)
            : new CellRange(this, r.RangeAddress.FirstAddress.RowNumber - 1, r.RangeAddress.FirstAddress.ColumnNumber - 1,
                r.RangeAddress.LastAddress.RowNumber - 1, r.RangeAddress.LastAddress.ColumnNumber - 1);

        /// <summary>Writes the table's rows (and its captions first when asked) from the given cell, column by column.</summary>
        public void Import(DataTable table, bool addHeader, int firstRowIndex, int firstColumnIndex)
        {
            int r = firstRowIndex;
            if (addHeader)
            {
                for (int c = 0; c < table.Columns.Count; c++) this[r, firstColumnIndex + c].SetValue(table.Columns[c].ColumnName);
                r++;
            }
            foreach (DataRow row in table.Rows)
            {
                for (int c = 0; c < table.Columns.Count; c++) this[r, firstColumnIndex + c].SetValue(row[c]);
                r++;
            }
        }
    }

    public class RangeProvider
    {
        private readonly Worksheet _sheet;
        internal RangeProvider(Worksheet sheet) { _sheet = sheet; }

        /// <summary>An A1 reference or a defined name (the sheet's own names first, then the workbook's).</summary>
        public CellRange this[string reference]
        {
            get
            {
                var ws = _sheet.XL;
                if (ws.DefinedNames.TryGetValue(reference, out var local) || ws.Workbook.DefinedNames.TryGetValue(reference, out local))
                    return _sheet.Of(local.Ranges.First().AsRange());
                return _sheet.Of(ws.Range(reference));
            }
        }
    }

    public class RowCollection
    {
        private readonly Worksheet _sheet;
        internal RowCollection(Worksheet sheet) { _sheet = sheet; }

        public Row this[int index] => new Row(_sheet, index);

        /// <summary>Inserts rows; defined names and tables spanning the place grow. FormatAsNext copies the formats of the row below.</summary>
        public void Insert(int index, int count = 1, RowFormatMode mode = RowFormatMode.FormatAsPrevious)
        {
            if (count <= 0) return;
            _sheet.XL.Row(index + 1).InsertRowsAbove(count);
            // FormatAsNext is the only mode handled here. None and FormatClear leave the new rows
            // as ClosedXML's insert makes them, whereas DevExpress inserts unformatted rows under
            // FormatClear.
            if (mode != RowFormatMode.FormatAsNext) return;
            // Styles are copied only up to the last used column, so cells further right in the new
            // rows get no style from the row below.
            int last = _sheet.XL.LastColumnUsed(XLCellsUsedOptions.All)?.ColumnNumber() ?? 0;
            var source = _sheet.XL.Row(index + count + 1);
            for (int r = index + 1; r <= index + count; r++)
            {
                _sheet.XL.Row(r).Height = source.Height;
                for (int c = 1; c <= last; c++) _sheet.XL.Cell(r, c).Style = source.Cell(c).Style;
            }
        }

        public void Remove(int index, int count = 1)
        {
            if (count > 0) _sheet.XL.Rows(index + 1, index + count).Delete();
        }
    }

    public class ColumnCollection
    {
        private readonly Worksheet _sheet;
        internal ColumnCollection(Worksheet sheet) { _sheet = sheet; }

        public Column this[int index] => new Column(_sheet, index);
        public Column this[string heading] => new Column(_sheet, XLHelper.GetColumnNumberFromLetter(heading) - 1);

        /// <summary>Inserts columns; defined names and tables spanning the place grow. FormatAsNext copies the formats and width of the column to the right.</summary>
        public void Insert(int index, int count = 1, ColumnFormatMode mode = ColumnFormatMode.FormatAsPrevious)
        {
            if (count <= 0) return;
            _sheet.XL.Column(index + 1).InsertColumnsBefore(count);
            if (mode != ColumnFormatMode.FormatAsNext) return;
            int last = _sheet.XL.LastRowUsed(XLCellsUsedOptions.All)?.RowNumber() ?? 0;
            var source = _sheet.XL.Column(index + count + 1);
            for (int c = index + 1; c <= index + count; c++)
            {
                _sheet.XL.Column(c).Width = source.Width;
                for (int r = 1; r <= last; r++) _sheet.XL.Cell(r, c).Style = source.Cell(r).Style;
            }
        }

        public void Remove(int index, int count = 1)
        {
            if (count > 0) _sheet.XL.Columns(index + 1, index + count).Delete();
        }
    }
}
