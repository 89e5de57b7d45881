// Stand-in for DevExpress.Utils.DragDrop (drag arguments of a tree list).
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.Utils.DragDrop
{
    public enum DragInsertPosition { None, AsChild, Before, After }

    public class DXDragEventArgs
    {
        private readonly DragEventArgs args;
        internal DXDragEventArgs(DragEventArgs args, TreeListNode node, TreeListNode target, DragInsertPosition position)
        {
            this.args = args; Node = node; TargetNode = target; DragInsertPosition = position;
        }
        public TreeListNode Node { get; }
        public TreeListNode TargetNode { get; }
        public DragInsertPosition DragInsertPosition { get; }
        public DragDropEffects Effect
        {
            get => args.Effect;
            set => args.Effect = value;
        }
    }
}
