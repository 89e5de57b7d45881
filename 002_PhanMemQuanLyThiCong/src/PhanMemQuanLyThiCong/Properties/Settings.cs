using System.Configuration;

namespace PhanMemQuanLyThiCong.Properties
{
    /// <summary>
    /// The user's settings; Save() keeps them for the next start.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Mono's settings provider writes a setting not set since the start as empty (its default is
        /// lost), so each one is set to its value before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties) this[property.Name] = this[property.Name];
            base.Save();
        }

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

        /// <summary>
        /// Address of the licence server the registration window (Frm_FormBase) asks.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://localhost:5081/")]
        public string LicenceServerAddress
        {
            get => (string)this[nameof(LicenceServerAddress)];
            set => this[nameof(LicenceServerAddress)] = value;
        }
    }
}
