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
