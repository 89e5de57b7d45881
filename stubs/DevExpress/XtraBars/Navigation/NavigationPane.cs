// Stand-in for DevExpress.XtraBars.Navigation.NavigationPane: a side pane whose header button folds and unfolds its page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState { Default, Expanded, Collapsed }

    public class NavigationPageBase : Panel
    {
        public string Caption { get; set; } = "";
    }

    public class NavigationPage : NavigationPageBase { }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        public void AddRange(NavigationPageBase[] pages) { foreach (var p in pages) Add(p); }
    }

    public class NavigationPane : Control, ISupportInitialize
    {
        private const int HeaderWidth = 26;
        private readonly Button header = new Button { Dock = DockStyle.Left, Width = HeaderWidth, Text = "≡" };
        private NavigationPaneState state = NavigationPaneState.Default;

        public NavigationPane()
        {
            Controls.Add(header);
            header.Click += (s, e) => State = State == NavigationPaneState.Collapsed ? NavigationPaneState.Expanded : NavigationPaneState.Collapsed;
        }

        public NavigationPageCollection Pages { get; } = new NavigationPageCollection();
        public Orientation ItemOrientation { get; set; }
        public Size RegularSize { get; set; }

        public NavigationPaneState State
        {
            get => state;
            set
            {
                state = value;
                bool open = value != NavigationPaneState.Collapsed;
                // Only the first page is ever shown; DevExpress shows the selected page and offers
                // a button for each page.
                foreach (var page in Pages) { page.Dock = DockStyle.Fill; page.Visible = open && page == Pages.FirstOrDefault(); }
                header.SendToBack();
                Width = open ? Math.Max(RegularSize.Width, HeaderWidth) : HeaderWidth;
            }
        }

        public void BeginInit() { }
        public void EndInit() => State = state;
    }
}
