// Stand-in for DevExpress.XtraSplashScreen.SplashScreenManager and DevExpress.XtraWaitForm.WaitForm:
// a small "please wait" window with a caption and a description, shown without blocking the caller.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm
    {
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };
        private readonly Label description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = new Size(280, 70);
            Padding = new Padding(10, 4, 10, 4);
            Controls.Add(description);
            Controls.Add(caption);
        }

        public string Caption => caption.Text;
        public string Description => description.Text;

        public virtual void SetCaption(string text) { caption.Text = text; Refresh(); }
        public virtual void SetDescription(string text) { description.Text = text; Refresh(); }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : IDisposable
    {
        private XtraWaitForm.WaitForm form;

        /// <summary>The manager of the form opened by the static ShowForm.</summary>
        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => form != null && !form.IsDisposed && form.Visible;

        public XtraWaitForm.WaitForm Form => form;

        /// <summary>
        /// Runs on the calling thread, whereas DevExpress gives wait forms a thread of their own.
        /// </summary>
        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            form = new XtraWaitForm.WaitForm();
            form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            form?.Close();
            form?.Dispose();
            form = null;
        }

        public void SetWaitFormCaption(string caption) => form?.SetCaption(caption);

        public void SetWaitFormDescription(string description) => form?.SetDescription(description);

        /// <summary>
        /// formType is ignored, so a plain WaitForm always opens rather than a form of that type as
        /// in DevExpress.
        /// </summary>
        public static void ShowForm(Type formType)
        {
            if (Default == null) Default = new SplashScreenManager();
            Default.ShowWaitForm();
        }

        /// <summary>
        /// throwException is ignored, so closing with no form open never throws, unlike DevExpress.
        /// </summary>
        public static void CloseForm(bool throwException = true) => Default?.CloseWaitForm();

        public void Dispose() => CloseWaitForm();
    }
}
