// Stand-in for DevExpress.Utils.Menu: the items of a popup menu (a caption and a click handler, sub-menus with items).
using System;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; if (click != null) Click += click; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public event EventHandler Click;
        /// <summary>Runs the item's Click handlers, as choosing it in the menu does.</summary>
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);

        /// <summary>The Windows Forms item that shows this one; choosing it raises Click.</summary>
        internal virtual ToolStripMenuItem ToToolStrip() => new ToolStripMenuItem(Caption, null, (s, e) => Click?.Invoke(this, e));
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();

        internal override ToolStripMenuItem ToToolStrip()
        {
            var item = new ToolStripMenuItem(Caption);
            foreach (var child in Items) item.DropDownItems.Add(child.ToToolStrip());
            return item;
        }
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>A context menu of the items.</summary>
        internal ContextMenuStrip ToContextMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Items) menu.Items.Add(item.ToToolStrip());
            return menu;
        }
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { }
}
