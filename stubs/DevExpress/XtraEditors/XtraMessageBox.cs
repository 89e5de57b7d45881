// Stand-in for DevExpress.XtraEditors.XtraMessageBox (a real message box), XtraMessageBoxArgs and XtraFolderBrowserDialog.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public static class XtraMessageBox
    {
        /// <summary>Set by a test before it calls the program's code: the box is not shown and this is the answer.</summary>
        public static DialogResult? AutoAnswer { get; set; }

        /// <summary>Set by a test: answers given in turn, before AutoAnswer.</summary>
        public static System.Collections.Generic.Queue<DialogResult> AutoAnswers { get; } = new System.Collections.Generic.Queue<DialogResult>();

        private static DialogResult? NextAnswer() => AutoAnswers.Count > 0 ? AutoAnswers.Dequeue() : AutoAnswer;

        /// <summary>Text of the last box asked for.</summary>
        public static string LastText { get; private set; }

        public static DialogResult Show(string text) => Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption) => Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(null, text, caption, buttons, MessageBoxIcon.None);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(null, text, caption, buttons, icon);

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            LastText = text;
            var answer = NextAnswer();
            if (answer.HasValue) return answer.Value;
            return owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
        }

        /// <summary>A box with one button per args.Buttons; Showing lets the caller change the form and its buttons first.
        /// With an automatic answer set, the button of that result is clicked instead of showing the box.</summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            LastText = args.Text;
            using (var form = new XtraForm { Text = args.Caption, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var label = new Label { Text = args.Text, AutoSize = true, Location = new Point(12, 12) };
                form.Controls.Add(label);
                foreach (var result in args.Buttons) form.Controls.Add(new SimpleButton { Text = result.ToString(), DialogResult = result, Size = new Size(90, 28) });
                args.RaiseShowing(new XtraMessageShowingArgs(form));
                var buttons = form.Controls.OfType<SimpleButton>().ToList();
                var appearance = form.Appearance;
                form.Font = new Font(form.Font.FontFamily, form.Font.Size + appearance.FontSizeDelta, appearance.FontStyleDelta);
                int x = 12, y = label.Bottom + 16;
                foreach (var b in buttons) { b.Location = new Point(x, y); x = b.Right + 8; }
                form.ClientSize = new Size(Math.Max(x + 4, label.Right + 12), y + buttons.Select(b => b.Height).DefaultIfEmpty(0).Max() + 12);
                var answer = NextAnswer();
                if (answer.HasValue)
                {
                    buttons.FirstOrDefault(b => b.DialogResult == answer.Value)?.RaiseClick();
                    return answer.Value;
                }
                return form.ShowDialog();
            }
        }
    }

    public class XtraMessageBoxArgs
    {
        public string Caption { get; set; } = "";
        public string Text { get; set; } = "";
        public DialogResult[] Buttons { get; set; } = { DialogResult.OK };
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraMessageShowingArgs e) => Showing?.Invoke(this, e);
    }

    public class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraForm form) { Form = form; }
        public XtraForm Form { get; }
    }

    /// <summary>A real folder dialog.</summary>
    public class XtraFolderBrowserDialog : Component
    {
        /// <summary>Set by a test before it calls the program's code: no dialog is shown, this folder is chosen.</summary>
        public static string AutoSelectedPath { get; set; }

        public string SelectedPath { get; set; } = "";
        public string Description { get; set; } = "";

        public DialogResult ShowDialog()
        {
            if (AutoSelectedPath != null) { SelectedPath = AutoSelectedPath; return DialogResult.OK; }
            using (var dialog = new FolderBrowserDialog { Description = Description, SelectedPath = SelectedPath })
            {
                var result = dialog.ShowDialog();
                if (result == DialogResult.OK) SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}
