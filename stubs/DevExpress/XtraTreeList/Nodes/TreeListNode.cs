// Stand-in for DevExpress.XtraTreeList.Nodes.TreeListNode: one bound row shown as a node of the tree.
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal TreeListNode(TreeList treeList, object row, int id)
        {
            TreeList = treeList;
            Row = row;
            Id = id;
            TreeNode = new TreeNode { Tag = this };
        }

        internal object Row { get; }
        internal TreeNode TreeNode { get; }
        public TreeList TreeList { get; }
        /// <summary>Index of the bound row in the data source.</summary>
        public int Id { get; }
        public TreeListNode ParentNode { get; internal set; }
        public int Level => ParentNode == null ? 0 : ParentNode.Level + 1;

        /// <summary>The stand-in has no filter row, so no node is filtered out.</summary>
        public bool Visible { get; set; } = true;

        public bool Checked
        {
            get => TreeNode.Checked;
            set => TreeNode.Checked = value;
        }

        public object GetValue(object column) => TreeList.GetRowValue(Row, column);

        /// <summary>Writes the value into the bound row (throws when the row has no such field).</summary>
        public void SetValue(object column, object value)
        {
            TreeList.SetRowValue(Row, column, value);
            TreeList.RefreshNode(this);
        }
    }
}
