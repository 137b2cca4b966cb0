using System.Globalization;
using System.Resources;
using QuadaTo.Properties;

namespace QuadaTo.UtilityClasses.LabelTranslation
{
    /// <summary>
    /// Texts shown by the program, looked up by name in the LabelStrings table of the language
    /// chosen in the Language menu (Settings.Langue: "en-US" or "ja-JP").
    /// </summary>
    public static class TranslateLabel
    {
        private static ResourceManager LabelResourceManager;

        public static string language = "en-US";

        public static void InitializeResourceManager()
        {
            LabelResourceManager = new ResourceManager("QuadaTo.UtilityClasses.LabelTranslation.LabelStrings", typeof(TranslateLabel).Assembly);

            if (!string.IsNullOrEmpty(Settings.Default.Langue))
            {
                language = Settings.Default.Langue;
            }
        }

        public static string GetStringFromName(string Name)
        {
            if (LabelResourceManager == null)
            {
                InitializeResourceManager();
            }

            // a name missing from the table is shown as it is
            string Label = LabelResourceManager.GetString(Name, new CultureInfo(language));
            return Label ?? Name;
        }
    }
}
