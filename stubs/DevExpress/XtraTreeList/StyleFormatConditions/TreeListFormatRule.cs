// Stand-in for DevExpress.XtraTreeList.StyleFormatConditions (format rules of a tree list).
using System.Collections.ObjectModel;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    public class TreeListFormatRule
    {
        public TreeListColumn Column { get; set; }
        public bool ApplyToRow { get; set; }
        /// <summary>The rule applies to its column, or to every cell when it applies to the whole row.</summary>
        public bool IsFit(TreeListColumn column, TreeListNode node) => node != null && (ApplyToRow || Column == column);
    }

    public class TreeListFormatRuleCollection : Collection<TreeListFormatRule> { }
}
