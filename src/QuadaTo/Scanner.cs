using System;
using System.Collections.Generic;
using System.Globalization;

namespace Scanning
{
    /// <summary>
    /// Reads values out of a text line by a pattern: "{Type}" takes the text up to the next literal
    /// char of the pattern and converts it to System.Type, other chars must match the line.
    /// Example: Scan("12;0.5;", "{Byte};{Single};") gives { (byte)12, 0.5f }.
    /// </summary>
    public class Scanner
    {
        public object[] Scan(string Text, string Pattern)
        {
            List<object> Values = new List<object>();
            int t = 0;
            int p = 0;

            while (p < Pattern.Length)
            {
                if (Pattern[p] == '{')
                {
                    int close = Pattern.IndexOf('}', p);
                    Type ValueType = Type.GetType("System." + Pattern.Substring(p + 1, close - p - 1));
                    p = close + 1;

                    // the value ends where the next literal char of the pattern stands
                    int end = (p < Pattern.Length) ? Text.IndexOf(Pattern[p], t) : Text.Length;
                    if (end < 0) break;

                    Values.Add(Convert.ChangeType(Text.Substring(t, end - t).Trim(), ValueType, CultureInfo.InvariantCulture));
                    t = end;
                }
                else
                {
                    if (t >= Text.Length || Text[t] != Pattern[p]) break;
                    t++;
                    p++;
                }
            }

            return Values.ToArray();
        }
    }
}
