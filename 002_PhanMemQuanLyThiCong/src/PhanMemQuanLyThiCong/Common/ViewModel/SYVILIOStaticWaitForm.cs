/*
 * Bundles a DevExpress SplashScreenManager with a caption and a description, which the constructor
 * sets together; the class only stores them and does not show anything itself.
 */
using DevExpress.XtraSplashScreen;
using System.ComponentModel;

namespace PhanMemQuanLyThiCong.Common.ViewModel
{
    public class SYVILIOStaticWaitForm
    {
        public SplashScreenManager SplashScreenManager;
        public string Description { get; set; }
        public string Caption;
        public SYVILIOStaticWaitForm(SplashScreenManager splashScreenManager, string caption, string description)
        {
            this.SplashScreenManager = splashScreenManager;
            this.Caption = caption;
            this.Description = description;
        }
        
    }
}
