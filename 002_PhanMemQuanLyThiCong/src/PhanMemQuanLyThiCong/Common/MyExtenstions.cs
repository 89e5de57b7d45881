/*
 * Adds a depth-first search over a Windows Forms control tree that returns the first descendant
 * whose Text equals the given text, or null if there is none.
 */
using System;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Common
{
    public static class MyExtenstions
    {
        /// <summary>
        /// The root itself is never compared; each child is checked before its own children, in
        /// Controls order.
        /// </summary>
        public static Control FindControl(this Control root, string text)
        {
            if (root == null) throw new ArgumentNullException("root");
            foreach (Control control in root.Controls)
            {
                if (control.Text == text) return control;

                Control found = FindControl(control, text);
                if (found != null) return found;
            }
            return null;
        }
    }
}
