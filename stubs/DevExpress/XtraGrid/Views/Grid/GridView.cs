// Stand-in for DevExpress.XtraGrid.Views.Grid.GridView: the rows in a DataGridView, one column per visible GridColumn.
using System;
using System.ComponentModel;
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

    public class RowHeightEventArgs : EventArgs
    {
        public RowHeightEventArgs(int rowHandle, int rowHeight) { RowHandle = rowHandle; RowHeight = rowHeight; }
        public int RowHandle { get; }
        public int RowHeight { get; set; }
    }

    public delegate void RowHeightEventHandler(object sender, RowHeightEventArgs e);

    public class GridView : ColumnView
    {
        private DataGridView grid;
        private GridColumn[] shown = new GridColumn[0];
        private bool filling;
        /// <summary>True while an edit of the grid is handed to the row and CellValueChanged.</summary>
        private bool committing;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        /// <summary>Height of the data rows (-1: the default).</summary>
        public int RowHeight { get; set; } = -1;

        public event RowHeightEventHandler CalcRowHeight;
        /// <summary>Group rows are not drawn (rows are ordered by their group columns), so these are not raised.</summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
        public event CustomColumnSortEventHandler CustomColumnSort;

        public void ExpandAllGroups() { }

        public DrawFocusRectStyle FocusRectStyle { get; set; }

        protected override Control CreateDisplay()
        {
            // Columns fill the width, so only the vertical scroll bar is needed (with both, Mono's grid can
            // show and hide them in turn for ever when the rows just about fit).
            grid = new DataGridView { AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, ScrollBars = ScrollBars.Vertical };
            grid.CellValueChanged += (s, e) =>
            {
                if (filling || e.RowIndex < 0) return;
                committing = true;
                try
                {
                    CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(e.RowIndex, shown[e.ColumnIndex], grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value));
                    SetRowCellValue(e.RowIndex, shown[e.ColumnIndex], grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                }
                finally { committing = false; }
            };
            // A check box commits its click or space bar at once; one whose edit ShowingEditor refused keeps its look.
            grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex < 0 || !(shown[e.ColumnIndex].ColumnEdit is XtraEditors.Repository.RepositoryItemCheckEdit)) return;
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
                else ((DataGridViewCheckBoxCell)grid[e.ColumnIndex, e.RowIndex]).EditingCellValueChanged = false;
                grid.InvalidateCell(e.ColumnIndex, e.RowIndex);
            };
            grid.CurrentCellChanged += (s, e) => { if (!filling && grid.CurrentCell != null) { FocusedRowHandle = grid.CurrentCell.RowIndex; FocusedColumn = shown[grid.CurrentCell.ColumnIndex]; } };
            grid.CellBeginEdit += (s, e) =>
            {
                FocusedColumn = shown[e.ColumnIndex];
                var args = new CancelEventArgs();
                ShowingEditor?.Invoke(this, args);
                e.Cancel = args.Cancel;
            };
            grid.CellMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) ShowPopupMenu(e.RowIndex, grid.PointToClient(Cursor.Position)); };
            grid.CellPainting += (s, e) => PaintCell(e);
            grid.CellClick += (s, e) => ClickCell(e);
            return grid;
        }

        internal override void Populate()
        {
            var dummy = Display;
            LoadRows();
            foreach (var g in Columns.Where(x => x.GroupIndex >= 0).OrderByDescending(x => x.GroupIndex))
                Rows = Rows.OrderBy(r => XtraEditors.LookUpEditBase.GetMember(r, g.FieldName)?.ToString()).ToList();
            filling = true;
            try
            {
                // Leaving the current cell first: Mono's grid fails clearing columns under a cell being edited.
                grid.CurrentCell = null;
                grid.Columns.Clear();
                grid.MultiSelect = OptionsSelection.MultiSelect;
                if (RowHeight > 0) grid.RowTemplate.Height = RowHeight;
                grid.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                // Columns of their own widths may pass the right edge: they are scrolled to.
                grid.ScrollBars = OptionsView.ColumnAutoWidth ? ScrollBars.Vertical : ScrollBars.Both;
                shown = Columns.Where(x => x.Visible || x.GroupIndex >= 0).OrderBy(x => x.GroupIndex >= 0 ? x.GroupIndex - 1000 : x.VisibleIndex).ToArray();
                foreach (var column in shown)
                {
                    // A button editor without its text box shows a button, a check editor a check box.
                    bool button = (column.ColumnEdit as XtraEditors.Repository.RepositoryItemButtonEdit)?.TextEditStyle == XtraEditors.Controls.TextEditStyles.HideTextEditor;
                    var cell = new DataGridViewColumn(column.ColumnEdit is XtraEditors.Repository.RepositoryItemCheckEdit ? new DataGridViewCheckBoxCell()
                        : button ? new DataGridViewButtonCell() : (DataGridViewCell)new DataGridViewTextBoxCell())
                    {
                        HeaderText = column.GetCaption(),
                        ReadOnly = !OptionsBehavior.Editable || column.OptionsColumn.ReadOnly || !column.OptionsColumn.AllowEdit || button,
                        MinimumWidth = 20,
                        Width = column.Width,
                        DefaultCellStyle = { Format = column.DisplayFormat.FormatString },
                    };
                    grid.Columns.Add(cell);
                }
                for (int i = 0; i < Rows.Count; i++)
                {
                    grid.Rows.Add(shown.Select(c => GetRowCellValue(i, c)).ToArray());
                    if (CalcRowHeight == null) continue;
                    var height = new RowHeightEventArgs(i, grid.Rows[i].Height);
                    CalcRowHeight(this, height);
                    grid.Rows[i].Height = height.RowHeight;
                }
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
            // A current cell already on the row (a click, which may add to the selection) stays.
            if (grid == null || !IsValidRowHandle(FocusedRowHandle) || grid.Columns.Count == 0 || FocusedRowHandle >= grid.Rows.Count || grid.CurrentCell?.RowIndex == FocusedRowHandle) return;
            bool was = filling;
            filling = true;
            try { grid.CurrentCell = grid.Rows[FocusedRowHandle].Cells[0]; } finally { filling = was; }
        }

        public GridColumn FocusedColumn { get; set; }

        /// <summary>Raised before a cell is edited; Cancel keeps the cell as it is.</summary>
        public event CancelEventHandler ShowingEditor;

        public event CellValueChangedEventHandler CellValueChanging;

        /// <summary>Raised on a right click; the items added to Menu are shown as a context menu.</summary>
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        /// <summary>The handle of the first row whose fieldName equals value, else InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < Rows.Count; i++) if (Equals(GetRowCellValue(i, fieldName)?.ToString(), value?.ToString())) return i;
            return InvalidRowHandle;
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point point)
        {
            var hit = grid?.HitTest(point.X, point.Y);
            return new ViewInfo.GridHitInfo
            {
                Column = hit != null && hit.ColumnIndex >= 0 ? shown[hit.ColumnIndex] : null,
                RowHandle = hit != null && hit.RowIndex >= 0 ? hit.RowIndex : InvalidRowHandle,
            };
        }

        private void ShowPopupMenu(int rowIndex, Point point)
        {
            if (rowIndex >= 0) FocusedRowHandle = rowIndex;
            var args = new PopupMenuShowingEventArgs(rowIndex >= 0 ? GridMenuType.Row : GridMenuType.Column, point);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Menu.Items.Count > 0) args.Menu.ToContextMenu().Show(grid, point);
        }

        public int[] GetSelectedRows() => grid == null ? new int[0] : grid.SelectedCells.Cast<DataGridViewCell>().Select(x => x.RowIndex).Distinct().OrderBy(x => x).ToArray();

        /// <summary>Commits the cell being edited; a value being committed (a CellValueChanged handler calling this) is not committed again.</summary>
        public void CloseEditor() { if (!committing) grid?.EndEdit(); }

        public bool UpdateCurrentRow() { CloseEditor(); return true; }

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        private void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (shown[e.ColumnIndex].ColumnEdit is XtraEditors.CustomEditor.RepositoryItemAnyControl any && any.Control != null)
            {
                e.PaintBackground(e.CellBounds, false);
                any.Control.EditValue = GetRowCellValue(e.RowIndex, shown[e.ColumnIndex]);
                any.Control.Draw(e.Graphics, Rectangle.Inflate(e.CellBounds, -1, -1));
                e.Handled = true;
                return;
            }
            if (CustomDrawCell == null) return;
            var args = new RowCellCustomDrawEventArgs(new Utils.Drawing.GraphicsCache(e.Graphics), e.CellBounds, new Utils.AppearanceObject { BackColor = e.CellStyle.BackColor }, e.RowIndex, shown[e.ColumnIndex]);
            CustomDrawCell(this, args);
            e.Handled = args.Handled;
        }

        /// <summary>A click on a cell whose column edits with a hyperlink or button editor raises its Click (the row is focused first).</summary>
        private void ClickCell(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            FocusedRowHandle = e.RowIndex;
            (shown[e.ColumnIndex].ColumnEdit as XtraEditors.Repository.RepositoryItemButtonEdit)?.RaiseClick(this);
        }
    }
}
