/*
 * Exposes the program's settings through ApplicationSettingsBase: two application-scoped
 * addresses, read-only at run time, and two user-scoped folder paths that can be set and are kept
 * for each user.
 */
using System.Configuration;

namespace AudioEditor.Properties
{
    /// <summary>The program's settings: the addresses it contacts (App.config) and the library folders.</summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One shared instance, wrapped by Synchronized so that reads and writes from different
        /// threads take turns.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8781/")]
        public string LicenseServerAddress => (string)this[nameof(LicenseServerAddress)];

        [ApplicationScopedSetting]
        [DefaultSettingValue("http://127.0.0.1:8781/purchase")]
        public string PurchasePageAddress => (string)this[nameof(PurchasePageAddress)];

        /// <summary>
        /// Empty until a folder is chosen; the setter changes only the value in memory, which is
        /// kept once Save is called.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SoundEffectsFolder
        {
            get => (string)this[nameof(SoundEffectsFolder)];
            set => this[nameof(SoundEffectsFolder)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SoundTracksFolder
        {
            get => (string)this[nameof(SoundTracksFolder)];
            set => this[nameof(SoundTracksFolder)] = value;
        }
    }
}
