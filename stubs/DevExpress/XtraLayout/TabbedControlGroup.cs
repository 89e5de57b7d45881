// Stand-in for DevExpress.XtraLayout.TabbedControlGroup: a row of tabs over its pages (layout groups); only the
// selected page's items are shown.
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class TabbedControlGroup : BaseLayoutItem
    {
        internal const int HeaderHeight = 26;
        private LayoutControlGroup selected;
        private ToolStrip header;

        public LayoutItemCollection TabPages { get; } = new LayoutItemCollection();

        public LayoutControlGroup SelectedTabPage
        {
            get => selected ?? TabPages.OfType<LayoutControlGroup>().FirstOrDefault();
            set { selected = value; OnChanged(); }
        }

        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set => SelectedTabPage = value >= 0 && value < TabPages.Count ? TabPages[value] as LayoutControlGroup : null;
        }

        /// <summary>The tab row: one button a page, the selected one checked.</summary>
        internal Control Header()
        {
            if (header == null) header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false };
            header.Items.Clear();
            foreach (var page in TabPages.OfType<LayoutControlGroup>())
            {
                var button = new ToolStripButton(page.Text) { Checked = page == SelectedTabPage };
                button.Click += (s, e) => SelectedTabPage = page;
                header.Items.Add(button);
            }
            return header;
        }
    }
}
