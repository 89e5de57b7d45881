using DevExpress.XtraSplashScreen;
using PhanMemQuanLyThiCong.Common.ViewModel;
using System.Runtime.CompilerServices;

namespace PhanMemQuanLyThiCong.Common.Helper
{
    /// <summary>
    /// One "please wait" window at a time. Showing it again while it is open only changes its text;
    /// closing it when none is open does nothing.
    /// </summary>
    public static class WaitFormHelper
    {
        private static SYVILIOStaticWaitForm current;

        public static void ShowWaitForm(string description, string caption = "Vui lòng chờ", object parent = null, [CallerMemberName] string caller = null)
        {
            if (current == null)
            {
                current = new SYVILIOStaticWaitForm(new SplashScreenManager(), caption, description);
                current.SplashScreenManager.ShowWaitForm();
            }
            current.Caption = caption;
            current.Description = description;
            current.SplashScreenManager.SetWaitFormCaption(caption);
            current.SplashScreenManager.SetWaitFormDescription(description);
        }

        public static void CloseWaitForm([CallerMemberName] string caller = null)
        {
            current?.SplashScreenManager.CloseWaitForm();
            current = null;
        }
    }
}
