// Stand-in for DevExpress.XtraTab.XtraTabControl and XtraTabPage: a Windows Forms tab control whose pages are XtraTabPages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPage() { }
        public XtraTabPage(string text) : base(text) { }

        private bool pageVisible = true;
        internal XtraTabPageCollection Owner;

        /// <summary>A hidden page stays in TabPages but shows no tab.</summary>
        public bool PageVisible { get => pageVisible; set { pageVisible = value; Owner?.Sync(); } }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly TabControl owner;
        private readonly TabControl.TabPageCollection pages;
        private readonly List<XtraTabPage> all = new List<XtraTabPage>();
        internal XtraTabPageCollection(TabControl owner) { this.owner = owner; pages = owner.TabPages; }
        public int Count => all.Count;
        public XtraTabPage this[int index] => all[index];
        public void Add(XtraTabPage page) => Insert(all.Count, page);
        public XtraTabPage Add(string text) { var page = new XtraTabPage(text); Add(page); return page; }
        public void AddRange(XtraTabPage[] items) { foreach (var p in items) Add(p); }
        public void Insert(int index, XtraTabPage page) { all.Insert(index, page); page.Owner = this; Sync(); }
        public void Remove(XtraTabPage page) { all.Remove(page); page.Owner = null; pages.Remove(page); }
        public void Clear() { all.Clear(); pages.Clear(); }
        public bool Contains(XtraTabPage page) => all.Contains(page);
        public int IndexOf(XtraTabPage page) => all.IndexOf(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => all.GetEnumerator();

        /// <summary>Shows the tabs of the visible pages, in order.</summary>
        internal void Sync()
        {
            var visible = all.Where(x => x.PageVisible).ToList();
            foreach (var page in pages.Cast<TabPage>().Where(x => !visible.Contains(x)).ToList())
            {
                // A hidden selected page hands the selection to the first visible one first.
                if (owner.SelectedTab == page && visible.Count > 0 && pages.Contains(visible[0])) owner.SelectedTab = visible[0];
                pages.Remove(page);
            }
            for (int i = 0; i < visible.Count; i++)
                if (pages.IndexOf(visible[i]) != i) { pages.Remove(visible[i]); pages.Insert(i, visible[i]); }
        }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private XtraTabPage previous;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage { get => (XtraTabPage)SelectedTab; set => SelectedTab = value; }

        /// <summary>
        /// This counts only shown tabs, so a hidden page before the selected one makes it differ
        /// from TabPages.IndexOf(SelectedTabPage), whereas in DevExpress the index is into
        /// TabPages, hidden pages included.
        /// </summary>
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
            previous = page;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
