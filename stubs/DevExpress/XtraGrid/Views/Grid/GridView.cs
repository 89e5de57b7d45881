// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the rows in a DataGridView, one column per visible GridColumn.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool RowAutoHeight { get; set; }
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public Utils.DefaultBoolean ColumnHeaderAutoHeight { get; set; }
    }

    public class GridOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public class GridView : ColumnView
    {
        private DataGridView grid;
        private GridColumn[] shown = new GridColumn[0];
        private bool filling;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public DrawFocusRectStyle FocusRectStyle { get; set; }

        protected override Control CreateDisplay()
        {
            grid = new DataGridView { AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0) return;
                SetRowCellValue(e.RowIndex, shown[e.ColumnIndex], grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            };
            grid.CurrentCellChanged += (s, e) => { if (!filling && grid.CurrentCell != null) FocusedRowHandle = grid.CurrentCell.RowIndex; };
            grid.CellPainting += (s, e) => PaintCell(e);
            grid.CellClick += (s, e) => ClickCell(e);
            return grid;
        }

        internal override void Populate()
        {
            var dummy = Display;
            LoadRows();
            filling = true;
            try
            {
                grid.Columns.Clear();
                grid.MultiSelect = OptionsSelection.MultiSelect;
                shown = Columns.Where(x => x.Visible).OrderBy(x => x.VisibleIndex).ToArray();
                foreach (var column in shown)
                {
                    var cell = new DataGridViewColumn(new DataGridViewTextBoxCell())
                    {
                        HeaderText = column.GetCaption(),
                        ReadOnly = !OptionsBehavior.Editable || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit,
                        MinimumWidth = 20,
                        DefaultCellStyle = { Format = column.DisplayFormat.FormatString },
                    };
                    grid.Columns.Add(cell);
                }
                for (int i = 0; i < Rows.Count; i++) grid.Rows.Add(shown.Select(c => GetRowCellValue(i, c)).ToArray());
                ShowFocus();
            }
            finally { filling = false; }
        }

        protected override void ShowCell(int rowHandle, GridColumn column)
        {
            int index = Array.IndexOf(shown, column);
            if (grid == null || index < 0 || rowHandle >= grid.Rows.Count) return;
            filling = true;
            try { grid.Rows[rowHandle].Cells[index].Value = GetRowCellValue(rowHandle, column); } finally { filling = false; }
        }

        protected override void ShowFocus()
        {
            if (grid == null || !IsValidRowHandle(FocusedRowHandle) || grid.Columns.Count == 0 || FocusedRowHandle >= grid.Rows.Count) return;
            bool was = filling;
            filling = true;
            try { grid.CurrentCell = grid.Rows[FocusedRowHandle].Cells[0]; } finally { filling = was; }
        }

        public int[] GetSelectedRows() => grid == null ? new int[0] : grid.SelectedCells.Cast<DataGridViewCell>().Select(x => x.RowIndex).Distinct().OrderBy(x => x).ToArray();

        public void CloseEditor() => grid?.EndEdit();

        public bool UpdateCurrentRow() { grid?.EndEdit(); return true; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        private void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || CustomDrawCell == null) return;
            var args = new RowCellCustomDrawEventArgs(new Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, new Utils.AppearanceObject { BackColor = e.CellStyle.BackColor }, e.RowIndex, shown[e.ColumnIndex]);
            CustomDrawCell(this, args);
            e.Handled = args.Handled;
        }

        /// <summary>A click on a cell whose column edits with a hyperlink raises the link's Click (the row is focused first).</summary>
        private void ClickCell(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            FocusedRowHandle = e.RowIndex;
            (shown[e.ColumnIndex].ColumnEdit as XtraEditors.Repository.RepositoryItemHyperLinkEdit)?.RaiseClick(this);
        }
    }
}
