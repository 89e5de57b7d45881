/*
 * A DevExpress tree list subclass that hooks its own handlers in the constructor. It colours cells
 * by node level and highlights the node under the pointer. Each time the data source changes, it
 * writes hierarchical row numbers into the STT column. Right-click focuses a node, and
 * drag-and-drop is limited to reordering among nodes of the same level. LoadDataSource rebinds
 * data while keeping the focused row and scroll position. LastClickedNode is the state shared
 * between the mouse-move handler, which sets it, and the cell-style handler, which paints it.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SYVILIO.Infrastructure.CustomHandler
{
    public class CustomTreeList : TreeList
    {
        #region Public Properties
        /// <summary>
        /// Set by OnMouseMove to the node currently under the pointer; OnNodeCellStyle gives that
        /// node a light cyan background.
        /// </summary>
        public TreeListNode LastClickedNode;
        private bool _dropped;
        #endregion

        #region Public Constructor
        public CustomTreeList()
        {
            // Rows whose parent field equals Guid.Empty are treated as root nodes.
            RootValue = Guid.Empty;
            NodeCellStyle += OnNodeCellStyle;
            DataSourceChanged += OnDataSourceChanged;
            MouseDown += OnMouseDown;
            DragOver += OnDragOver;
            CalcNodeDragImageIndex += OnCalcNodeDragImageIndex;
            MouseMove += OnMouseMove;

            Appearance.VertLine.BackColor = Color.Black;
            Appearance.HorzLine.BackColor = Color.Orange;
            OptionsView.ShowAutoFilterRow = true;
            OptionsView.EnableAppearanceOddRow = true;
        }
        #endregion

        #region Public Properties
        public bool Dropped
        {
            get { return _dropped; }
            set { _dropped = value; }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Rebinding rebuilds the nodes, so the focused row is remembered by its Id field value and
        /// the scroll position by its top visible index. After EndUpdate the node with the same key
        /// is looked up and refocused. The top index is restored last so the scroll done by
        /// MakeNodeVisible does not replace the original position.
        /// </summary>
        public void LoadDataSource(object dts)
        {
            var oFocusedId = FocusedNode?.GetValue("Id");
            var oTopVisibleNodeIndex = TopVisibleNodeIndex;
            BeginUpdate();
            DataSource = dts;
            EndUpdate();
            if (oFocusedId is not null)
            {
                TreeListNode selectNode = FindNodeByKeyID(oFocusedId);
                if (selectNode is not null)
                {
                    FocusedNode = selectNode;
                    MakeNodeVisible(selectNode);
                }
            }
            TopVisibleNodeIndex = oTopVisibleNodeIndex;
        }
        #endregion

        #region Private methods

        private int GetFixedLeftLinePosition()
        {
            var fixedColumnInd = ViewInfo.FixedLeftColumn?.VisibleIndex;
            if (fixedColumnInd == null) return 0;
            var result = 0;
            foreach (var col in this.Columns.Where(x => (x.VisibleIndex <= fixedColumnInd)))
                result += col.Width;
            return result;
        }

        /// <summary>
        /// Returns the control width minus the summed widths of columns at or after the fixed-right
        /// column's visible index, or the full width when no column is fixed right.
        /// </summary>
        private int GetFixedRightLinePosition()
        {
            var fixedColumnInd = ViewInfo.FixedRightColumn?.VisibleIndex;
            if (fixedColumnInd == null) return Width;
            var result = 0;
            foreach (var col in this.Columns.Where(x => (x.VisibleIndex >= fixedColumnInd)))
                result += col.Width;
            return Width - result;
        }
        /// <summary>
        /// Any format rule that matches the cell wins: the handler returns before applying level
        /// colours or the hover background. Level 0 is bold blue, level 1 bold green, level 2
        /// purple, and deeper levels keep their default colours.
        /// </summary>
        private void OnNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            foreach (TreeListFormatRule rule in FormatRules)
            {
                if (rule.IsFit(e.Column, e.Node))
                {
                    return;
                }
            }
            if (e.Node.Level == 0)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Blue;
            }
            else if (e.Node.Level == 1)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.ForeColor = Color.Green;
            }
            else if (e.Node.Level == 2)
            {
                e.Appearance.ForeColor = Color.Purple;
            }

            if (e.Node == LastClickedNode)
            {
                e.Appearance.BackColor = Color.LightCyan;
            }
            else
            {
                // Other nodes are reset to transparent so the previously hovered node loses its
                // highlight when it is refreshed.
                e.Appearance.BackColor = Color.Transparent;

            }
        }
        /// <summary>
        /// Numbers each node as its parent's STT, a dot, and one plus the count of siblings with a
        /// smaller node Id. Example: the third child of a node numbered 2 gets 2.3. A parent's STT
        /// must already be set when its children are reached.
        /// </summary>
        private void OnDataSourceChanged(object sender, EventArgs e)
        {
            TreeList ctrl = sender as TreeList;
            ctrl.BeginUpdate();
            ctrl.ExpandAll();
            foreach (TreeListNode node in ctrl.GetNodeList())
            {
                var olstNode = from x in ctrl.GetNodeList() where x.ParentNode == node.ParentNode && x.Id < node.Id select x;
                var stt = node.ParentNode?.GetValue("STT")?.ToString();
                if (!string.IsNullOrEmpty(stt))
                {
                    stt += ".";
                }
                stt += (olstNode.Count() + 1).ToString();
                // Failed writes are ignored; such a node keeps no number, and its children are
                // then numbered without a prefix.
                try
                {
                    node.SetValue("STT", stt);
                }
                catch { }

            }
            ctrl.EndUpdate();
        }

        /// <summary>
        /// Right-click on a node moves focus there; left-clicks and clicks on empty space are left
        /// to the default handling.
        /// </summary>
        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right || e.Button == MouseButtons.Left)
            {
                TreeList ctrl = sender as TreeList;
                TreeListHitInfo hi = ctrl.CalcHitInfo(e.Location);
                if (e.Button == MouseButtons.Right && hi.Node is not null)
                {
                    ctrl.FocusedNode = hi.Node;
                }
            }
        }

        /// <summary>
        /// Refuses drops as a child or onto the dragged node itself, so only reordering is
        /// possible.
        /// </summary>
        private void OnDragOver(object sender, DragEventArgs e)
        {
            DXDragEventArgs args = ((TreeList)sender).GetDXDragEventArgs(e);
            if (args.DragInsertPosition == DragInsertPosition.AsChild || args.Node == args.TargetNode)
            {
                args.Effect = DragDropEffects.None;
                return;
            }
            // A target at a different level, or no target at all (null never equals a level), is
            // refused too, so nodes move only among nodes of the same level.
            if (args.Node.Level != args.TargetNode?.Level)
            {
                args.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Hides the drop indicator (index -1) for the same child-drop and cross-level cases that
        /// OnDragOver refuses.
        /// </summary>
        private void OnCalcNodeDragImageIndex(object sender, CalcNodeDragImageIndexEventArgs e)
        {
            DXDragEventArgs args = ((TreeList)sender).GetDXDragEventArgs(e.DragArgs);
            if (args.DragInsertPosition == DragInsertPosition.AsChild)
            {
                e.ImageIndex = -1;
                return;
            }
            if (args.Node.Level != args.TargetNode?.Level)
            {
                e.ImageIndex = -1;
            }
        }

        private void OnDragDrop(object sender, DragEventArgs e)
        {
            TreeList ctrl = sender as TreeList;
            var node = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListHitInfo hi = ctrl.CalcHitInfo(ctrl.PointToClient(new Point(e.X, e.Y)));
            if (hi.Node?.Level == 0)
            {
                node.SetValue("ParentId", null);
            }
        }

        /// <summary>
        /// Reacts only when the pointer is over a cell of an on-screen node. Both the previous and
        /// the new node are refreshed so the old highlight clears and the new one is painted.
        /// </summary>
        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            TreeList ctrl = sender as TreeList;
            TreeListHitInfo hit = ctrl.CalcHitInfo(e.Location);
            if (hit.Node is not null && hit.Column is not null && IsNodeVisibleOnScreen(hit.Node))
            {
                var oLastClickedNode = LastClickedNode;
                this.LastClickedNode = hit.Node;
                ctrl.RefreshNode(oLastClickedNode);
                ctrl.RefreshNode(this.LastClickedNode);
            }
        }

        /// <summary>
        /// A node counts as on screen when its visible index lies in [TopVisibleNodeIndex,
        /// TopVisibleNodeIndex + VisibleRowCount). Example: top 10 with 20 visible rows accepts
        /// indices 10 through 29.
        /// </summary>
        private bool IsNodeVisibleOnScreen(TreeListNode node)
        {
            if (node == null) return false;
            TreeList treeList = node.TreeList;
            int nodeIndex = treeList.GetVisibleIndexByNode(node);
            return nodeIndex >= treeList.TopVisibleNodeIndex &&
                nodeIndex < treeList.TopVisibleNodeIndex + treeList.ViewInfo.VisibleRowCount;
        }

        #endregion

    }
}
