namespace RenviLin.Aurora
{
    public static class StringScan
    {
        /// <summary>The decimal digits of the text, in their order ("SN 12-34" gives "1234").</summary>
        public static string GetNumericOfString(string Text)
        {
            System.Text.StringBuilder Digits = new System.Text.StringBuilder();
            foreach (char c in Text)
                if (c >= '0' && c <= '9') Digits.Append(c);
            return Digits.ToString();
        }
    }
}
