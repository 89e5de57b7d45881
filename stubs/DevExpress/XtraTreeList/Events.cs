// Stand-in for DevExpress.XtraTreeList event arguments, hit info and view info.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        {
            Node = node; Column = column; Appearance = appearance;
        }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class CalcNodeDragImageIndexEventArgs : EventArgs
    {
        public DragEventArgs DragArgs { get; set; }
        public int ImageIndex { get; set; }
    }

    public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);

    public class CustomDrawNodeCellEventArgs : EventArgs
    {
        public CustomDrawNodeCellEventArgs(TreeListNode node, TreeListColumn column, object cellValue, AppearanceObject appearance, Utils.Drawing.GraphicsCache cache, System.Drawing.Rectangle bounds)
        {
            Node = node; Column = column; CellValue = cellValue; Appearance = appearance; Cache = cache; Bounds = bounds;
        }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object CellValue { get; }
        public AppearanceObject Appearance { get; }
        public Utils.Drawing.GraphicsCache Cache { get; }
        public System.Drawing.Rectangle Bounds { get; }
        /// <summary>Set by a handler that painted the cell itself.</summary>
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawNodeCellEventHandler(object sender, CustomDrawNodeCellEventArgs e);

    /// <summary>Raised on a right click; the items a handler adds to Menu are shown as the context menu.</summary>
    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(System.Drawing.Point point) { Point = point; }
        public Utils.Menu.DXPopupMenu Menu { get; } = new Utils.Menu.DXPopupMenu();
        public System.Drawing.Point Point { get; }
        public bool Allow { get; set; } = true;
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(TreeListNode node, TreeListColumn column, object value) { Node = node; Column = column; Value = value; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>
    /// Only the node and column are carried here, unlike the DevExpress hit info, which also
    /// reports the kind of element that was hit (HitInfoType).
    /// </summary>
    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public TreeListColumn Column { get; internal set; }
    }

    public class TreeListViewInfo
    {
        private readonly TreeList owner;
        internal TreeListViewInfo(TreeList owner) { this.owner = owner; }
        public int VisibleRowCount => owner.VisibleRowCount;
        /// <summary>Columns are never fixed in this stand-in.</summary>
        public TreeListColumn FixedLeftColumn => null;
        public TreeListColumn FixedRightColumn => null;
    }
}
