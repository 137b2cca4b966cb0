/*
 * Reads measure label tables from an XML file into one shared DataSet, then turns a model number
 * and index into label text. When no table matches the model, it falls back to the Default table.
 */
using System;
using System.Windows.Forms;
using System.Data;


namespace RenviLin.Aurora
{
    public static class AuroraLabels
    {
        public static class Measures
        {
            public static DataSet Set = new DataSet();
            /// <summary>
            /// A read failure only shows a warning box, so a later Get_Label returns an empty
            /// string if nothing was loaded before.
            /// </summary>
            public static void Load(string FilePath)
            {
                try
                {
                    Set.ReadXml(FilePath);
                }
                catch
                {
                    MessageBox.Show("Cannot load MEASURE labels.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            public static string Get_Label(byte Model_ID, byte Index)
            {
                string ret = "";
                try
                {
                    DataTable default_table = null;
                    DataTable model_table = null;
                    foreach (DataTable table in Set.Tables)
                    {
                        string name = table.TableName.Replace("MODEL_", "");
                        try
                        {
                            // The Default test comes before the byte conversion, because that
                            // conversion throws for the Default name. The empty catch skips any
                            // name that is not a number from 0 to 255.
                            if (name == "Default") default_table = table;
                            if (System.Convert.ToByte(name) == Model_ID) model_table = table;
                        }
                        catch
                        {
                        }
                    }

                    if ((model_table == null) && (default_table != null))
                        model_table = default_table;

                    if (model_table != null)
                    {
                        //find
                        foreach (DataRow row in model_table.Rows)
                        {
                            // There is no break, so a repeated Index yields its last match. An
                            // Index cell that is not a string throws into the outer catch.
                            if (System.Convert.ToByte((string)row["Index"]) == Index)
                            {
                                ret = (string)row["Descriptor"];
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                return ret;
            }

        }

    }
}
