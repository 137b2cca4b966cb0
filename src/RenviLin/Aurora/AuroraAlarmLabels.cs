/*
 * Looks up alarm labels in an XML file loaded into a shared DataSet. Load must run before
 * Get_Label, which writes its results into the static fields of File_Ini_extended_value for
 * callers to read afterwards; each lookup overwrites the last.
 */
using System;
using System.Linq;

namespace RenviLin.Aurora
{
    public static class AuroraAlarmLabels
    {
        public static class Labels
        {
            public static System.Data.DataSet Set = new System.Data.DataSet();
            public static void Load(string FilePath)
            {
                //Load the languages dataset  
                try
                {
                    // Failure is only shown as a translated warning, so callers get no return
                    // value telling them that loading failed.
                    Set.ReadXml(FilePath);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CannotLoadEventLoglabels"),
                        QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Warning"),
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            /// <summary>
            /// For Datatype 8 the value is a bit mask and each set bit adds one label; otherwise
            /// the value selects the column "Value_&lt;value&gt;". SubLabelBit is replaced first,
            /// but Label and SubLabel keep their earlier contents when nothing matches. Exceptions,
            /// such as a missing column, go to a message box.
            /// </summary>
            public static void Get_Label(int Index, byte Datatype, byte Owner, uint value)
            {
                string ColName = "Value_" + value;
                System.Data.DataTable WhatIsMyTable = null;
                File_Ini_extended_value.SubLabelBit = new System.Collections.Generic.List<string>();
                try
                {
                    foreach (System.Data.DataTable DT in Set.Tables)
                    {
                        string TableName = DT.TableName;
                        // Owner is used as a character code, so 0x42 selects tables ending in "B".
                        // Later matching tables and rows overwrite Label and SubLabel.
                        if ((TableName.EndsWith(Convert.ToString(Convert.ToChar(Owner)))) && (TableName != "dataroot"))
                        {
                            WhatIsMyTable = DT;

                            foreach (System.Data.DataRow r in WhatIsMyTable.Rows)
                            {
                                // A non-numeric Index cell throws and ends the whole lookup.
                                if (Convert.ToUInt32((string)r["Index"]) == Index)
                                {
                                    File_Ini_extended_value.Label = (string)r["Descriptor"];
                                    if (Datatype != 8)
                                    {
                                        File_Ini_extended_value.SubLabel = (string)r[ColName];
                                    }
                                    else if (Datatype == 8)
                                    {
                                        //Bit Alarm Management
                                        string Hex = ConvertIntToHex(value);
                                        string Binary = hex2binary(Hex);
                                        char[] arr = Binary.ToCharArray();

                                        // Reversing puts bit 0 first. Example: value 5 gives
                                        // "00000005", 32 digits ending in "0101"; after reversal
                                        // positions 0 and 2 are '1', adding the labels from
                                        // Value_0 and Value_2.
                                        Array.Reverse(arr);
                                        for (int i = 0; i < arr.Length; i++)
                                        {
                                            if (arr[i] == '1')
                                            {
                                                try
                                                {
                                                    File_Ini_extended_value.SubLabelBit.Add((string)r["Value_" + (int)i]);
                                                }
                                                catch
                                                {
                                                    // A missing bit column falls back to "Bit_<n>"
                                                    // instead of aborting the lookup.
                                                    File_Ini_extended_value.SubLabelBit.Add("Bit_" + (int)i);
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }

                }

                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            public static string ConvertIntToHex(uint value)
            {
                // Eight hex digits give hex2binary exactly 32 binary digits, one per bit.
                return value.ToString("X8");
            }
            public static string hex2binary(string hexvalue)
            {
                // Each hex digit becomes four binary digits padded with leading zeros, e.g. "A"
                // gives "1010".
                return String.Join(String.Empty,
                    hexvalue.Select(
                    c => Convert.ToString(Convert.ToUInt32(c.ToString(), 16), 2).PadLeft(4, '0')));
            }
        }
    }

    /// <summary>
    /// The last label found by AuroraAlarmLabels.Labels.Get_Label: label, value sub-label and the
    /// labels of the set bits (bit-flag registers).
    /// </summary>
    public static class File_Ini_extended_value
    {
        public static string Label;
        public static string SubLabel;
        public static System.Collections.Generic.List<string> SubLabelBit;
    }
}
