// Stand-in for DevExpress.XtraGrid.GridControl: shows the data of DataSource through its MainView.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) Add(v); }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Only stored: no navigator bar appears in this stub. DevExpress shows one along the
        /// grid's bottom edge when this is true.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView?.Display != null) Controls.Remove(mainView.Display);
                mainView = value;
                if (mainView == null) return;
                mainView.GridControl = this;
                mainView.Display.Dock = DockStyle.Fill;
                Controls.Add(mainView.Display);
                mainView.Populate();
            }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (mainView == null) MainView = new Views.Grid.GridView();
                else mainView.Populate();
            }
        }

        /// <summary>Reloads the view from the data source, except when Windows Forms repaints the grid because
        /// its window was enabled or disabled (a modal dialog): that keeps the selection.</summary>
        public override void Refresh()
        {
            if (!enabling) mainView?.Populate();
            base.Refresh();
        }

        private bool enabling;

        protected override void OnEnabledChanged(System.EventArgs e)
        {
            enabling = true;
            try { base.OnEnabledChanged(e); } finally { enabling = false; }
        }

        public void RefreshDataSource() => mainView?.Populate();

        public void ForceInitialize() { }
        /// <summary>
        /// Does nothing here, so each DataSource change made before EndUpdate still repopulates the
        /// view. DevExpress holds back redrawing until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => mainView?.Populate();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
