// Stand-in for DevExpress.XtraTreeList options, appearances and enumerations.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList
{
    public enum DragNodesMode { None, Single, Multiple }
    public enum DefaultNodeCheckBoxStyle { Default, Check, Radio }
    public enum NodeCheckBoxStyle { Default, None, Check, Radio }

    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>Checking a node by hand checks or unchecks its children too.</summary>
        public bool AllowRecursiveNodeChecking { get; set; }
    }
    public class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } }
    /// <summary>
    /// Only one node can be selected in this stub whatever MultiSelect says, unlike DevExpress.
    /// </summary>
    public class TreeListOptionsSelection { public bool SelectNodesOnRightClick { get; set; } public bool MultiSelect { get; set; } }

    public class TreeListOptionsView
    {
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
        public bool ShowAutoFilterRow { get; set; }
        /// <summary>
        /// No odd-row look is applied in this stub, unlike DevExpress.
        /// </summary>
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject Caption { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
}
