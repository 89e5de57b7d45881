// Stand-in for DevExpress.XtraEditors.XtraInputBox: a small dialog asking for one line of text.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraInputBox
    {
        /// <summary>Set by a test before it calls the program's code: the box is not shown and this text is the answer.</summary>
        public static string AutoAnswer { get; set; }

        /// <summary>The text typed, or null when the box is cancelled.</summary>
        public static string Show(string prompt, string title, string defaultResponse)
        {
            if (AutoAnswer != null) return AutoAnswer;
            using (var form = new XtraForm { Text = title, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, ClientSize = new Size(380, 110) })
            {
                var text = new TextBox { Text = defaultResponse, Bounds = new Rectangle(12, 36, 356, 22) };
                var ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(196, 72, 80, 26) };
                var cancel = new SimpleButton { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(288, 72, 80, 26) };
                form.Controls.AddRange(new Control[] { new Label { Text = prompt, AutoSize = true, Location = new Point(12, 12) }, text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? text.Text : null;
            }
        }
    }
}
