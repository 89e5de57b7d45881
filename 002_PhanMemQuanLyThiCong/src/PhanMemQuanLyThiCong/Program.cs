using PhanMemQuanLyThiCong.Services;
using System;
using System.Windows.Forms;

namespace PhanMemQuanLyThiCong
{
    internal static class Program
    {
        /// <summary>
        /// Opens the project file named on the command line, else DuAn.sqlite beside the program,
        /// registers the settings service and runs the main window.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            DataProvider.Open(args.Length > 0 ? args[0] : DataProvider.DefaultFilePath);
            AppSettigns.Register();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BaseFrom());
        }
    }
}
