/*
 * Builds a 62-symbol table of digits and ASCII letters and uses it for a running-key substitution
 * cipher over char arrays, where each output character also rewrites the next key slot.
 * InitPswMatrix must run before any cipher call, since all of them read the shared PswMatrix. A
 * character outside the table is never found by the lookups, which then index past the end;
 * CleanStringFromNonAlphanumericChars strips such characters out. Both string methods change the
 * key array in place, so each call needs a fresh copy of the same starting key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System;
using System.Security.Cryptography;

namespace QuadaTo
{
    static class quadato_psw
    {
        /// <summary>
        /// Row r is the alphabet rotated left by r, so PswMatrix[r][c] is symbol (c + r) mod 62 and
        /// row 0 is the plain alphabet; null until InitPswMatrix runs.
        /// </summary>
        public static List<char[]> PswMatrix;

        public static void InitPswMatrix()
        {
            PswMatrix = new List<char[]>();
            char[] charRow = new char[62];

            for (int i = 0; i < 10; i++)
            {
                charRow[i] = (char)('0' + i);
            }

            for (int i = 0; i < 26; i++)
            {
                charRow[i + 10] = (char)('A' + i);
            }

            for (int i = 0; i < 26; i++)
            {
                charRow[i + 36] = (char)('a' + i);
            }


            for (int j = 0; j < 62; j++)
            {
                PswMatrix.Add(charRow);

                charRow = new char[62];

                for (int k = 0; k < 62; k++)
                {
                    if (k == 0)
                        charRow[61] = PswMatrix[j][0];
                    else
                        charRow[k - 1] = PswMatrix[j][k];
                }
            }
        }

        public static void CleanStringFromNonAlphanumericChars(ref string InputStr)
        {
            char[] MyChars = InputStr.ToCharArray();

            List<char> Chars_To_Be_Removed = new List<char>();

            for (int i = 0; i < MyChars.Length; i++)
            {
                if ((MyChars[i] >= '0') && (MyChars[i] <= '9'))//It is between 0 and 9
                {
                }
                else if ((MyChars[i] >= 'A') && (MyChars[i] <= 'Z'))// It is between A and Z

                {
                }
                else if ((MyChars[i] >= 'a') && (MyChars[i] <= 'z'))// It is between a and z
                {
                }
                else//Otherwise remove the char!
                {
                    Chars_To_Be_Removed.Add(MyChars[i]);
                }
            }

            for (int i = 0; i < Chars_To_Be_Removed.Count; i++)
            {
                InputStr = InputStr.Replace(Chars_To_Be_Removed[i].ToString(), "");
            }
        }

        public static char EncipherChar(char Input, char Key)
        {
            int Column;

            for (Column = 0; Column < 62; Column++)
            {
                if (PswMatrix[0][Column] == Input)
                    break;
            }

            int Row;

            for (Row = 0; Row < 62; Row++)
            {
                if (PswMatrix[Row][0] == Key)
                    break;
            }

            // Row is the key's alphabet position and Column the input's, giving symbol (input +
            // key) mod 62: 'B' (11) with key '2' (2) returns 'D' (13).
            return PswMatrix[Row][Column];
        }

        public static char DecipherChar(char Input, char Key)
        {
            int Row;

            for (Row = 0; Row < 62; Row++)
            {
                if (PswMatrix[Row][0] == Key)
                    break;
            }

            int Column;

            for (Column = 0; Column < 62; Column++)
            {
                if (PswMatrix[Row][Column] == Input)
                    break;
            }

            // Finding the input in the key's row gives (input - key) mod 62, so 'D' with key '2'
            // returns 'B'.
            return PswMatrix[0][Column];
        }

        public static void EncipherString(ref char[] MyString, char[] KeyString)
        {
            byte index = 0;

            for (int i = 0; i < MyString.Length; i++)
            {
                MyString[i] = EncipherChar(MyString[i], KeyString[index]);

                if (index < KeyString.Length - 1)
                    index++;
                else
                    index = 0;

                // After the index advances, the next key slot is re-enciphered with the cipher
                // character just produced, so the key depends on all earlier output.
                KeyString[index] = EncipherChar(KeyString[index], MyString[i]);
            }
        }

        public static void DecipherString(ref char[] MyString, char[] KeyString)
        {
            byte index = 0;

            for (int i = 0; i < MyString.Length; i++)
            {
                // Makes the same key update that EncipherString makes after character i, using the
                // cipher character still in MyString[i] before it is overwritten.
                if (index < KeyString.Length - 1)
                    KeyString[index + 1] = EncipherChar(KeyString[index + 1], MyString[i]);
                else
                    KeyString[0] = EncipherChar(KeyString[0], MyString[i]);

                MyString[i] = DecipherChar(MyString[i], KeyString[index]);

                if (index < KeyString.Length - 1)
                    index++;
                else
                    index = 0;
            }
        }

    }
}
