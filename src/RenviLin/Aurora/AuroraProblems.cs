/*
 * Looks up problem labels and fills a grid from per-model tables kept in one static DataSet. Load
 * reads the problems XML into Set. PopulateGridView and both Get_Label overloads then pick the
 * table named MODEL_ plus the model id, and fall back to MODEL_Default when none matches.
 * Get_Label turns a raw value into label text according to a format string: set bits for
 * "bitmask", the Value_0 text for "float", and a code=label lookup for "int". Errors are shown in
 * message boxes rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;
using System.Xml;
using System.Windows.Forms;
using System.Data;

namespace RenviLin.Aurora
{
    public static class AuroraProblems
    {
        /// <summary>
        /// Starts true and is set to false at the end of PopulateGridView.
        /// </summary>
        public static bool populatefirsttime = true;
        public static class Problems
        {
            #region ProblemiEnum
            /// <summary>
            /// Result of Get_Label: the matched row's Name_Tag and Functional_Group, plus the label
            /// texts chosen for the value.
            /// </summary>
            public class problem
            {
                public int ID;
                public string Name;
                public string FuncGroup;
                public List<string> sValues;
            }
            #endregion ProblemiEnum

           /// <summary>
           /// Shared by every lookup. Nothing here clears it before reading, so a second Load reads
           /// into the tables already present.
           /// </summary>
           public static DataSet Set = new DataSet();

            public static void Load(string FilePath)
            {

                try
                {
                    // A read failure only shows a warning, and the lookups then run against
                    // whatever Set already holds.
                    Set.ReadXml(FilePath);
                }
                catch
                {
                    MessageBox.Show("Cannot load problems file.", "WARNING", MessageBoxButtons.OK,	MessageBoxIcon.Warning);
                }

            } 

            /// <summary>
            /// Visualizza il problem grid
            /// se esiste .Xml di quel modello
            /// altrimenti setta il .Xml di default nel Dataset
            /// </summary>
            /// <param name="Model_ID"></param>
            /// <param name="grid"></param>
			
            public static void PopulateGridView(byte Model_ID, DataGridView grid)
            {
                try
                {
                    DataTable tbl_def = null;
                    DataTable tbl_ind = null;
                    string tmp = "";

                    //loop per verificare se esiste il file .XML del modello indicato
                    foreach (DataTable dt in Set.Tables)
                    {
                        // Table names are expected as "MODEL_" plus either a number or "Default",
                        // so "MODEL_12" yields 12. Convert.ToByte throws for "Default" and for
                        // numbers above 255, and the empty catch skips those tables.
                        tmp = dt.TableName.Replace("MODEL_","");
                        try
                        {
                            if (tmp == "Default") tbl_def = dt;
                            if (Convert.ToByte(tmp) == Model_ID) tbl_ind = dt;
                        }
                        catch
                        {
                            ;
                        }
                    }
                    //se non esiste Setta il .XML di default
                    if ((tbl_ind == null) && (tbl_def != null))
                    {
                        // Used only when no model table matched; if neither table exists,
                        // DataSource is left as it was.
                        grid.DataSource = Set.Tables["MODEL_Default"];
                    }

                     
                    //se esiste Setta il .XML di casa
                    if (tbl_ind != null)
                    {
                        // Binds by rebuilding the name from Model_ID, so 7 gives "MODEL_7".
                        // tbl_ind only decides whether this runs, which makes a model table win
                        // over the default.
                        grid.DataSource = Set.Tables["MODEL_" + Model_ID.ToString()];
                    }

                }
                catch (Exception ex)
                {
					MessageBox.Show(ex.Message);				
                }

                

                //Formatta il grid
                foreach (DataGridViewColumn col in grid.Columns)
                {
                    // Only columns 1 and 2 stay visible, and the rows are sorted ascending by
                    // column 1.
                    if (col.Index == 0 || col.Index >= 3) col.Visible = false;
                    if (col.Index == 1) grid.Sort(col, System.ComponentModel.ListSortDirection.Ascending);
                }

                //Aggiunge a fianco la colonna di "CH_Status"

                    DataGridViewTextBoxColumn newCol = new DataGridViewTextBoxColumn();
                    // Added after the hiding loop, so the index rule above does not hide it; each
                    // row's status then starts as "---".
                    newCol.HeaderText = "Status";
                    newCol.Name = "CH_Status";
                    grid.Columns.Add(newCol);

                    foreach (DataGridViewRow row in grid.Rows)
                    {
                       row.Cells["CH_Status"].Value = "---";
                    }
                    populatefirsttime = false;
                    // Processes pending window messages so the grid repaints before the caller
                    // continues.
                    Application.DoEvents();

            }

             /// <summary>
             /// Every row whose ID equals Index is processed, so a later duplicate overwrites Name
             /// and FuncGroup and appends more values. If no table is found, the Rows access throws
             /// and the message is shown. The result then holds only ID and an empty list.
             /// </summary>
             public static problem Get_Label(int Index,byte Model_ID, string format ,Aurora_GlobalSettings.Parameter_Value_Get value)
            {

                problem pbm = new problem();
                pbm.sValues = new List<string>();
                pbm.ID = Index;

                string fieldtag = "Value_"+ value.ToString();
              

                DataTable global_tbl = null;
                DataTable ModelID_tbl = null;
                try
                {

                    string tmp = "";

                    // loop per verificare se esiste il file .XML del modello indicato
                    foreach (DataTable dt in Set.Tables)
                    {
                        tmp = dt.TableName.Replace("MODEL_", "");
                        try
                        {
                            if (tmp == "Default") global_tbl = dt;
                            if (Convert.ToByte(tmp) == Model_ID) ModelID_tbl = dt;
                        }
                        catch { /*nothing here just avoid to catch every time at the COnvert.To..*/ }
                    }

                    if (ModelID_tbl == null && global_tbl != null) //if the file does not exist Setta il .XML di default
                    {
                        ModelID_tbl = global_tbl;

                    }


                    foreach (DataRow pbmrow in ModelID_tbl.Rows)
                    {
                        // Throws for a negative, missing or non-numeric ID, which ends the scan
                        // through the outer catch.
                        if (Convert.ToUInt32(pbmrow["ID"]) == Index)
                        {
                            pbm.Name = (string)pbmrow["Name_Tag"];
                            pbm.FuncGroup = (string)pbmrow["Functional_Group"];

                            if (format == "bitmask")
                            {
                                // Bit i of UI32 selects column Value_i. For 5, the hex is
                                // "00000005" and the binary ends in "0101". Reversing puts the
                                // lowest bit at index 0, so bits 0 and 2 pick the texts of Value_0
                                // and Value_2. A bit with no matching column is skipped by the
                                // inner catch.
                                string bitvalue = ConvertIntToHex(value.UI32);
                                string binaryvalue = hex2binary(bitvalue);
                                char [] bitarray = binaryvalue.ToCharArray();
                                Array.Reverse(bitarray);
                                for (int i = 0; i < bitarray.Length; i++)
                                {
                                    if (bitarray[i] == '1')
                                    {
                                        try
                                        {
                                            pbm.sValues.Add((string)pbmrow["Value_" + i]);
                                        }
                                        catch {/*non faccio niente, significa che non ho trovato il valore nel problmes.xml*/ }
                                    }

                                }

                            }
                            if (format == "float")
                            {
                                // The stored text is returned unchanged; value itself is not used
                                // for this format.
                                pbm.sValues.Add((string)pbmrow["Value_0"]);
                            }
                            if (format == "int")
                            {
                                // Value_0 is read as "code=label" pairs separated by ';'. Empty
                                // entries, such as the one after a trailing ';', are dropped by
                                // the split.
                                string[] valueArr = pbmrow["Value_0"].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                // The first code equal to value.I32 wins, so for "0=Off;1=On;" and
                                // I32 1 the label is "On". A code that is not an integer, or a
                                // matching entry without '=', throws and ends the lookup in the
                                // outer catch. Text after a second '=' is dropped.
                                for (int i = 0; i < valueArr.Count(); i++)
                                {
                                    string[] codeAndLabel = valueArr[i].Split('=');
                                    if (value.I32 == Convert.ToInt32(codeAndLabel[0]))  // esempio => 0=PVGCP_NoParam; 
                                    {

                                        pbm.sValues.Add(codeAndLabel[1]);
                                        break;
                                    }


                                }
                            }


                        }

                    }







                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }

                return pbm;
            }

            /// <summary>
            /// Same table lookup as the overload above, but only the "int" format fills sValues.
            /// Any other format yields Name and FuncGroup with an empty list.
            /// </summary>
            public static problem Get_Label(int Index, byte Model_ID, string format , int value)
            {

                problem pbm = new problem();
                pbm.sValues = new List<string>();
                pbm.ID = Index;

                string fieldtag = "Value_" + value.ToString();
              

                DataTable global_tbl = null;
                DataTable ModelID_tbl = null;
                try
                {

                    string tmp = "";

                    // loop per verificare se esiste il file .XML del modello indicato
                    foreach (DataTable dt in Set.Tables)
                    {
                        tmp = dt.TableName.Replace("MODEL_", "");
                        try
                        {
                            if (tmp == "Default") global_tbl = dt;
                            if (Convert.ToByte(tmp) == Model_ID) ModelID_tbl = dt;
                        }
                        catch
                        {
                          /*questa parte è stata messa ignore perchè se compare anche la tabella Default ritorna una exception*/
                        }
                    }
                    //se non esiste Setta il .XML di default
                    if (ModelID_tbl == null && global_tbl != null)
                    {
                       
                            ModelID_tbl = global_tbl;
                        
                    }


                    foreach (DataRow pbmrow in ModelID_tbl.Rows)
                    {
                        if (Convert.ToUInt32(pbmrow["ID"]) == Index)
                        {
                            pbm.Name = (string)pbmrow["Name_Tag"];
                            pbm.FuncGroup = (string)pbmrow["Functional_Group"];

                           
                            if (format == "int")
                            {
                                string[] valueArr = pbmrow["Value_0"].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                                for (int i = 0; i < valueArr.Count(); i++)
                                {
                                    string[] codeAndLabel = valueArr[i].Split('=');
                                    if (value == Convert.ToInt32(codeAndLabel[0]))  // esempio => 0=PVGCP_NoParam; 
                                    {

                                        pbm.sValues.Add(codeAndLabel[1]);
                                        break;
                                    }


                                }
                            }


                        }

                    }







                }
                catch (Exception ex)
                {

                    MessageBox.Show(ex.Message);
                }

                return pbm;
            }


            public static string ConvertIntToHex(UInt32 value)
            {
                    // Always eight upper-case hex digits, zero-padded: 255 gives "000000FF".
                    return value.ToString("X8");
            }

            public static string hex2binary(string hexvalue)
            {
                // Each hex digit becomes four bits, so "0F" gives "00001111". An X8 string from
                // ConvertIntToHex therefore gives 32 characters, most significant bit first. A
                // character that is not a hex digit throws FormatException.
                return String.Join(String.Empty, hexvalue.Select(c => Convert.ToString(Convert.ToUInt32(c.ToString(), 16), 2).PadLeft(4, '0')));


            }
        }
    }
}
