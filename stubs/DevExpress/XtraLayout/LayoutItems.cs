// Stand-in for DevExpress.XtraLayout items: BaseLayoutItem, LayoutControlItem, EmptySpaceItem, LayoutControlGroup (TabbedControlGroup: TabbedGroup.cs).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;
        private string text = "";
        internal event EventHandler Changed;

        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; OnChanged(); } }
        public string CustomizationFormText { get; set; }
        /// <summary>
        /// Setting Location, Size or TextVisible raises no Changed. LayoutControl therefore keeps
        /// the old placement until Arrange, EndUpdate or a change to Text, Enabled or Visibility,
        /// whereas DevExpress updates the layout when any of them is set.
        /// </summary>
        public Point Location { get; set; }
        public Size Size { get; set; }
        /// <summary>
        /// MinSize, MaxSize, SizeConstraintsType, Padding and Spacing are only stored here.
        /// LayoutControl uses fixed insets instead, while DevExpress uses these values to limit
        /// item sizes and set the gaps between items.
        /// </summary>
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public Locations TextLocation { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool AllowHotTrack { get; set; }
        private bool enabled = true;
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public LayoutVisibility Visibility { get => visibility; set { visibility = value; OnChanged(); } }
        public bool IsHidden => Visibility == LayoutVisibility.Never || Visibility == LayoutVisibility.OnlyInCustomization;
        public void BeginInit() { }
        public void EndInit() { }
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        public HorzAlignment ContentHorzAlignment { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public ContentAlignment ControlAlignment { get; set; }
    }

    public class EmptySpaceItem : LayoutControlItem { }

    public class LayoutItemCollection : BaseItemCollection { }

    public abstract class LayoutItemContainer : BaseLayoutItem
    {
        public XtraTab.PageAppearance AppearanceTabPage { get; } = new XtraTab.PageAppearance();
    }

    public abstract class LayoutGroup : LayoutItemContainer
    {
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutItemCollection Items { get; } = new LayoutItemCollection();
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceGroup { get; } = new AppearanceObject();
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public bool AllowDrawBackground { get; set; } = true;
        public GroupStyle GroupStyle { get; set; }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }

    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}
