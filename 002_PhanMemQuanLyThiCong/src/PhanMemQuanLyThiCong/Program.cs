using System;

namespace PhanMemQuanLyThiCong
{
    internal static class Program
    {
        /// <summary>
        /// Opens the project file named on the command line, else DuAn.sqlite beside the program.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            DataProvider.Open(args.Length > 0 ? args[0] : DataProvider.DefaultFilePath);
        }
    }
}
