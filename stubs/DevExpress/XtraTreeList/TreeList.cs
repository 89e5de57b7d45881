// Stand-in for DevExpress.XtraTreeList.TreeList: builds a checkable tree from KeyFieldName/ParentFieldName of the bound rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private object dataSource;
        private bool building;

        public TreeList()
        {
            Controls.Add(view);
            ViewInfo = new TreeListViewInfo(this);
            view.AfterCheck += (s, e) =>
            {
                if (!building && !string.IsNullOrEmpty(CheckBoxFieldName) && e.Node.Tag is TreeListNode n)
                    SetRowValue(n.Row, CheckBoxFieldName, e.Node.Checked);
            };
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
        }

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string CheckBoxFieldName { get; set; } = "";
        public object RootValue { get; set; } = 0;
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListFormatRuleCollection FormatRules { get; } = new TreeListFormatRuleCollection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListViewInfo ViewInfo { get; }

        public event EventHandler DataSourceChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                BuildNodes();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void BeginUpdate() => view.BeginUpdate();
        public void EndUpdate() => view.EndUpdate();
        public void ExpandAll() => view.ExpandAll();

        /// <summary>All nodes, each parent before its children.</summary>
        public List<TreeListNode> GetNodeList() => new List<TreeListNode>(nodes);

        public TreeListNode FocusedNode
        {
            get => view.SelectedNode?.Tag as TreeListNode;
            set => view.SelectedNode = value?.TreeNode;
        }

        public TreeListNode FindNodeByKeyID(object key) => nodes.FirstOrDefault(n => Equals(n.GetValue(KeyFieldName), key));

        public void MakeNodeVisible(TreeListNode node) => node?.TreeNode.EnsureVisible();

        private List<TreeListNode> VisibleNodes() =>
            nodes.Where(n => { for (var p = n.ParentNode; p != null; p = p.ParentNode) if (!p.TreeNode.IsExpanded) return false; return true; }).ToList();

        public int GetVisibleIndexByNode(TreeListNode node) => VisibleNodes().IndexOf(node);

        internal int VisibleRowCount => view.VisibleCount;

        public int TopVisibleNodeIndex
        {
            get => Math.Max(0, VisibleNodes().FindIndex(n => n.TreeNode == view.TopNode));
            set
            {
                var visible = VisibleNodes();
                if (value >= 0 && value < visible.Count) view.TopNode = visible[value].TreeNode;
            }
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var node = view.HitTest(pt).Node?.Tag as TreeListNode;
            return new TreeListHitInfo { Node = node, Column = node == null ? null : ShownColumns().FirstOrDefault() };
        }

        public DXDragEventArgs GetDXDragEventArgs(DragEventArgs e)
        {
            var pt = view.PointToClient(new Point(e.X, e.Y));
            var target = view.HitTest(pt).Node?.Tag as TreeListNode;
            var position = DragInsertPosition.None;
            if (target != null)
            {
                var b = target.TreeNode.Bounds;
                position = pt.Y < b.Top + b.Height / 4 ? DragInsertPosition.Before : pt.Y > b.Bottom - b.Height / 4 ? DragInsertPosition.After : DragInsertPosition.AsChild;
            }
            return new DXDragEventArgs(e, e.Data?.GetData(typeof(TreeListNode)) as TreeListNode, target, position);
        }

        /// <summary>Re-reads the node's text and asks NodeCellStyle for its look.</summary>
        public void RefreshNode(TreeListNode node)
        {
            if (node == null) return;
            node.TreeNode.Text = string.Join("   ", ShownColumns().Select(c => node.GetValue(c)?.ToString() ?? ""));
            var column = ShownColumns().FirstOrDefault();
            var appearance = new AppearanceObject { Font = Font, ForeColor = ForeColor, BackColor = Color.Empty };
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, column, appearance));
            node.TreeNode.NodeFont = appearance.Font;
            node.TreeNode.ForeColor = appearance.ForeColor;
            node.TreeNode.BackColor = appearance.BackColor == Color.Transparent ? Color.Empty : appearance.BackColor;
        }

        private IEnumerable<TreeListColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        internal object GetRowValue(object row, object column)
        {
            var name = column is TreeListColumn c ? c.FieldName : column?.ToString();
            return string.IsNullOrEmpty(name) ? null : TypeDescriptor.GetProperties(row)[name]?.GetValue(row);
        }

        internal void SetRowValue(object row, object column, object value)
        {
            var name = column is TreeListColumn c ? c.FieldName : column?.ToString();
            var prop = TypeDescriptor.GetProperties(row)[name ?? ""] ?? throw new ArgumentException("No field " + name);
            prop.SetValue(row, value);
        }

        /// <summary>
        /// A row is a root when its parent value is RootValue or matches no key; otherwise it
        /// goes under the node with that key.
        /// </summary>
        private void BuildNodes()
        {
            building = true;
            view.BeginUpdate();
            view.Nodes.Clear();
            nodes.Clear();
            view.CheckBoxes = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || !string.IsNullOrEmpty(CheckBoxFieldName);
            IEnumerable rows = dataSource is DataTable dt ? dt.DefaultView : dataSource as IEnumerable;
            var created = (rows?.Cast<object>() ?? Enumerable.Empty<object>()).Select((r, i) => new TreeListNode(this, r, i)).ToList();
            var byKey = new Dictionary<object, TreeListNode>();
            foreach (var n in created)
            {
                var key = n.GetValue(KeyFieldName);
                if (key != null && !byKey.ContainsKey(key)) byKey.Add(key, n);
            }
            foreach (var n in created)
            {
                var parentKey = n.GetValue(ParentFieldName);
                if (parentKey != null && !Equals(parentKey, RootValue) && byKey.TryGetValue(parentKey, out var parent) && parent != n)
                {
                    n.ParentNode = parent;
                    parent.TreeNode.Nodes.Add(n.TreeNode);
                }
                else view.Nodes.Add(n.TreeNode);
                if (!string.IsNullOrEmpty(CheckBoxFieldName) && n.GetValue(CheckBoxFieldName) is bool isChecked) n.TreeNode.Checked = isChecked;
            }
            void Walk(TreeNodeCollection list) { foreach (TreeNode t in list) { nodes.Add((TreeListNode)t.Tag); Walk(t.Nodes); } }
            Walk(view.Nodes);
            nodes.ForEach(RefreshNode);
            view.EndUpdate();
            building = false;
        }
    }
}
