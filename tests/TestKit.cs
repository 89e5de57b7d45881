using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PhanMemQuanLyThiCong;
using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Helpers several test classes share (imported with <c>using static Tests.TestKit;</c>).</summary>
    internal static class TestKit
    {
        /// <summary>The private field name of o.</summary>
        internal static T F<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        /// <summary>The control named name anywhere inside page.</summary>
        internal static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true).Single();

        /// <summary>Types a value into a bound editor and leaves it (its binding writes the value back).</summary>
        internal static void Type(object uc, string editor, string value)
        {
            var edit = F<TextEdit>(uc, editor);
            edit.EditValue = value;
            edit.DataBindings[0].WriteValue();
        }

        /// <summary>Runs start (which opens modal windows); each visible window is handed to onForm from a timer until start returns.</summary>
        internal static void WithDialogs(Action start, Func<Form, bool> onForm)
        {
            bool busy = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    if (busy) return;
                    busy = true;
                    try { Application.OpenForms.Cast<Form>().Where(f => f.Visible).Reverse().Any(onForm); } finally { busy = false; }
                };
                timer.Start();
                start();
            }
        }

        /// <summary>Opens the cell's in-place editor, as a double click does, chooses or types value and leaves it.</summary>
        internal static void EditCell(TreeList tree, TreeListNode node, string field, object value)
        {
            tree.FocusedNode = node;
            tree.FocusedColumn = tree.Columns.Single(c => c.FieldName == field);
            tree.ShowEditor();
            tree.ActiveEditor.EditValue = value;
            tree.PostEditor();
        }

        internal static TreeListNode Node(TreeList tree, string id) => tree.GetNodeList().Single(n => (string)n.GetValue("ID") == id);

        /// <summary>Right-clicks the tree (its PopupMenuShowing handler fills the menu) and chooses the item.</summary>
        internal static void Menu(Form form, string tree, string handler, string item)
        {
            var args = new DevExpress.XtraTreeList.PopupMenuShowingEventArgs(System.Drawing.Point.Empty);
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { F<TreeList>(form, tree), args });
            args.Menu.Items.Single(x => x.Caption.StartsWith(item)).PerformClick();
        }

        /// <summary>A TCP port free on this machine just now.</summary>
        internal static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>The program's settings (Properties.Settings.Default, internal to it).</summary>
        internal static ApplicationSettingsBase Settings =>
            (ApplicationSettingsBase)typeof(BaseFrom).Assembly.GetType("PhanMemQuanLyThiCong.Properties.Settings").GetProperty("Default").GetValue(null);
    }
}
