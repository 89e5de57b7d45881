// Stand-in for DevExpress.XtraTreeList.Columns (tree list columns).
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Columns
{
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
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}
