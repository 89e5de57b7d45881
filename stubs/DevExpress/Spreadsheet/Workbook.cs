// Stand-in for DevExpress.Spreadsheet.IWorkbook / Workbook / WorksheetCollection (a ClosedXML workbook; .xls and .csv files are read with ExcelDataReader).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum DocumentFormat { Undefined, Xlsx, Xlsm, Xls, Csv }

    public delegate void ActiveSheetChangedEventHandler(object sender, ActiveSheetChangedEventArgs e);

    public class ActiveSheetChangedEventArgs : EventArgs
    {
        public ActiveSheetChangedEventArgs(string oldActiveSheetName, string newActiveSheetName)
        {
            OldActiveSheetName = oldActiveSheetName; NewActiveSheetName = newActiveSheetName;
        }
        public string OldActiveSheetName { get; }
        public string NewActiveSheetName { get; }
    }

    public interface IWorkbook
    {
        WorksheetCollection Worksheets { get; }
        bool LoadDocument(string fileName);
        bool LoadDocument(Stream stream, DocumentFormat format);
        void SaveDocument(string fileName, DocumentFormat format);
        void SaveDocument(string fileName);
        void Calculate();
        void BeginUpdate();
        void EndUpdate();
        DevExpress.Office.DocumentUnit Unit { get; set; }
        DocumentHistory History { get; }
    }

    /// <summary>The undo history switch; the stand-in keeps no undo history.</summary>
    public class DocumentHistory
    {
        public bool IsEnabled { get; set; } = true;
    }

    public class Workbook : IWorkbook
    {
        public Workbook() { Attach(new XLWorkbook()); }

        internal XLWorkbook XL { get; private set; }
        public WorksheetCollection Worksheets { get; private set; }
        /// <summary>
        /// Unit is only stored here; in DevExpress it sets the unit that sizes and positions are
        /// measured in.
        /// </summary>
        public DevExpress.Office.DocumentUnit Unit { get; set; }
        public DocumentHistory History { get; } = new DocumentHistory();

        /// <summary>The culture numbers, dates and formulas are typed in (SpreadsheetControl.Options.Culture).</summary>
        internal CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

        /// <summary>Raised after the document is replaced (load).</summary>
        internal event EventHandler Loaded;
        internal event EventHandler Updated;
        internal event ActiveSheetChangedEventHandler ActiveSheetChanged;
        internal void OnActiveSheetChanged(ActiveSheetChangedEventArgs e) => ActiveSheetChanged?.Invoke(this, e);
        private int _updates;

        private void Attach(XLWorkbook wb)
        {
            XL = wb;
            if (!wb.Worksheets.Any()) wb.AddWorksheet("Sheet1");
            Worksheets = new WorksheetCollection(this);
        }

        public bool LoadDocument(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            Attach(ext == ".xls" || ext == ".csv" ? ReadValues(fileName, ext == ".csv") : new XLWorkbook(fileName));
            Loaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool LoadDocument(Stream stream, DocumentFormat format)
        {
            // The format argument is ignored, and the stream is always read by ClosedXML as an
            // .xlsx package, whereas DevExpress also reads .xls and .csv streams.
            Attach(new XLWorkbook(stream));
            Loaded?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>An .xls or .csv file read by ExcelDataReader into a new workbook (values only; a .csv is one sheet named after the file).</summary>
        private static XLWorkbook ReadValues(string fileName, bool csv)
        {
            var wb = new XLWorkbook();
            using (var stream = File.OpenRead(fileName))
            using (var reader = csv ? ExcelDataReader.ExcelReaderFactory.CreateCsvReader(stream) : ExcelDataReader.ExcelReaderFactory.CreateBinaryReader(stream))
            {
                do
                {
                    string name = csv ? Path.GetFileNameWithoutExtension(fileName) : reader.Name;
                    var ws = wb.AddWorksheet(name.Length > 31 ? name.Substring(0, 31) : name);
                    for (int r = 1; reader.Read(); r++)
                        for (int c = 0; c < reader.FieldCount; c++) ws.Cell(r, c + 1).Value = CellValue.ToXL(reader.GetValue(c));
                } while (reader.NextResult());
            }
            return wb;
        }

        public void SaveDocument(string fileName) => XL.SaveAs(fileName);
        /// <summary>
        /// The format argument is ignored; ClosedXML chooses the format from the file's extension
        /// and writes only Open XML workbooks, where DevExpress also writes .xls and .csv.
        /// </summary>
        public void SaveDocument(string fileName, DocumentFormat format) => XL.SaveAs(fileName);
        public void Calculate() => XL.RecalculateAllFormulas();
        public void BeginUpdate() => _updates++;
        public void EndUpdate()
        {
            if (_updates > 0) _updates--;
            if (_updates == 0) Updated?.Invoke(this, EventArgs.Empty);
        }
    }

    public class WorksheetCollection : IEnumerable<Worksheet>
    {
        private readonly Workbook _book;
        private readonly Dictionary<IXLWorksheet, Worksheet> _wrappers = new Dictionary<IXLWorksheet, Worksheet>();
        private int _active;

        internal WorksheetCollection(Workbook book)
        {
            _book = book;
            var tab = book.XL.Worksheets.FirstOrDefault(x => x.TabActive);
            _active = tab == null ? 0 : tab.Position - 1;
        }

        private Worksheet Wrap(IXLWorksheet ws)
        {
            if (!_wrappers.TryGetValue(ws, out var w)) _wrappers[ws] = w = new Worksheet(_book, ws);
            return w;
        }

        public int Count => _book.XL.Worksheets.Count;
        public Worksheet this[int index] => Wrap(_book.XL.Worksheet(index + 1));
        public Worksheet this[string name] => Wrap(_book.XL.Worksheet(name));
        public bool Contains(string name) => _book.XL.Worksheets.Contains(name);

        public Worksheet ActiveWorksheet
        {
            get => this[Math.Min(_active, Count - 1)];
            set
            {
                var old = ActiveWorksheet.Name;
                _active = value.Index;
                if (old != value.Name) _book.OnActiveSheetChanged(new ActiveSheetChangedEventArgs(old, value.Name));
            }
        }

        public Worksheet Add() => Wrap(_book.XL.AddWorksheet());
        public Worksheet Add(string name) => Wrap(_book.XL.AddWorksheet(name));

        /// <summary>The sheet now stands on another ClosedXML sheet (after CopyFrom).</summary>
        internal void Rewrap(IXLWorksheet old, Worksheet sheet) { _wrappers.Remove(old); _wrappers[sheet.XL] = sheet; }
        public void Remove(Worksheet sheet) { _wrappers.Remove(sheet.XL); sheet.XL.Delete(); }

        public IEnumerator<Worksheet> GetEnumerator() => _book.XL.Worksheets.Select(Wrap).ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
