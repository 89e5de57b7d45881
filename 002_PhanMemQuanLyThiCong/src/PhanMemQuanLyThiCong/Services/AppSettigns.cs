/*
 * Serves the current user and theme from saved application settings as an ISettingsService that is
 * registered in the DevExpress default service container.
 */
using DevExpress.Mvvm;
using PhanMemQuanLyThiCong.Common;
using PhanMemQuanLyThiCong.Common.MLogging;
using PhanMemQuanLyThiCong.Properties;
using Unity;
using Unity.Lifetime;

namespace PhanMemQuanLyThiCong.Services
{
    internal sealed class AppSettigns : ISettingsService
    {

        public static void Register()
        {
            ServiceContainer.Default.RegisterService(new AppSettigns());
        }

        /// <summary>
        /// CurrentUser is the stored token, read afresh on each access.
        /// </summary>
        public string CurrentUser => Settings.Default.TokenSYVILIO;

        public string Theme => Settings.Default.Theme;
    }
}
