using System.Configuration;

namespace PhanMemQuanLyThiCong.Properties
{
    /// <summary>
    /// The user's settings; Save() keeps them for the next start.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string TokenSYVILIO
        {
            get => (string)this[nameof(TokenSYVILIO)];
            set => this[nameof(TokenSYVILIO)] = value;
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string Theme
        {
            get => (string)this[nameof(Theme)];
            set => this[nameof(Theme)] = value;
        }

        /// <summary>
        /// JSON list of the AccessibleName of the hidden pages of the main window.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("[]")]
        public string TabInvisible
        {
            get => (string)this[nameof(TabInvisible)];
            set => this[nameof(TabInvisible)] = value;
        }

        /// <summary>
        /// Base address of the program's web API (CusHttpClient); routes are relative to it.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://localhost:5080/api/")]
        public string ApiBaseAddress
        {
            get => (string)this[nameof(ApiBaseAddress)];
            set => this[nameof(ApiBaseAddress)] = value;
        }
    }
}
