// Stand-in for DevExpress.XtraLayout.TabbedGroup / TabbedControlGroup: pages (layout groups) of which the selected one is shown under a row of tab buttons.
using System;
using System.Linq;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout
{
    public class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; }
        public LayoutGroup Page { get; }
    }

    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public abstract class TabbedGroup : LayoutGroup
    {
        private LayoutGroup selected;

        public BaseItemCollection TabPages { get; } = new BaseItemCollection();

        public event LayoutTabPageChangedEventHandler SelectedPageChanged;

        /// <summary>The page shown; none chosen means the first visible one.</summary>
        public LayoutGroup SelectedTabPage
        {
            get => selected ?? TabPages.OfType<LayoutGroup>().FirstOrDefault(x => !x.IsHidden);
            set
            {
                var old = SelectedTabPage;
                selected = value;
                OnChanged();
                if (old != value) SelectedPageChanged?.Invoke(this, new LayoutTabPageChangedEventArgs(old, value));
            }
        }

        public int SelectedTabPageIndex
        {
            get => TabPages.IndexOf(SelectedTabPage);
            set => SelectedTabPage = (LayoutGroup)TabPages[value];
        }
    }

    public class TabbedControlGroup : TabbedGroup { }
}

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public Utils.AppearanceObject Header { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject HeaderActive { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject PageClient { get; } = new Utils.AppearanceObject();
    }
}
