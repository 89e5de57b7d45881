using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class CustomControlHelper
    {
        /// <summary>
        /// A dialog holding ctrl (docked to fill) titled title; it closes when ctrl disposes itself.
        /// The callers also pass three or four flags whose meaning their code does not show; they are
        /// accepted and do not change the dialog.
        /// </summary>
        public static XtraForm CreateFormToShowControl(this Control ctrl, string title, bool flag1 = true,
            FormStartPosition startPosition = FormStartPosition.CenterParent, FormWindowState windowState = FormWindowState.Normal,
            bool flag2 = true, bool flag3 = false, bool flag4 = false)
        {
            var form = new XtraForm
            {
                Text = title,
                StartPosition = startPosition,
                WindowState = windowState,
                ClientSize = ctrl.Size.IsEmpty ? new System.Drawing.Size(800, 600) : ctrl.Size,
            };
            ctrl.Dock = DockStyle.Fill;
            form.Controls.Add(ctrl);
            ctrl.Disposed += (s, e) => { if (!form.IsDisposed) form.Close(); };
            return form;
        }

        /// <summary>
        /// The AccessibleName of the radio group's selected item (null when none is selected).
        /// </summary>
        public static string GetAccessibleName(RadioGroup rg)
            => rg.SelectedIndex < 0 ? null : rg.Properties.Items[rg.SelectedIndex].AccessibleName;
    }
}
