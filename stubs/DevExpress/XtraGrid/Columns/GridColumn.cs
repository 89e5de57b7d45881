// Stand-in for DevExpress.XtraGrid.Columns: grid and card-view columns.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
    }

    public class GridColumn
    {
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; } = "";
        public int Width { get; set; } = 75;
        public int VisibleIndex { get; set; } = -1;
        /// <summary>
        /// Setting Visible true on a hidden column gives it VisibleIndex 0 here, which puts it
        /// first. DevExpress instead adds it after the columns already visible.
        /// </summary>
        public bool Visible { get => VisibleIndex >= 0; set => VisibleIndex = value ? Math.Max(VisibleIndex, 0) : -1; }
        /// <summary>Grouping level (-1: not grouped); the grid view orders its rows by grouped columns.</summary>
        public int GroupIndex { get; set; } = -1;
        public RepositoryItem ColumnEdit { get; set; }
        public Type UnboundDataType { get; set; }
        public Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; } = "";
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public Views.Base.ColumnView View { get; internal set; }
        public object Tag { get; set; }

        /// <summary>True when the value comes from the CustomUnboundColumnData event or the expression, not the data row.</summary>
        public bool IsUnbound => (UnboundDataType != null && UnboundDataType != typeof(void)) || UnboundType != Data.UnboundColumnType.Bound;

        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class LayoutViewColumn : GridColumn
    {
        public Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly Views.Base.ColumnView view;
        internal GridColumnCollection(Views.Base.ColumnView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption = null) { var c = new GridColumn { FieldName = fieldName, Caption = caption ?? fieldName, VisibleIndex = Count }; Add(c); return c; }
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(x => x.FieldName == fieldName);
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); }
    }
}
