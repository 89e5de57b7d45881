/*
 * Finds the visible top-level form lying highest on screen by measuring each form's Z-order depth
 * through user32 and keeping the shallowest; returns null when no open form is both top-level and
 * visible.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    public static class FormHelper
    {
        private enum GetWindowCmd : uint
        {
            GW_HWNDFIRST = 0,
            GW_HWNDLAST = 1,
            GW_HWNDNEXT = 2,
            GW_HWNDPREV = 3,
            GW_OWNER = 4,
            GW_CHILD = 5,
            GW_ENABLEDPOPUP = 6
        }

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr GetWindow(IntPtr hWnd, GetWindowCmd uCmd);

        public static Form GetTopMostForm()
        {
            Form topMostForm = null;
            int topMostZOrder = int.MaxValue;

            foreach (Form form in Application.OpenForms)
            {
                if (form.TopLevel && form.Visible)
                {
                    int currentZOrder = GetZOrder(form.Handle);
                    // Strict less-than means a tie keeps the form met first in OpenForms.
                    if (currentZOrder < topMostZOrder)
                    {
                        topMostZOrder = currentZOrder;
                        topMostForm = form;
                    }
                }
            }

            return topMostForm;
        }

        private static int GetZOrder(IntPtr hWnd)
        {
            int zOrder = 0;
            // Walks upward through GW_HWNDPREV and counts the handle itself, so the topmost window
            // scores 1 and one window above it gives 2.
            for (IntPtr wnd = hWnd; wnd != IntPtr.Zero; wnd = GetWindow(wnd, GetWindowCmd.GW_HWNDPREV))
            {
                zOrder++;
            }
            return zOrder;
        }
    }

}
