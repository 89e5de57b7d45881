// Stand-in for DevExpress.XtraEditors.XtraOpenFileDialog: shows the Windows Forms open-file dialog.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        public XtraOpenFileDialog() { }
        public XtraOpenFileDialog(IContainer container) : this() { container?.Add(this); }

        /// <summary>Set by a test before it calls the program's code: the dialog is not shown and answers OK with this file (null: shown).</summary>
        public static string AutoFileName { get; set; }

        public string FileName { get; set; } = "";
        public string Filter { get; set; } = "";
        public string Title { get; set; } = "";
        public string InitialDirectory { get; set; } = "";

        public DialogResult ShowDialog() => ShowDialog(null);

        public DialogResult ShowDialog(IWin32Window owner)
        {
            if (AutoFileName != null) { FileName = AutoFileName; return DialogResult.OK; }
            using (var dialog = new OpenFileDialog { FileName = FileName, Filter = Filter, Title = Title, InitialDirectory = InitialDirectory })
            {
                var result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK) FileName = dialog.FileName;
                return result;
            }
        }
    }
}
