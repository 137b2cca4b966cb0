using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace RenviLin.FileIni
{
    /// <summary>
    /// Reads and writes an .ini file: [SECTION] lines, KEY=VALUE lines, ';' comments.
    /// Sections and keys are matched without regard to case. A vector value is a ','-separated list.
    /// The files are Windows-1252 text.
    /// </summary>
    public class FileIniReader
    {
        private readonly string FilePath;
        private readonly List<string> SectionNames = new List<string>();
        private readonly List<List<KeyValuePair<string, string>>> SectionKeys = new List<List<KeyValuePair<string, string>>>();
        private static readonly Encoding IniEncoding = Encoding.GetEncoding(1252);

        public FileIniReader(string Path)
        {
            FilePath = Path;
            if (!File.Exists(Path)) return;
            List<KeyValuePair<string, string>> Keys = null;
            foreach (string RawLine in File.ReadAllLines(Path, IniEncoding))
            {
                string Line = RawLine.Trim();
                if (Line.Length == 0 || Line.StartsWith(";")) continue;
                if (Line.StartsWith("[") && Line.EndsWith("]"))
                {
                    SectionNames.Add(Line.Substring(1, Line.Length - 2).Trim());
                    Keys = new List<KeyValuePair<string, string>>();
                    SectionKeys.Add(Keys);
                    continue;
                }
                int Eq = Line.IndexOf('=');
                if (Keys == null || Eq <= 0) continue;
                Keys.Add(new KeyValuePair<string, string>(Line.Substring(0, Eq).Trim(), Line.Substring(Eq + 1).Trim()));
            }
        }

        public string[] EnumSection()
        {
            return SectionNames.ToArray();
        }

        /// <summary>Index of the section, -1 when missing.</summary>
        public int FindSection(string Section)
        {
            return SectionNames.FindIndex(s => string.Equals(s, Section, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The value of the key, "" when the section or the key is missing.</summary>
        public string GetValue(string Section, string Key)
        {
            int s = FindSection(Section);
            if (s < 0) return "";
            int k = SectionKeys[s].FindIndex(p => string.Equals(p.Key, Key, StringComparison.OrdinalIgnoreCase));
            return k < 0 ? "" : SectionKeys[s][k].Value;
        }

        /// <summary>The ','-separated items of the value, none when the key is missing or empty.</summary>
        public string[] GetValueVector(string Section, string Key)
        {
            string Value = GetValue(Section, Key);
            if (Value.Length == 0) return new string[0];
            string[] Items = Value.Split(',');
            for (int i = 0; i < Items.Length; i++) Items[i] = Items[i].Trim();
            return Items;
        }

        public void SetValue(string Section, string Key, string Value)
        {
            int s = FindSection(Section);
            if (s < 0)
            {
                SectionNames.Add(Section);
                SectionKeys.Add(new List<KeyValuePair<string, string>>());
                s = SectionNames.Count - 1;
            }
            int k = SectionKeys[s].FindIndex(p => string.Equals(p.Key, Key, StringComparison.OrdinalIgnoreCase));
            if (k < 0) SectionKeys[s].Add(new KeyValuePair<string, string>(Key, Value));
            else SectionKeys[s][k] = new KeyValuePair<string, string>(SectionKeys[s][k].Key, Value);
        }

        public void SaveSettings()
        {
            StringBuilder Text = new StringBuilder();
            for (int s = 0; s < SectionNames.Count; s++)
            {
                Text.Append("[" + SectionNames[s] + "]\r\n");
                foreach (KeyValuePair<string, string> p in SectionKeys[s]) Text.Append(p.Key + "=" + p.Value + "\r\n");
                Text.Append("\r\n");
            }
            File.WriteAllText(FilePath, Text.ToString(), IniEncoding);
        }
    }
}
