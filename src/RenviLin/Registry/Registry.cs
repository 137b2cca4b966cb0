using System.Windows.Forms;

namespace RenviLin.Registry
{
    /// <summary>
    /// Program settings kept in the user registry: HKCU\Software\[program name]\[section], one string value per key.
    /// </summary>
    public static class Registry
    {
        private static string SectionPath(string Section)
        {
            return "Software\\" + Application.ProductName + "\\" + Section;
        }

        /// <summary>Returns the stored value, or DefaultValue when the key is not set.</summary>
        public static string Read(string Section, string Key, string DefaultValue)
        {
            using (Microsoft.Win32.RegistryKey SectionKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(SectionPath(Section)))
            {
                object Value = SectionKey == null ? null : SectionKey.GetValue(Key);
                return Value == null ? DefaultValue : Value.ToString();
            }
        }

        public static void Write(string Section, string Key, string Value)
        {
            using (Microsoft.Win32.RegistryKey SectionKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(SectionPath(Section)))
            {
                SectionKey.SetValue(Key, Value);
            }
        }
    }
}
