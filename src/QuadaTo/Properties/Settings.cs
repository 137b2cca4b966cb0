using System.Configuration;

namespace QuadaTo.Properties
{
    /// <summary>
    /// User settings of the program, kept by the .NET settings provider in the user's config file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        // language of the texts (TranslateLabel), chosen in the Language menu
        [UserScopedSetting]
        [DefaultSettingValue("en-US")]
        public string Langue
        {
            get
            {
                return (string)this["Langue"];
            }
            set
            {
                this["Langue"] = value;
            }
        }
    }
}
