// Stand-in for DevExpress.XtraGrid's popup menu of a grid view (menu kinds, event arguments) and its hit information.
using System;
using System.Drawing;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, Point point) { MenuType = menuType; Point = point; }
        public GridMenuType MenuType { get; }
        public Point Point { get; }
        public Utils.Menu.DXPopupMenu Menu { get; } = new Utils.Menu.DXPopupMenu();
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public Columns.GridColumn Column { get; set; }
        public int RowHandle { get; set; }
    }
}
