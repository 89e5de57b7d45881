// Stand-in for DevExpress.Utils.Menu (the items of a control's context menu).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        /// <summary>Runs the item's Click handlers, as choosing it in the menu does.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXPopupMenu
    {
        public Collection<DXMenuItem> Items { get; } = new Collection<DXMenuItem>();
    }
}
