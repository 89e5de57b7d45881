// Stand-in for DevExpress.XtraLayout.LayoutControl: places each item's control (and its caption) at the
// item's Location and Size inside Root; items with Visibility Never are hidden.
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItem { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemControl { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemText { get; } = new AppearanceObject();
    }

    public class OptionsView { public bool ShareLookAndFeelWithChildren { get; set; } = true; }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private readonly Dictionary<LayoutControlItem, Label> captions = new Dictionary<LayoutControlItem, Label>();
        private int updates;

        public LayoutControl() { AutoScroll = true; }

        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public OptionsView OptionsView { get; } = new OptionsView();

        public void BeginInit() => updates++;
        public void EndInit() { updates--; Arrange(); }
        public void BeginUpdate() => updates++;
        public void EndUpdate() { if (updates > 0) updates--; Arrange(); }

        protected override void OnCreateControl() { base.OnCreateControl(); Arrange(); }

        private IEnumerable<(BaseLayoutItem item, Point origin, bool hidden)> Walk(LayoutControlGroup group, Point origin, bool hidden)
        {
            foreach (var item in group.Items)
            {
                item.Changed -= ItemChanged;
                item.Changed += ItemChanged;
                var at = new Point(origin.X + item.Location.X, origin.Y + item.Location.Y);
                yield return (item, at, hidden || item.IsHidden);
                if (item is TabbedControlGroup tabs)
                {
                    foreach (var page in tabs.TabPages.OfType<LayoutControlGroup>())
                        foreach (var inner in Walk(page, new Point(at.X, at.Y + TabbedControlGroup.HeaderHeight), hidden || item.IsHidden || page != tabs.SelectedTabPage)) yield return inner;
                }
                if (item is LayoutControlGroup child)
                {
                    int header = child.GroupBordersVisible && child.TextVisible ? 20 : 0;
                    foreach (var inner in Walk(child, new Point(at.X, at.Y + header), hidden || item.IsHidden)) yield return inner;
                }
            }
        }

        private void ItemChanged(object sender, System.EventArgs e) => Arrange();

        /// <summary>Puts every item's control where its item says; hides those of hidden items.</summary>
        public void Arrange()
        {
            if (updates > 0 || Root == null) return;
            foreach (var (item, at, hidden) in Walk(Root, Point.Empty, false))
            {
                if (item is TabbedControlGroup tabs)
                {
                    var header = tabs.Header();
                    if (header.Parent != this) Controls.Add(header);
                    header.Bounds = new Rectangle(at.X + 2, at.Y + 2, System.Math.Max(10, tabs.Size.Width - 4), TabbedControlGroup.HeaderHeight - 4);
                    header.Visible = !hidden;
                }
                if (!(item is LayoutControlItem ci) || ci.Control == null) continue;
                if (ci.Control.Parent != this) Controls.Add(ci.Control);
                int textWidth = 0;
                if (ci.TextVisible && ci.Text.Length > 0)
                {
                    if (!captions.TryGetValue(ci, out var label)) Controls.Add(captions[ci] = label = new Label { AutoSize = false });
                    label.Text = ci.Text;
                    textWidth = ci.TextSize.Width > 0 ? ci.TextSize.Width + 5 : TextRenderer.MeasureText(ci.Text, Font).Width + 5;
                    label.Bounds = new Rectangle(at.X, at.Y + 2, textWidth, 20);
                    label.Visible = !hidden;
                }
                else if (captions.TryGetValue(ci, out var old)) old.Visible = false;
                var size = ci.Size.IsEmpty ? ci.Control.Size : ci.Size;
                ci.Control.Bounds = new Rectangle(at.X + textWidth + 2, at.Y + 2, System.Math.Max(10, size.Width - textWidth - 4), System.Math.Max(10, size.Height - 4));
                ci.Control.Visible = !hidden;
                if (!ci.Enabled) ci.Control.Enabled = false;
            }
        }
    }
}
