/*
 * Thin wrappers over XtraMessageBox with Vietnamese default captions. The owner is cast with as,
 * so anything that is not a window shows the box without an owner. Only ShowYesNoQuestion returns
 * the user's choice; the others return nothing.
 */
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// Message boxes of the program. owner is the window the box belongs to (a Control/IWin32Window,
    /// or null); caller names the calling member.
    /// </summary>
    public static class MessageShower
    {
        public static void ShowInformation(string msg, string caption = "Thông báo", object owner = null, [CallerMemberName] string caller = null)
            => XtraMessageBox.Show(owner as IWin32Window, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);

        public static void ShowWarning(string msg, string caption = "Cảnh báo", object owner = null, [CallerMemberName] string caller = null)
            => XtraMessageBox.Show(owner as IWin32Window, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);

        public static void ShowError(string msg, string caption = "Lỗi", object owner = null, [CallerMemberName] string caller = null)
            => XtraMessageBox.Show(owner as IWin32Window, msg, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

        /// <summary>
        /// Callers branch on the returned DialogResult, either Yes or No.
        /// </summary>
        public static DialogResult ShowYesNoQuestion(string msg, string caption = "Xác nhận", object owner = null, [CallerMemberName] string caller = null)
            => XtraMessageBox.Show(owner as IWin32Window, msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
    }
}
