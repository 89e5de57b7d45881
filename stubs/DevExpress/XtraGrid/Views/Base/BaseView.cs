// Stand-in for DevExpress.XtraGrid.Views.Base: BaseView and ColumnView (rows of the bound data by row handle,
// bound and unbound cell values) and their event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        {
            Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData;
        }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class ColumnViewOptionsFilter { public bool AllowFilterEditor { get; set; } = true; }

    public class ColumnViewOptionsCustomization { public bool AllowFilter { get; set; } = true; public bool AllowSort { get; set; } = true; }

    public class ColumnViewOptionsBehavior { public bool Editable { get; set; } = true; public bool ReadOnly { get; set; } }

    public abstract class BaseView : Component, ISupportInitialize
    {
        private Control display;

        public GridControl GridControl { get; set; }
        public string Name { get; set; }

        /// <summary>The Windows Forms control that draws this view inside its GridControl.</summary>
        internal Control Display => display ?? (display = CreateDisplay());

        protected abstract Control CreateDisplay();

        /// <summary>Rebuilds the display from the grid's data source.</summary>
        internal abstract void Populate();

        public void RefreshData() => Populate();

        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class ColumnView : BaseView
    {
        public const int InvalidRowHandle = -2147483648;
        /// <summary>
        /// This stub keeps set unbound values itself, keyed by row object and column, and hands the
        /// stored value to the handler as the initial Value on reads. DevExpress stores no unbound
        /// data, so the CustomUnboundColumnData handler must save and return it.
        /// </summary>
        private readonly Dictionary<(object, GridColumn), object> unboundValues = new Dictionary<(object, GridColumn), object>();
        protected List<object> Rows = new List<object>();
        private int focusedRowHandle = InvalidRowHandle;

        protected ColumnView() { Columns = new GridColumnCollection(this); }

        public GridColumnCollection Columns { get; }
        /// <summary>
        /// Filter and sort options are only stored. Rows always come in data source order,
        /// unfiltered, and a row handle equals the list index. DevExpress filters and sorts rows,
        /// and its handles can then differ from list indexes.
        /// </summary>
        public bool ActiveFilterEnabled { get; set; } = true;
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new ColumnViewOptionsBehavior();

        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CellValueChangedEventHandler CellValueChanged;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount => Rows.Count;

        public object DataSource => GridControl?.DataSource;

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set
            {
                if (focusedRowHandle == value) return;
                int previous = focusedRowHandle;
                focusedRowHandle = value;
                ShowFocus();
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, value));
            }
        }

        protected virtual void ShowFocus() { }

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < Rows.Count;

        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? Rows[rowHandle] : null;

        public DataRow GetDataRow(int rowHandle) => (GetRow(rowHandle) as DataRowView)?.Row;

        public object GetFocusedRow() => GetRow(FocusedRowHandle);

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            return column != null ? GetRowCellValue(rowHandle, column) : LookUpEditBase.GetMember(GetRow(rowHandle), fieldName);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var row = GetRow(rowHandle);
            if (row == null) return null;
            if (!column.IsUnbound) return LookUpEditBase.GetMember(row, column.FieldName);
            unboundValues.TryGetValue((row, column), out var stored);
            var e = new CustomColumnDataEventArgs(column, rowHandle, row, stored, true);
            CustomUnboundColumnData?.Invoke(this, e);
            var expression = column.UnboundExpression ?? "";
            // Only a quoted literal counts as an expression here: an expression of 'N/A' yields
            // N/A when the handler leaves Value null. DevExpress evaluates full expressions with
            // field references, operators and functions, and all of these give null in this stub.
            if (e.Value == null && expression.Length > 1 && expression[0] == '\'' && expression[expression.Length - 1] == '\'')
                return expression.Substring(1, expression.Length - 2);
            return e.Value;
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
            SetRowCellValue(rowHandle, column, value);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null) return;
            if (column.IsUnbound)
            {
                unboundValues[(row, column)] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, row, value, false));
            }
            else if (row is DataRowView view)
            {
                view.Row[column.FieldName] = value ?? DBNull.Value;
            }
            else
            {
                var property = row.GetType().GetProperty(column.FieldName);
                property?.SetValue(row, value == null ? null : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            }
            ShowCell(rowHandle, column);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
        }

        protected virtual void ShowCell(int rowHandle, GridColumn column) { }

        /// <summary>Reads the rows of the grid's data source; with no columns defined, one column per field.</summary>
        protected void LoadRows()
        {
            Rows = LookUpEditBase.Rows(DataSource).ToList();
            if (Columns.Count == 0 && DataSource != null) PopulateColumns();
            if (!IsValidRowHandle(focusedRowHandle)) focusedRowHandle = Rows.Count > 0 ? 0 : InvalidRowHandle;
        }

        public void PopulateColumns()
        {
            IEnumerable<string> fields;
            // Existing columns are kept and the new ones appended, while DevExpress clears the
            // collection first. Fields come only from a DataTable or a generic IEnumerable's item
            // type, so a DataView or a BindingSource yields no columns, though DevExpress reads
            // their fields too.
            if (DataSource is DataTable table) fields = table.Columns.Cast<DataColumn>().Select(x => x.ColumnName);
            else
            {
                var itemType = DataSource?.GetType().GetInterfaces().FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
                fields = itemType?.GetProperties().Select(x => x.Name) ?? Enumerable.Empty<string>();
            }
            foreach (var field in fields) Columns.AddVisible(field);
        }
    }
}
