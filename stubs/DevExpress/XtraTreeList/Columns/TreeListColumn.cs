// Stand-in for DevExpress.XtraTreeList.Columns (tree list columns).
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn { public bool FixedWidth { get; set; } public bool ReadOnly { get; set; } }

    public class TreeListColumn
    {
        public string Name { get; set; } = "";
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public int MaxWidth { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>The editor of the column's cells (a lookup shows and edits by its rows, a button edit is clicked).</summary>
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        /// <summary>Kept; the stand-in scrolls every column alike.</summary>
        public FixedStyle Fixed { get; set; }
        public Utils.ImageOptions ImageOptions { get; } = new Utils.ImageOptions();
        public Utils.AppearanceObject AppearanceCell { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceHeader { get; } = new Utils.AppearanceObject();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}
