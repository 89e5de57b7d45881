// Stand-in for DevExpress.XtraLayout.LayoutControl: places each item's control (and its caption) at the
// item's Location and Size inside Root; items with Visibility Never are hidden; a tabbed group shows its selected page.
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

    public class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private readonly HashSet<Control> disabledByItem = new HashSet<Control>();
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        private readonly Dictionary<TabbedGroup, FlowLayoutPanel> tabStrips = new Dictionary<TabbedGroup, FlowLayoutPanel>();
        private int updates;

        public LayoutControl() { AutoScroll = true; }

        public LayoutControlGroup Root { get; set; } = new LayoutControlGroup();
        public LayoutItemCollection HiddenItems { get; } = new LayoutItemCollection();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();
        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();
        public OptionsView OptionsView { get; } = new OptionsView();
        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();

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
                if (item is LayoutControlGroup child)
                {
                    int header = child.GroupBordersVisible && child.TextVisible ? 20 : 0;
                    foreach (var inner in Walk(child, new Point(at.X, at.Y + header), hidden || item.IsHidden)) yield return inner;
                }
                else if (item is TabbedGroup tabs)
                {
                    foreach (var page in tabs.TabPages.OfType<LayoutControlGroup>())
                    {
                        page.Changed -= ItemChanged;
                        page.Changed += ItemChanged;
                        foreach (var inner in Walk(page, new Point(at.X, at.Y + 24), hidden || item.IsHidden || page.IsHidden || page != tabs.SelectedTabPage)) yield return inner;
                    }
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
                if (item is TabbedGroup tabs) ArrangeTabs(tabs, at, hidden);
                // Only a caption strip is drawn for a group, with no border or background, while
                // DevExpress draws the group's frame.
                if (item is LayoutControlGroup group && group.GroupBordersVisible && group.TextVisible && group.Text.Length > 0)
                {
                    if (!captions.TryGetValue(group, out var header)) Controls.Add(captions[group] = header = new Label { AutoSize = false, BackColor = SystemColors.ControlLight });
                    header.Text = group.Text;
                    header.Bounds = new Rectangle(at.X, at.Y, System.Math.Max(10, LaidOutWidth(group)), 19);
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
                    // TextLocation is ignored: the caption always sits left of the control.
                    // DevExpress can also place it above, right of or below the control.
                    label.Bounds = new Rectangle(at.X, at.Y + 2, textWidth, 20);
                    label.Visible = !hidden;
                }
                else if (captions.TryGetValue(ci, out var old)) old.Visible = false;
                var size = ci.Size.IsEmpty ? ci.Control.Size : ci.Size;
                // Bounds come only from the item's own Location and Size, less a fixed inset, so
                // nothing stretches when the LayoutControl is resized. DevExpress sizes items to
                // fill the control.
                ci.Control.Bounds = new Rectangle(at.X + textWidth + 2, at.Y + 2, System.Math.Max(10, size.Width - textWidth - 4), System.Math.Max(10, size.Height - 4));
                ci.Control.Visible = !hidden;
                // a disabled item disables its control; enabled again, it gives back only what it took
                if (!ci.Enabled && ci.Control.Enabled) { disabledByItem.Add(ci.Control); ci.Control.Enabled = false; }
                else if (ci.Enabled && disabledByItem.Remove(ci.Control)) ci.Control.Enabled = true;
            }
        }

        /// <summary>An item's width: its Size, else for a group the designer left unsized the extent of its items.</summary>
        private static int LaidOutWidth(BaseLayoutItem item) =>
            item.Size.Width > 0 || !(item is LayoutControlGroup group) || group.Items.Count == 0 ? item.Size.Width : group.Items.Max(x => x.Location.X + LaidOutWidth(x));

        /// <summary>The tab row of a tabbed group: one button per visible page, the selected one pressed.</summary>
        private void ArrangeTabs(TabbedGroup tabs, Point at, bool hidden)
        {
            if (!tabStrips.TryGetValue(tabs, out var strip))
            {
                Controls.Add(tabStrips[tabs] = strip = new FlowLayoutPanel { WrapContents = false, Margin = Padding.Empty });
            }
            var pages = tabs.TabPages.OfType<LayoutGroup>().Where(x => !x.IsHidden).ToList();
            if (strip.Controls.Count != pages.Count || pages.Where((p, i) => strip.Controls[i].Tag != p).Any())
            {
                strip.Controls.Clear();
                foreach (var page in pages)
                {
                    var button = new CheckBox { Appearance = System.Windows.Forms.Appearance.Button, AutoSize = true, Text = page.Text, Tag = page, Margin = new Padding(0, 0, 2, 0) };
                    button.Click += (s, e) => tabs.SelectedTabPage = page;
                    strip.Controls.Add(button);
                }
            }
            foreach (CheckBox button in strip.Controls) button.Checked = button.Tag == tabs.SelectedTabPage;
            strip.Bounds = new Rectangle(at.X, at.Y, System.Math.Max(10, tabs.Size.Width), 24);
            strip.Visible = !hidden;
        }
    }
}
