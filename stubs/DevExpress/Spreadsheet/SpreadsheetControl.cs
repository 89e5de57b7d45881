// Stand-in for DevExpress.XtraSpreadsheet.SpreadsheetControl: shows the active sheet of a ClosedXML-backed workbook in a grid.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControlOptions
    {
        private readonly Workbook _book;
        internal SpreadsheetControlOptions(Workbook book) { _book = book; }
        public CultureInfo Culture { get => _book.Culture; set => _book.Culture = value; }
    }

    public class SpreadsheetControl : Control
    {
        private readonly DataGridView _grid = new DataGridView();
        private readonly ToolStrip _tabs = new ToolStrip();
        private readonly Workbook _book = new Workbook();

        public SpreadsheetControl()
        {
            _grid.Dock = DockStyle.Fill;
            _grid.VirtualMode = true;
            // The grid is read only, whereas the DevExpress control lets the user type into cells
            // by default; here cells change only through code.
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            _grid.RowHeadersWidth = 50;
            _grid.BackgroundColor = Color.White;
            _grid.CellValueNeeded += (s, e) =>
            {
                var cell = ActiveWorksheet.XL.Cell(e.RowIndex + 1, e.ColumnIndex + 1);
                e.Value = cell.IsEmpty() ? "" : cell.GetFormattedString();
            };
            _grid.CellFormatting += (s, e) =>
            {
                var style = ActiveWorksheet.XL.Cell(e.RowIndex + 1, e.ColumnIndex + 1).Style;
                if (style.Font.Bold || style.Font.Italic) e.CellStyle.Font = new Font(_grid.Font, (style.Font.Bold ? FontStyle.Bold : 0) | (style.Font.Italic ? FontStyle.Italic : 0));
                if (style.Fill.PatternType == ClosedXML.Excel.XLFillPatternValues.Solid && style.Fill.BackgroundColor.ColorType == ClosedXML.Excel.XLColorType.Color)
                    e.CellStyle.BackColor = style.Fill.BackgroundColor.Color;
            };
            _grid.RowPostPaint += (s, e) =>
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), _grid.Font,
                    new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _grid.RowHeadersWidth, e.RowBounds.Height), Color.Black);
            _grid.Click += (s, e) => OnClick(e);
            _grid.CellMouseClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0) ActiveWorksheet.SelectedCell = ActiveWorksheet[e.RowIndex, e.ColumnIndex];
                if (e.Button != MouseButtons.Right) return;
                var args = new PopupMenuShowingEventArgs();
                PopupMenuShowing?.Invoke(this, args);
                if (args.Menu.Items.Count > 0) args.Menu.ToContextMenu().Show(Cursor.Position);
            };
            _tabs.Dock = DockStyle.Bottom;
            _tabs.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(_grid);
            Controls.Add(_tabs);
            _book.Loaded += (s, e) => { ShowSheet(); DocumentLoaded?.Invoke(this, EventArgs.Empty); };
            _book.Updated += (s, e) => ShowSheet();
            _book.ActiveSheetChanged += (s, e) => { ShowSheet(); ActiveSheetChanged?.Invoke(this, e); };
            ShowSheet();
        }

        public event EventHandler DocumentLoaded;
        public event ActiveSheetChangedEventHandler ActiveSheetChanged;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public SpreadsheetControlOptions Options => new SpreadsheetControlOptions(_book);
        public IWorkbook Document => _book;
        public Worksheet ActiveWorksheet => _book.Worksheets.ActiveWorksheet;

        /// <summary>The cell the grid's cursor is on.</summary>
        public Cell ActiveCell => _grid.CurrentCell == null ? ActiveWorksheet[0, 0] : ActiveWorksheet[_grid.CurrentCell.RowIndex, _grid.CurrentCell.ColumnIndex];

        public bool LoadDocument(string fileName) => _book.LoadDocument(fileName);
        public void SaveDocument(string fileName, DevExpress.Spreadsheet.DocumentFormat format) => _book.SaveDocument(fileName, format);
        /// <summary>
        /// Only the active sheet is exported, whereas DevExpress exports the workbook's sheets.
        /// </summary>
        public void ExportToPdf(string fileName) => PdfExport.Write(ActiveWorksheet, fileName);
        public void BeginUpdate() => _book.BeginUpdate();
        public void EndUpdate() => _book.EndUpdate();

        /// <summary>Fills the grid with the active sheet's used range (at least 30 rows by 12 columns) and the tabs with the sheet names.</summary>
        private void ShowSheet()
        {
            var used = ActiveWorksheet.GetUsedRange();
            _grid.CurrentCell = null;
            _grid.RowCount = 0;
            // DevExpress lets the user scroll over all of a sheet's rows and columns; here the
            // grid stops at the used range or at the minimum size.
            _grid.ColumnCount = Math.Max(used.RightColumnIndex + 1, 12);
            for (int c = 0; c < _grid.ColumnCount; c++)
            {
                _grid.Columns[c].HeaderText = ActiveWorksheet.Columns[c].Heading;
                _grid.Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable;
                _grid.Columns[c].Visible = ActiveWorksheet.Columns[c].Visible;
                _grid.Columns[c].Width = (int)(ActiveWorksheet.XL.Column(c + 1).Width * 7) + 5;
            }
            _grid.RowCount = Math.Max(used.BottomRowIndex + 1, 30);
            foreach (var row in ActiveWorksheet.XL.RowsUsed(ClosedXML.Excel.XLCellsUsedOptions.All, r => r.IsHidden)) _grid.Rows[row.RowNumber() - 1].Visible = false;
            _grid.Invalidate();
            _tabs.Items.Clear();
            foreach (var sheet in _book.Worksheets)
            {
                var ws = sheet;
                if (!ws.Visible) continue;
                var b = new ToolStripButton(ws.Name) { Checked = ws.Name == ActiveWorksheet.Name };
                b.Click += (s, e) => _book.Worksheets.ActiveWorksheet = ws;
                _tabs.Items.Add(b);
            }
        }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>Raised on a right click in the sheet; the items added to Menu are shown as a context menu.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public Menu.SpreadsheetPopupMenu Menu { get; } = new Menu.SpreadsheetPopupMenu();
    }
}

namespace DevExpress.XtraSpreadsheet.Menu
{
    public class SpreadsheetPopupMenu : DevExpress.Utils.Menu.DXPopupMenu { }

    public class SpreadsheetMenuItem : DevExpress.Utils.Menu.DXMenuItem
    {
        public SpreadsheetMenuItem(string caption, EventHandler click) : base(caption, click) { }
    }
}
