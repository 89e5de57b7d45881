// Stand-in for DevExpress.XtraTreeList.TreeList: builds a checkable tree from KeyFieldName/ParentFieldName of the bound
// rows, draws one cell a shown column under a caption row, edits a cell in place (a drop-down for a lookup column, a text
// box otherwise), clicks a button column and shows the context menu the PopupMenuShowing handlers fill.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;

namespace DevExpress.XtraTreeList
{
    public class TreeList : Control, ISupportInitialize
    {
        private readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, DrawMode = TreeViewDrawMode.OwnerDrawText };
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 20 };
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();
        private object dataSource;
        private bool building;
        private TreeListNode editedNode;
        private TreeListColumn editedColumn;

        public TreeList()
        {
            Controls.Add(view);
            Controls.Add(header);
            ViewInfo = new TreeListViewInfo(this);
            view.AfterCheck += (s, e) =>
            {
                if (building || !(e.Node.Tag is TreeListNode n)) return;
                if (!string.IsNullOrEmpty(CheckBoxFieldName)) SetRowValue(n.Row, CheckBoxFieldName, e.Node.Checked);
                // Only the children follow here, whereas DevExpress also sets each parent to
                // checked, unchecked or indeterminate from its children.
                if (OptionsBehavior.AllowRecursiveNodeChecking && e.Action != TreeViewAction.Unknown)
                    foreach (TreeNode child in e.Node.Nodes) SetCheckedDown(child, e.Node.Checked);
            };
            view.DrawNode += (s, e) => DrawNode(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseClick += (s, e) => CellClick(e);
            view.MouseDoubleClick += (s, e) => { if (e.Button == MouseButtons.Left && FocusCell(e.Location)) ShowEditor(); };
            view.AfterSelect += (s, e) => PostEditor();
            header.Paint += (s, e) => PaintHeader(e.Graphics);
        }

        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string CheckBoxFieldName { get; set; } = "";
        public object RootValue { get; set; } = 0;
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        /// <summary>
        /// These rules are not applied when cells are drawn in this stub, unlike DevExpress, which
        /// formats the cells they match.
        /// </summary>
        public TreeListFormatRuleCollection FormatRules { get; } = new TreeListFormatRuleCollection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        /// <summary>
        /// DragNodesMode is not acted on here because this stub starts no node drags itself, unlike
        /// DevExpress.
        /// </summary>
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        /// <summary>
        /// ShowAutoFilterRow adds no filter row in this stub, unlike DevExpress.
        /// </summary>
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public TreeListViewInfo ViewInfo { get; }

        public event EventHandler DataSourceChanged;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        /// <summary>
        /// This stub never raises this event, whereas DevExpress raises it while nodes are dragged
        /// to pick the drop indicator image.
        /// </summary>
        public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;
        public event CustomDrawNodeCellEventHandler CustomDrawNodeCell;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler ShowingEditor;
        public event CellValueChangedEventHandler CellValueChanged;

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

        /// <summary>Builds the nodes again from the rows of the data source.</summary>
        public void RefreshDataSource() => BuildNodes();

        /// <summary>All nodes, each parent before its children.</summary>
        public List<TreeListNode> GetNodeList() => new List<TreeListNode>(nodes);

        public List<TreeListNode> GetAllCheckedNodes() => nodes.Where(n => n.Checked).ToList();

        public void CheckAll() => nodes.ForEach(n => n.Checked = true);

        public void UncheckAll() => nodes.ForEach(n => n.Checked = false);

        /// <summary>The bound row of the node with that Id.</summary>
        public object GetRow(int nodeId) => nodes.FirstOrDefault(n => n.Id == nodeId)?.Row;

        public object GetFocusedRow() => FocusedNode?.Row;

        public object GetFocusedRowCellValue(object column) => FocusedNode?.GetValue(column);

        public TreeListNode FocusedNode
        {
            get => view.SelectedNode?.Tag as TreeListNode;
            set => view.SelectedNode = value?.TreeNode;
        }

        /// <summary>The column of the focused cell (the first shown column until a cell is clicked).</summary>
        public TreeListColumn FocusedColumn { get; set; }

        /// <summary>The in-place editor of the focused cell while it is open.</summary>
        public BaseEdit ActiveEditor { get; private set; }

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

        /// <summary>The node of the row at pt and the column under it.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var node = NodeAt(pt.Y);
            return new TreeListHitInfo { Node = node, Column = node == null ? null : ColumnAt(node, pt.X) };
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
            node.TreeNode.Text = string.Join("   ", ShownColumns().Select(c => CellText(node, c)));
            var appearance = CellAppearance(node, ShownColumns().FirstOrDefault());
            node.TreeNode.NodeFont = appearance.Font;
            node.TreeNode.ForeColor = appearance.ForeColor;
            node.TreeNode.BackColor = appearance.BackColor == Color.Transparent ? Color.Empty : appearance.BackColor;
        }

        /// <summary>
        /// Opens the editor of the focused cell, unless the tree or the column is read-only, the column edits with a
        /// button, or a ShowingEditor handler cancels: a drop-down of the rows of the column's lookup item, else a text box.
        /// </summary>
        public void ShowEditor()
        {
            PostEditor();
            var node = FocusedNode;
            var column = FocusedColumn;
            if (node == null || column == null || !OptionsBehavior.Editable || OptionsBehavior.ReadOnly || column.OptionsColumn.ReadOnly) return;
            var lookup = column.ColumnEdit as RepositoryItemLookUpEditBase;
            // A button column opens no editor here, and a left click raises its Click instead (see
            // CellClick), whereas DevExpress opens a ButtonEdit in the cell.
            if (lookup == null && column.ColumnEdit is RepositoryItemButtonEdit) return;
            var cancel = new CancelEventArgs();
            ShowingEditor?.Invoke(this, cancel);
            if (cancel.Cancel) return;
            BaseEdit editor;
            if (lookup != null)
            {
                var box = new LookUpEdit();
                box.Properties.DataSource = lookup.DataSource;
                box.Properties.ValueMember = lookup.ValueMember;
                box.Properties.DisplayMember = lookup.DisplayMember;
                editor = box;
            }
            else editor = new TextEdit();
            editor.EditValue = node.GetValue(column);
            var cell = CellBounds(node).First(x => x.column == column).bounds;
            editor.Bounds = new Rectangle(cell.X + view.Left, cell.Y + view.Top, cell.Width, Math.Max(cell.Height, 20));
            editedNode = node;
            editedColumn = column;
            ActiveEditor = editor;
            editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) PostEditor(); else if (e.KeyCode == Keys.Escape) HideEditor(); };
            editor.Leave += (s, e) => PostEditor();
            Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
        }

        /// <summary>Closes the editor without saving its value.</summary>
        public void HideEditor()
        {
            var editor = ActiveEditor;
            ActiveEditor = null;
            if (editor == null) return;
            Controls.Remove(editor);
            editor.Dispose();
        }

        /// <summary>Closes the editor; a changed value is written into the node's row and CellValueChanged is raised.</summary>
        public void PostEditor()
        {
            var editor = ActiveEditor;
            if (editor == null) return;
            object value = editor.EditValue;
            var node = editedNode;
            var column = editedColumn;
            HideEditor();
            if (Equals(node.GetValue(column), value)) return;
            node.SetValue(column, value);
            view.Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
        }

        public void CloseEditor() => PostEditor();

        private IEnumerable<TreeListColumn> ShownColumns() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        private static string FieldOf(object column) => column is TreeListColumn c ? c.FieldName : column?.ToString();

        internal object GetRowValue(object row, object column)
        {
            var name = FieldOf(column);
            return string.IsNullOrEmpty(name) ? null : LookUpEditBase.GetMember(row, name);
        }

        internal void SetRowValue(object row, object column, object value)
        {
            var name = FieldOf(column);
            var prop = TypeDescriptor.GetProperties(row)[name ?? ""] ?? throw new ArgumentException("No field " + name);
            var type = Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType;
            if (value != null && !type.IsInstanceOfType(value) && value is IConvertible) value = Convert.ChangeType(value, type);
            prop.SetValue(row, value);
        }

        private static void SetCheckedDown(TreeNode node, bool value)
        {
            node.Checked = value;
            foreach (TreeNode child in node.Nodes) SetCheckedDown(child, value);
        }

        /// <summary>
        /// A row is a root when its parent value is RootValue or matches no key; otherwise it
        /// goes under the node with that key.
        /// </summary>
        private void BuildNodes()
        {
            HideEditor();
            building = true;
            view.BeginUpdate();
            view.Nodes.Clear();
            nodes.Clear();
            // Only Check turns on check boxes, so Radio shows none here where DevExpress draws
            // radio buttons, and RootCheckBoxStyle is not read.
            view.CheckBoxes = OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check || !string.IsNullOrEmpty(CheckBoxFieldName);
            var created = LookUpEditBase.Rows(dataSource).Select((r, i) => new TreeListNode(this, r, i)).ToList();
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
            header.Invalidate();
        }

        /// <summary>The shown columns side by side at their widths; the first starts where the node's label does.</summary>
        private IEnumerable<(TreeListColumn column, Rectangle bounds)> CellBounds(TreeListNode node)
        {
            var label = node.TreeNode.Bounds;
            int x = 0;
            foreach (var column in ShownColumns())
            {
                int left = x == 0 ? label.X : x;
                x += column.Width;
                yield return (column, new Rectangle(left, label.Y, Math.Max(40, x - left), label.Height));
            }
        }

        private TreeListColumn ColumnAt(TreeListNode node, int x) =>
            CellBounds(node).Where(c => x < c.bounds.Right).Select(c => c.column).FirstOrDefault() ?? ShownColumns().LastOrDefault();

        private TreeListNode NodeAt(int y) => nodes.FirstOrDefault(n => n.TreeNode.IsVisible && n.TreeNode.Bounds.Top <= y && y < n.TreeNode.Bounds.Bottom);

        /// <summary>Focuses the cell at pt; false when no row is there.</summary>
        private bool FocusCell(Point pt)
        {
            var hit = CalcHitInfo(pt);
            if (hit.Node == null) return false;
            FocusedNode = hit.Node;
            FocusedColumn = hit.Column;
            return true;
        }

        /// <summary>A left click on a cell whose column edits with a button raises the button's Click; a right click shows the menu.</summary>
        private void CellClick(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (OptionsSelection.SelectNodesOnRightClick) FocusCell(e.Location);
                var args = new PopupMenuShowingEventArgs(e.Location);
                PopupMenuShowing?.Invoke(this, args);
                if (!args.Allow || args.Menu.Items.Count == 0) return;
                args.Menu.ToContextMenu().Show(view, e.Location);
                return;
            }
            if (e.Button != MouseButtons.Left || !FocusCell(e.Location)) return;
            if (FocusedColumn?.ColumnEdit is RepositoryItemButtonEdit button && !(button is RepositoryItemLookUpEditBase)) button.RaiseClick(this);
        }

        private AppearanceObject CellAppearance(TreeListNode node, TreeListColumn column)
        {
            var appearance = new AppearanceObject { Font = Font, ForeColor = ForeColor, BackColor = Color.Empty };
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, column, appearance));
            return appearance;
        }

        /// <summary>The cell's value as shown: a lookup column shows the DisplayMember of the row its value names.</summary>
        private string CellText(TreeListNode node, TreeListColumn column)
        {
            var value = node.GetValue(column);
            if (column.ColumnEdit is RepositoryItemLookUpEditBase lookup && value != null && lookup.DisplayMember.Length > 0)
            {
                var row = LookUpEditBase.Rows(lookup.DataSource).FirstOrDefault(r => Equals(LookUpEditBase.GetMember(r, lookup.ValueMember)?.ToString(), value.ToString()));
                return row == null ? "" : Convert.ToString(LookUpEditBase.GetMember(row, lookup.DisplayMember));
            }
            return Convert.ToString(value);
        }

        private void DrawNode(DrawTreeNodeEventArgs e)
        {
            if (!(e.Node.Tag is TreeListNode node) || e.Bounds.IsEmpty)
            {
                e.DrawDefault = true;
                return;
            }
            bool selected = (e.State & TreeNodeStates.Selected) != 0;
            var selectedRow = Appearance.SelectedRow;
            foreach (var (column, bounds) in CellBounds(node))
            {
                var appearance = CellAppearance(node, column);
                var back = selected ? (selectedRow.Options.UseBackColor ? selectedRow.BackColor : SystemColors.Highlight)
                    : appearance.BackColor.IsEmpty || appearance.BackColor == Color.Transparent ? view.BackColor : appearance.BackColor;
                var fore = selected && !selectedRow.Options.UseBackColor ? SystemColors.HighlightText : appearance.ForeColor;
                appearance.BackColor = back;
                appearance.FillRectangle(new Utils.Drawing.GraphicsCache(e.Graphics), bounds);
                var args = new CustomDrawNodeCellEventArgs(node, column, node.GetValue(column), appearance, new Utils.Drawing.GraphicsCache(e.Graphics), bounds);
                CustomDrawNodeCell?.Invoke(this, args);
                if (args.Handled) continue;
                if (column.ColumnEdit is RepositoryItemButtonEdit button && button.TextEditStyle == TextEditStyles.HideTextEditor)
                {
                    ControlPaint.DrawButton(e.Graphics, Rectangle.Inflate(bounds, -2, -1), ButtonState.Normal);
                    TextRenderer.DrawText(e.Graphics, column.Caption, Font, bounds, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                    continue;
                }
                var align = column.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                TextRenderer.DrawText(e.Graphics, CellText(node, column), appearance.Font ?? Font, bounds, fore,
                    align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
        }

        private void PaintHeader(Graphics g)
        {
            int x = 0;
            var font = Appearance.HeaderPanel.Font ?? new Font(Font, FontStyle.Bold);
            foreach (var column in ShownColumns())
            {
                var bounds = new Rectangle(x, 0, column.Width, header.Height - 1);
                TextRenderer.DrawText(g, column.Caption, font, bounds, Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                g.DrawLine(SystemPens.ControlDark, bounds.Right - 1, 2, bounds.Right - 1, bounds.Bottom - 2);
                x += column.Width;
            }
            g.DrawLine(SystemPens.ControlDark, 0, header.Height - 1, header.Width, header.Height - 1);
        }
    }
}
