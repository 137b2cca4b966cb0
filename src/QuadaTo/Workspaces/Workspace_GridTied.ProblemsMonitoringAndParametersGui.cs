/*
 * Polls the selected inverter once for each row of the problems grid, decodes each reply and
 * writes a coloured status text into the last column; it also holds handlers and helper types for
 * the parameter, data-logger and DC-side panels of the grid-tied workspace. During a sweep, each
 * row supplies a command byte and six request bytes, which go out through AuroraComm, and the
 * row's read type and mask column decide how the reply becomes a label and a colour. The
 * data-logger handlers share a static minimum logging period, which is recomputed from the row
 * count, the receive timeout and the inter-message delay whenever either setting is applied. The
 * TRIO50 DC grid must get its columns before its rows, because the rows address cells by column
 * name, and the booster combo renumbers the channel headers later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Registry;
using Problems = RenviLin.Aurora.AuroraProblems.Problems;
using Parameter_Value_Get = RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Value_Get;
using Parameters = RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI;
using AuroraPOWERCOM = RenviLin.Aurora.AuroraPOWERCOM;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {

        #region PROBLEMS

        /// <summary>
        /// Runs on the UI thread at each tick of timerMonitoring_Problems. While the problems tab
        /// is shown it sends one request per grid row and writes the decoded result into the last
        /// column. When another tab is shown it switches the timer off, and this handler does not
        /// switch it back on.
        /// </summary>
        private void timerMonitoring_Problems_Tick(object sender, EventArgs e)
        {
            if (TabsubMonitoring.SelectedTab == TabsubMonitoring_Problems)
            {
                // The poll period scales with the grid: 100 ms per row, so 12 rows give a 1200 ms
                // interval. With zero rows the interval is left as it was.
                if (grid_problems.Rows.Count > 0)
                    timerMonitoring_Problems.Interval = grid_problems.Rows.Count * 100;
                // The timer is stopped for the whole sweep because the rows are polled one after
                // another and Application.DoEvents runs inside the loop; with the timer still
                // running, a pending tick could start a second sweep on top of this one.
                timerMonitoring_Problems.Stop();
                Console.WriteLine("START");
                for (int j = 0; j < grid_problems.Rows.Count; j++)
                {
                    // Column layout used per row: 0 is the function code, 3 the command byte, 4 to
                    // 9 the six request bytes, 10 the read type, 11 the mask or range expression
                    // and 12 the byte order. Cells 4 to 12 are cast directly to string.
                    int FuncCode = Convert.ToInt32(grid_problems.Rows[j].Cells[0].Value);
                    byte Command = Convert.ToByte(grid_problems.Rows[j].Cells[3].Value);
                    string Controle = (string)grid_problems.Rows[j].Cells[4].Value;//Ctrl
                    string Func1 = (string)grid_problems.Rows[j].Cells[5].Value;//Func1
                    string Func2 = (string)grid_problems.Rows[j].Cells[6].Value;//Func2
                    string Func3 = (string)grid_problems.Rows[j].Cells[7].Value;//Func3
                    string Func4 = (string)grid_problems.Rows[j].Cells[8].Value;//Func4
                    string Func5 = (string)grid_problems.Rows[j].Cells[9].Value;//Func5
                    string ReadType = (string)grid_problems.Rows[j].Cells[10].Value;//VarType
                    string Bitmask = (string)grid_problems.Rows[j].Cells[11].Value;//Bmask
                    // Big-endian is the default; only the exact text little_endian in column 12
                    // switches it off, so any other text, or an empty cell, decodes as big-endian.
                    bool IsBigEdian = true;
                    string WordByteOrder = (string)grid_problems.Rows[j].Cells[12].Value;//"little_endian";
                    string toPrint = "";
                    if (WordByteOrder == "little_endian")
                    {
                        IsBigEdian = false;
                    }
                    // The six request bytes fill TX_DataBuffer positions 0 to 5. The buffer
                    // belongs to AuroraComm, not to this row, so it is refilled for every row
                    // before the send.
                    AuroraComm.TX_DataBuffer[0] = Convert.ToByte(Controle);
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte(Func1);
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte(Func2);
                    AuroraComm.TX_DataBuffer[3] = Convert.ToByte(Func3);
                    AuroraComm.TX_DataBuffer[4] = Convert.ToByte(Func4);
                    AuroraComm.TX_DataBuffer[5] = Convert.ToByte(Func5);
                    // The reply is examined only when the transfer returns COMM_OK; with any other
                    // state the row's status cell keeps its previous text and colour.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Command, AuroraComm.TX_DataBuffer, true, 0) == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        // Only a reply whose first byte is zero is decoded; a nonzero first byte
                        // also leaves the row unchanged.
                        if (AuroraComm.RX_Buffer[0] == 0)
                        {
                            Problems.problem Problem_Label = new Problems.problem();
                            // Decodes the reply from byte 2 onward in the row's byte order; the
                            // bitmask and float branches use this value.
                            Parameter_Value_Get ValueFromBuffer = new Parameter_Value_Get(AuroraComm.RX_Buffer, 2, IsBigEdian);

                            if (ReadType == "int")
                            {
                                // For int rows the mask column holds a byte index, not a mask: a
                                // mask of 3 makes RX_Buffer[3] the raw value passed to Get_Label.
                                int Val_ = AuroraComm.RX_Buffer[Convert.ToInt32(Bitmask)];
                                Problem_Label = Problems.Get_Label(FuncCode, (byte)UnitSelection.UnitRow["TypeChar"], ReadType, Val_);
                            }
                            else
                            {
                                Problem_Label = Problems.Get_Label(FuncCode, (byte)UnitSelection.UnitRow["TypeChar"], ReadType, ValueFromBuffer);
                            }


                            // Bitmask rows list every label that Get_Label returned, each followed
                            // by ' ; '. With two labels A and B the cell reads 'A ; B ; '. With no
                            // labels, ' OK' is added, so the cell reads ' OK ; '.
                            if (ReadType == "bitmask")
                            {
                                if (Problem_Label.sValues.Count == 0)
                                {
                                    Problem_Label.sValues.Add(" OK");
                                    toPrint += Problem_Label.sValues[0] + " ; ";
                                }
                                else
                                {
                                    for (int i = 0; i < Problem_Label.sValues.Count; i++)
                                    {
                                        toPrint += Problem_Label.sValues[i] + " ; ";
                                    }
                                }

                                grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                // The cell is painted white for the all-clear text or for labels
                                // in the States group, so a States label is never painted red;
                                // anything else turns red.
                                if (toPrint == " OK ; " || Problem_Label.FuncGroup == "States")
                                    grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Style.BackColor = Color.White;
                                else
                                    grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Style.BackColor = Color.Red;
                                toPrint = "";
                            }

                            // Float rows compare the decoded float with a rule written in the mask
                            // column, where x stands for the value: a<x<b, a>x>b, x<a, x>a or x=a.
                            // The first pattern that matches picks the case. Bounds are parsed
                            // with Convert.ToInt32, so they must be whole numbers.
                            if (ReadType == "float")
                            {
                                /*variable can have min and max. if it's not 0, element is between min and max*/
                                string[] MinMax = null;
                                string Switchcase = "";
                                float var_min = 0;
                                float var_max = 0;
                                // The two-bound patterns are tested before the one-bound ones
                                // because '10<x<20' also contains 'x<', and a text matching '>x>'
                                // also contains 'x>'. Tested in the other order, they would be
                                // split on the single-bound token.
                                if (Bitmask.Contains("<x<"))
                                {
                                    MinMax = Bitmask.Split(new string[] { "<x<" }, StringSplitOptions.RemoveEmptyEntries);
                                    Switchcase = "beetween";
                                    var_min = Convert.ToInt32(MinMax[0]);
                                    var_max = Convert.ToInt32(MinMax[1]);
                                }
                                else if (Bitmask.Contains(">x>"))
                                {
                                    MinMax = Bitmask.Split(new string[] { ">x>" }, StringSplitOptions.RemoveEmptyEntries);
                                    Switchcase = "extern";
                                    var_min = Convert.ToInt32(MinMax[0]);
                                    var_max = Convert.ToInt32(MinMax[1]);
                                }
                                else if (Bitmask.Contains("x<"))
                                {
                                    MinMax = Bitmask.Split(new string[] { "x<" }, StringSplitOptions.RemoveEmptyEntries);
                                    Switchcase = "minus";
                                    var_min = Convert.ToInt32(MinMax[0]);
                                }
                                else if (Bitmask.Contains("x>"))
                                {
                                    MinMax = Bitmask.Split(new string[] { "x>" }, StringSplitOptions.RemoveEmptyEntries);
                                    Switchcase = "major";
                                    var_min = Convert.ToInt32(MinMax[0]);
                                }
                                else if (Bitmask.Contains("x="))
                                {
                                    MinMax = Bitmask.Split(new string[] { "x=" }, StringSplitOptions.RemoveEmptyEntries);
                                    Switchcase = "equal";
                                    var_min = Convert.ToInt32(MinMax[0]);
                                }
                                // Lets the form repaint and handle input between rows of a long
                                // sweep; this is why the timer is stopped above.
                                Application.DoEvents();
                                // If the mask text matched none of the patterns, Switchcase stays
                                // empty and no case runs. toPrint then stays empty and the cell
                                // text is left as it was, while the colour step below paints it
                                // red unless the label is in the States group.
                                switch (Switchcase)
                                {
                                    // Fires when the value lies inside the inclusive range. With
                                    // 10<x<20 and a reading of 15.2, the cell shows the first
                                    // label followed by ' < Value = 15.20 >'; a reading of 25
                                    // gives 'OK ;'. Only the first entry of sValues is shown.
                                    case "beetween":
                                        {
                                            if (ValueFromBuffer.Float >= var_min && ValueFromBuffer.Float <= var_max)
                                            {
                                                toPrint = Problem_Label.sValues[0] + " < Value = " + ValueFromBuffer.Float.ToString("0.00") + " >";
                                            }
                                            else
                                            {
                                                toPrint = "OK ;";
                                            }
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                            break;
                                        }
                                    // The reverse of the between case: the label appears when the
                                    // value is below the first bound or above the second, and
                                    // values equal to a bound count as OK.
                                    case "extern":
                                        {
                                            if (ValueFromBuffer.Float < var_min || ValueFromBuffer.Float > var_max)
                                            {
                                                toPrint = Problem_Label.sValues[0] + " < Value = " + ValueFromBuffer.Float.ToString("0.00") + " >";
                                            }
                                            else
                                            {
                                                toPrint = "OK ;";
                                            }
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                            break;
                                        }
                                    // Flags a value strictly below the single bound: with x<5, a
                                    // reading of 4.9 shows the label and 5 shows 'OK ;'.
                                    case "minus":
                                        {
                                            if (ValueFromBuffer.Float < var_min)
                                            {
                                                toPrint = Problem_Label.sValues[0] + " < Value = " + ValueFromBuffer.Float.ToString("0.00") + " >";
                                            }
                                            else
                                            {
                                                toPrint = "OK ;";
                                            }
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                            break;
                                        }
                                    // Flags a value strictly above the single bound: with x>5, a
                                    // reading of 5.1 shows the label and 5 shows 'OK ;'.
                                    case "major":
                                        {
                                            if (ValueFromBuffer.Float > var_min)
                                            {
                                                toPrint = Problem_Label.sValues[0] + " < Value = " + ValueFromBuffer.Float.ToString("0.00") + " >";
                                            }
                                            else
                                            {
                                                toPrint = "OK ;";
                                            }
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                            break;
                                        }
                                    // Uses exact float equality against the whole-number bound, so
                                    // with x=1 only a decoded 1.0 shows the label and 0.999 reads
                                    // as OK.
                                    case "equal":
                                        {
                                            if (ValueFromBuffer.Float == var_min)
                                            {
                                                toPrint = Problem_Label.sValues[0] + " < Value = " + ValueFromBuffer.Float.ToString("0.00") + " >";
                                            }
                                            else
                                            {
                                                toPrint = "OK ;";
                                            }
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                            grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                            break;
                                        }
                                }

                                // The all-clear text here is 'OK ;', without the leading space
                                // used by the bitmask and int branches, so this comparison must
                                // match the exact text the float cases write.
                                if (toPrint == "OK ;" || Problem_Label.FuncGroup == "States")
                                    grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Style.BackColor = Color.White;
                                else
                                    grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Style.BackColor = Color.Red;
                                toPrint = "";
                            }

                            // Int rows show only the first label from Get_Label, framed as ' label
                            // ; '. The cell is white only when that label is exactly 'OK' or the
                            // label group is 0_States.
                            if (ReadType == "int")
                            {
                                toPrint = " " + Problem_Label.sValues[0] + " ; ";
                                grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = "";
                                grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Value = toPrint;
                                if (toPrint == " OK ; " || Problem_Label.FuncGroup == "0_States")
                                    grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Style.BackColor = Color.White;
                                else
                                    grid_problems.Rows[j].Cells[grid_problems.Columns.Count - 1].Style.BackColor = Color.Red;
                                toPrint = "";
                            }
                        }
                    }
                }
                Console.WriteLine("END");
                // Restarting resets the countdown, so the next sweep starts one full interval
                // after this one ends: with 12 rows, 1200 ms pass after the sweep, however long
                // the sweep took.
                timerMonitoring_Problems.Start();
            }
            else
            {
                timerMonitoring_Problems.Stop();
                timerMonitoring_Problems.Enabled = false;
            }
        }

        #endregion

        #region PARAMETERS GUI

        /// <summary>
        /// Identifies a node by a type character plus a numeric serial; PartnerDevice holds one of
        /// these per device.
        /// </summary>
        public class NewIntercom_NodeId
        {
            public char TypeChar;
            public uint SN_Numeric;
        }
        /// <summary>
        /// Record for one partner device: descriptive strings, link-state texts and a message
        /// counter. Its two private arrays, 6 state bytes and 256 floats, are only allocated here.
        /// </summary>
        public class PartnerDevice
        {
            public byte StructID;
            public NewIntercom_NodeId NewIntercom_NodeId;
            public string Name;
            public string Presence;
            public string InnerID;
            public int MsgCount;
            public string RS485_Intercom_State;
            public string Supervisor_Link_State;
            public string FW;
            public string subFW;
            public string SN;
            public string PN;
            public string WY;
            public string SupervisorSN;//optional

            private byte[] States = new byte[6];
            private float[] Values = new float[256];
        }
        #region GUI Parameters

        /// <summary>
        /// Holds the outcome of a variable setup with the last accessed address, a serial number
        /// and two readback values, one float and one 16-bit.
        /// </summary>
        public class VarSetup
        {
            public VarSetupResult Result;
            public byte LastAccessedAddr;
            public string SN;
            public float VarReadbackValue_Real;
            public short VarReadbackValue_Conv;

            public VarSetup()
            {

                return;
            }
        }

        /// <summary>
        /// Pairs a variable number and value with its own VarSetup; Setup is created together with
        /// the object, so it is not null on a new instance.
        /// </summary>
        public class VarSetup_Object
        {
            public byte VarNum;
            public float VarVal;

            public VarSetup Setup = new VarSetup();

            public VarSetup_Object()
            {
                return;
            }
        }

        /// <summary>
        /// Binds an input text box and an output text box to one VarSetup_Object, with
        /// OutputboxFormatStr holding the format text for the output box.
        /// </summary>
        public class VarTextBox_Object
        {
            public TextBox InputBox;
            public TextBox OutputBox;
            public string OutputboxFormatStr;

            public VarSetup_Object Var_Object = new VarSetup_Object();

            public VarTextBox_Object()
            {
                return;
            }
        }

        #endregion
        /// <summary>
        /// Static, so this value and MyOutputType are shared by every Workspace_GridTied instance.
        /// </summary>
        private static string MyAuthKey = "";
        private static string MyOutputType = "???";

        /// <summary>
        /// Values 0 to 3 follow declaration order; Not_Available is fixed at 0xFF, apart from the
        /// sequential states and still inside the byte base type.
        /// </summary>
        public enum SD_Card_State : byte
        {
            Idle,
            Checking_Media,
            Checking_TIB,
            Ok,
            Not_Available = 0xFF
        }


        /// <summary>
        /// Sorts DataGridView rows by the integer in their first cell rather than by text, so row
        /// 10 comes after row 9 instead of after row 1. Both objects must be DataGridViewRow, and
        /// the first cell is cast to string.
        /// </summary>
        public class DataGridViewRows_Column0_IntegerNumericOrder : System.Collections.IComparer
        {
            public int Compare(object MyObj_0, object MyObj_1)
            {
                int IntPart_0 = 0;
                int IntPart_1 = 0;

                DataGridViewRow MyDataGridViewRow_0 = (DataGridViewRow)MyObj_0;
                DataGridViewRow MyDataGridViewRow_1 = (DataGridViewRow)MyObj_1;

                // Any parse failure is swallowed and leaves zeros. If the first cell fails, both
                // values stay 0, because the second is never parsed; if only the second fails, it
                // compares as 0. Rows with unreadable cells therefore sort together with row 0.
                try
                {
                    // Parse the integer part of Data
                    IntPart_0 = System.Convert.ToInt32((string)MyDataGridViewRow_0.Cells[0].Value);
                    IntPart_1 = System.Convert.ToInt32((string)MyDataGridViewRow_1.Cells[0].Value);
                }
                catch
                {

                }

                // Returns 1, -1 or 0 as IComparer requires: 7 against 12 gives -1, and 12 against
                // 7 gives 1.
                if (IntPart_0 > IntPart_1)
                    return 1;
                else if (IntPart_1 > IntPart_0)
                    return -1;
                else
                    return 0;
            }
        }

        #region Data Logger
        /// <summary>
        /// Static logger state shared by every workspace instance.
        /// </summary>
        static bool b_DataLogger_IsThereADataLoggingSessionActive = false;
        /// <summary>
        /// Lower limit for the logging period. It starts at 2000 ms until a timeout or delay change
        /// recomputes it from the grid row count.
        /// </summary>
        private static int s32_DataLogger_MinimumLoggingPeriod = 2000;//in miliseconds


        #endregion

        #region Restrict Setup To Same Models
        /// <summary>
        /// With parameter mode on, goes through each inverter in the rack and colours its tree
        /// node. When the restriction is checked, nodes whose type character differs from the
        /// selected unit are cleared and matching ones turn yellow; when it is unchecked, every
        /// listed inverter turns yellow. With parameter mode off, all child nodes of the first tree
        /// root are cleared.
        /// </summary>
        private void checkReactPow_RestrictSetupOnlyToSameModels_Click(object sender, EventArgs e)
        {
            if (switchReactPow_ParsMode.Value)
            {
                // Only the first rack row is read; its Inverters cell is cast to a DataTable whose
                // rows carry Address and TypeChar for each connected module.
                DataTable ConnectedModules = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"]; ;
                for (int j = 0; j < ConnectedModules.Rows.Count; j += 1)
                {
                    Parameters.EVENT_Struct ParsMGmtEvent = new Parameters.EVENT_Struct();

                    if (((byte)ConnectedModules.Rows[j]["TypeChar"]) != ((byte)UnitSelection.UnitRow["TypeChar"]) && checkReactPow_RestrictSetupOnlyToSameModels.Checked == true)
                    {
                        for (int i = 0; i < this.MyAuroraTree.Nodes[0].Nodes.Count; i++)
                        {
                            // Tree nodes are matched by text containing '-ADDR. ' followed by the
                            // address, so address 3 matches a node whose label contains '-ADDR.
                            // 3'.
                            if (this.MyAuroraTree.Nodes[0].Nodes[i].Text.Contains("-ADDR. " + ConnectedModules.Rows[j]["Address"]))
                            {
                                this.MyAuroraTree.Nodes[0].Nodes[i].BackColor = Color.Transparent;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.MyAuroraTree.Nodes[0].Nodes.Count; i++)
                        {
                            if (this.MyAuroraTree.Nodes[0].Nodes[i].Text.Contains("-ADDR. " + ConnectedModules.Rows[j]["Address"]))
                            {
                                this.MyAuroraTree.Nodes[0].Nodes[i].BackColor = Color.Yellow;
                            }
                        }
                        // Pumping messages after each yellow pass lets the tree repaint while the
                        // loop continues.
                        Application.DoEvents();
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.MyAuroraTree.Nodes[0].Nodes.Count; i++)
                {
                    this.MyAuroraTree.Nodes[0].Nodes[i].BackColor = Color.Transparent;
                }
            }
        }
        /// <summary>
        /// Same colouring as the reactive-power handler, driven by the active-power mode switch and
        /// its restriction check box.
        /// </summary>
        private void checkActPow_RestrictSetupOnlyToSameModels_Click(object sender, EventArgs e)
        {
            if (switchActPow_ParsMode.Value)
            {
                DataTable ConnectedModules = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"]; ;
                for (int j = 0; j < ConnectedModules.Rows.Count; j += 1)
                {
                    Parameters.EVENT_Struct ParsMGmtEvent = new Parameters.EVENT_Struct();

                    if (((byte)ConnectedModules.Rows[j]["TypeChar"]) != ((byte)UnitSelection.UnitRow["TypeChar"]) && checkActPow_RestrictSetupOnlyToSameModels.Checked == true)
                    {
                        for (int i = 0; i < this.MyAuroraTree.Nodes[0].Nodes.Count; i++)
                        {
                            if (this.MyAuroraTree.Nodes[0].Nodes[i].Text.Contains("-ADDR. " + ConnectedModules.Rows[j]["Address"]))
                            {
                                this.MyAuroraTree.Nodes[0].Nodes[i].BackColor = Color.Transparent;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < this.MyAuroraTree.Nodes[0].Nodes.Count; i++)
                        {
                            if (this.MyAuroraTree.Nodes[0].Nodes[i].Text.Contains("-ADDR. " + ConnectedModules.Rows[j]["Address"]))
                            {
                                this.MyAuroraTree.Nodes[0].Nodes[i].BackColor = Color.Yellow;
                            }
                        }
                        Application.DoEvents();
                    }
                }
            }
            else
            {
                for (int i = 0; i < this.MyAuroraTree.Nodes[0].Nodes.Count; i++)
                {
                    this.MyAuroraTree.Nodes[0].Nodes[i].BackColor = Color.Transparent;
                }
            }
        }
        #endregion


        /// <summary>
        /// A click on the header of column 9 sets every check box in that column at once. The new
        /// state is the opposite of row 0's: if row 0 reads False, all rows become true, otherwise
        /// all become false, whatever the other rows held.
        /// </summary>
        private void gridDataLogger_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex == 9)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridDataLogger.Rows[0].Cells[9];
                if (cell.Value.ToString() == "False")
                {
                    for (int i = 0; i < gridDataLogger.RowCount; i++)
                    {
                        gridDataLogger.Rows[i].Cells[e.ColumnIndex].Value = true;
                    }
                }
                else
                {
                    for (int i = 0; i < gridDataLogger.RowCount; i++)
                    {
                        gridDataLogger.Rows[i].Cells[e.ColumnIndex].Value = false;
                    }
                }
            }
        }
        /// <summary>
        /// Pumps pending messages while the group scrolls so its contents repaint during the drag.
        /// </summary>
        private void grouper50_Scroll(object sender, ScrollEventArgs e)
        {
            Application.DoEvents();
        }
        /// <summary>
        /// Stores '...' as the logger file path, then rebuilds DataLogger_File from the stored
        /// setting so the field matches the registry, and shows '...' in the label.
        /// </summary>
        private void buttonDataLogger_ClearFile_Click(object sender, EventArgs e)
        {
            Registry.Write("Settings", "DATA_LOGGER.FilePath", "...");//NO SAVING MODE
            DataLogger_File = new FileInfo(Registry.Read("Settings", "DATA_LOGGER.FilePath", "..."));//default saving path
            labelDataLogger_File.Text = "...";
        }
        /// <summary>
        /// Both branches invert Visible, so each click toggles the group. BringToFront then puts
        /// the group above its neighbours and the button above the group, so the button stays
        /// clickable.
        /// </summary>
        private void button_ileak_trio50_ext_Click(object sender, EventArgs e)
        {
            if (groupILeak_Trio50_LITE.Visible == false)
            {
                groupILeak_Trio50_LITE.Visible = !groupILeak_Trio50_LITE.Visible;
            }
            else
            {
                groupILeak_Trio50_LITE.Visible = !groupILeak_Trio50_LITE.Visible;
            }
            groupILeak_Trio50_LITE.BringToFront();
            button_ileak_trio50_ext.BringToFront();
        }

        /// <summary>
        /// Toggles the group between 49 and 122 pixels tall. The top moves with the height so the
        /// bottom edge stays at 722: 600 + 122 and 673 + 49. Any height other than 49 counts as
        /// expanded and collapses.
        /// </summary>
        private void but_ess_expand_temp_Click(object sender, EventArgs e)
        {
            Size size = grouper_ess_temp.Size;
            if (size.Height == 49)
            {
                grouper_ess_temp.Size = new Size(grouper_ess_temp.Size.Width, 122);
                grouper_ess_temp.Location = new Point(459, 600);
            }
            else
            {
                grouper_ess_temp.Size = new Size(grouper_ess_temp.Size.Width, 49);
                grouper_ess_temp.Location = new Point(459, 673);
            }
            grouper_ess_temp.BringToFront();
        }
        /// <summary>
        /// Sends the service-mode request to the selected unit, addressed by its Address byte and
        /// SN string.
        /// </summary>
        private void button_SetServiceMode_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
        }
        /// <summary>
        /// Applies the receive timeout to the port, then recomputes the minimum logging period as
        /// rows × (timeout + delay): 10 rows with a 500 ms timeout and a 50 ms delay give 5500 ms.
        /// An empty grid falls back to 2000 ms. Finally it calls the period box's leave handler
        /// directly, so the entered period is rechecked against the new minimum.
        /// </summary>
        private void buttonDataLogger_ApplyTimeout_Click(object sender, EventArgs e)
        {
            AuroraComm.PortConf.ChangeAuroraPortTimeout(Convert.ToInt32(textDataLogger_RXTimeout.Text));
            if (gridDataLogger.Rows.Count != 0)
            {
                s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
            }
            else
            {
                s32_DataLogger_MinimumLoggingPeriod = 2000;
            }
            textDataLogger_Period_Leave(null, null);
        }
        /// <summary>
        /// Same steps as the timeout handler, but it applies the inter-message delay first; the
        /// recomputation reads both AuroraComm values after the change.
        /// </summary>
        private void buttonDataLogger_ApplyDelayBetweenMessages_Click(object sender, EventArgs e)
        {
            AuroraComm.PortConf.ChangeDelayBetweenConsecutiveTransfers(Convert.ToInt32(textDataLogger_DelayBetweenMessages.Text));
            if (gridDataLogger.Rows.Count != 0)
            {
                s32_DataLogger_MinimumLoggingPeriod = gridDataLogger.Rows.Count * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
            }
            else
            {
                s32_DataLogger_MinimumLoggingPeriod = 2000;
            }
            textDataLogger_Period_Leave(null, null);
        }

        /// <summary>
        /// A key gets through only when IsNumeric returns true for it or it is backspace (character
        /// 8); every other key is marked handled and never reaches the box.
        /// </summary>
        private void textDataLogger_RXTimeout_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IsNumeric(e.KeyChar.ToString()) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Checks the timeout when focus leaves the box. Text that is not an integer, or lies
        /// outside 50 to 10000, only brings up a message; the text stays and nothing else changes.
        /// </summary>
        private void textDataLogger_RXTimeout_Leave(object sender, EventArgs e)
        {
            int value = 0;
            bool fine = int.TryParse(textDataLogger_RXTimeout.Text, out value);

            if (fine == true && value >= 50 && value <= 10000)
            {

            }
            else
            {
                MessageBox.Show("Please input 50 to 10000 only.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Same key filter as the timeout box.
        /// </summary>
        private void textDataLogger_DelayBetweenMessages_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (IsNumeric(e.KeyChar.ToString()) == false && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Accepts 0 to 1000; as with the timeout box, a bad value only brings up a message.
        /// </summary>
        private void textDataLogger_DelayBetweenMessages_Leave(object sender, EventArgs e)
        {
            int value = 0;
            bool fine = int.TryParse(textDataLogger_DelayBetweenMessages.Text, out value);

            if (fine == true && value >= 0 && value <= 1000)
            {

            }
            else
            {
                MessageBox.Show("Please input 0 to 1000 only.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Builds the DC grid columns: a label column, a Total column and one 50-pixel column per
        /// input channel, named Channel_1, Channel_2 and so on. The grid width is set to fit them
        /// exactly: 4 channels give (4 + 2) × 50 = 300 pixels.
        /// </summary>
        private void dataGridViewDC_TRIO50_AddColumns()
        {
            DataGridViewColumn column001 = new DataGridViewTextBoxColumn();
            column001.Name = "Labels";
            column001.HeaderText = "";
            column001.ReadOnly = true;
            column001.Width = 50;
            dataGridViewDC_TRIO50.Columns.Add(column001);

            DataGridViewColumn column002 = new DataGridViewTextBoxColumn();
            column002.Name = "Total";
            column002.HeaderText = "Total";
            column002.ReadOnly = true;
            column002.Width = 50;
            dataGridViewDC_TRIO50.Columns.Add(column002);

            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                DataGridViewColumn column00X = new DataGridViewTextBoxColumn();
                column00X.Name = "Channel_" + (i + 1).ToString();
                column00X.HeaderText = "Ch. " + (i + 1).ToString();
                column00X.ReadOnly = true;
                column00X.Width = 50;
                dataGridViewDC_TRIO50.Columns.Add(column00X);
            }
            dataGridViewDC_TRIO50.Width = ((Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]) + 2) * 50);
        }
        /// <summary>
        /// Adds the voltage, current and power rows with placeholder text. Cells are addressed by
        /// the column names from dataGridViewDC_TRIO50_AddColumns, which must run first with the
        /// same InputChannels value. The voltage row shows N/A in Total, while the other two start
        /// at zero.
        /// </summary>
        private void dataGridViewDC_TRIO50_AddRows()
        {
            int row = dataGridViewDC_TRIO50.Rows.Add();
            dataGridViewDC_TRIO50.Rows[row].Cells["Labels"].Value = "Vin [V]";
            dataGridViewDC_TRIO50.Rows[row].Cells["Total"].Value = "N/A";
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                dataGridViewDC_TRIO50.Rows[row].Cells["Channel_" + (i + 1).ToString()].Value = "0.0";
            }

            row = dataGridViewDC_TRIO50.Rows.Add();
            dataGridViewDC_TRIO50.Rows[row].Cells["Labels"].Value = "Iin [A]";
            dataGridViewDC_TRIO50.Rows[row].Cells["Total"].Value = "0.00";
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                dataGridViewDC_TRIO50.Rows[row].Cells["Channel_" + (i + 1).ToString()].Value = "0.00";
            }

            row = dataGridViewDC_TRIO50.Rows.Add();
            dataGridViewDC_TRIO50.Rows[row].Cells["Labels"].Value = "Pin [W]";
            dataGridViewDC_TRIO50.Rows[row].Cells["Total"].Value = "0.0";
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                dataGridViewDC_TRIO50.Rows[row].Cells["Channel_" + (i + 1).ToString()].Value = "0.0";
            }
        }

        /// <summary>
        /// Counter identifiers in declaration order, from 0 for List_ENERGY_Today up to 17 for
        /// List_CLOCK_Fault.
        /// </summary>
        public enum STATISTICS_List_Counters
        {
            List_ENERGY_Today,
            List_ENERGY_Week,
            List_ENERGY_Month,
            List_ENERGY_Year,
            List_ENERGY_Total,
            List_ENERGY_Partial,
            List_PEAK_Absolute,
            List_PEAK_Today,
            List_GRID_TIME,
            List_GRID_CONN_NUM,
            List_STAND_ALONE_TIME,
            List_STAND_ALONE_CONN_NUM,
            List_LIFE_TIME,
            List_INNER_TIME,
            List_RTC_TIME,
            List_ENE_Buffer_Pointer,
            List_RTC_Comm_Problems,
            List_CLOCK_Fault
        }

        /// <summary>
        /// Sixteen graph buffers whose byte values equal their index.
        /// </summary>
        public enum STATISTICS_GRAPH_Buffer : byte
        {
            Graph_0 = 0,
            Graph_1 = 1,
            Graph_2 = 2,
            Graph_3 = 3,
            Graph_4 = 4,
            Graph_5 = 5,
            Graph_6 = 6,
            Graph_7 = 7,
            Graph_8 = 8,
            Graph_9 = 9,
            Graph_10 = 10,
            Graph_11 = 11,
            Graph_12 = 12,
            Graph_13 = 13,
            Graph_14 = 14,
            Graph_15 = 15
        }

        /// <summary>
        /// The float buffer is at 0, and the sixteen Int32 buffers run one after another from 0xA
        /// to 0x19; the last two members are placed apart at 0xC8 and 0xC9.
        /// </summary>
        public enum STATISTICS_DAILY_Buffer : byte
        {
            Buffer_0_Float = 0,
            Buffer_0_Int32 = 0xA,
            Buffer_1_Int32 = 0xB,
            Buffer_2_Int32 = 0xC,
            Buffer_3_Int32 = 0xD,
            Buffer_4_Int32 = 0xE,
            Buffer_5_Int32 = 0xF,
            Buffer_6_Int32 = 0x10,
            Buffer_7_Int32 = 0x11,
            Buffer_8_Int32 = 0x12,
            Buffer_9_Int32 = 0x13,
            Buffer_10_Int32 = 0x14,
            Buffer_11_Int32 = 0x15,
            Buffer_12_Int32 = 0x16,
            Buffer_13_Int32 = 0x17,
            Buffer_14_Int32 = 0x18,
            Buffer_15_Int32 = 0x19,
            SelfConsumption = 0xc8,
            SelfSufficiency = 0xc9
        }

        /// <summary>
        /// Same byte values as STATISTICS_DAILY_Buffer, without the float entry.
        /// </summary>
        public enum STATISTICS_DAILY_Buffer_Debug : byte
        {
            Buffer_0_Int32 = 0xA,
            Buffer_1_Int32 = 0xB,
            Buffer_2_Int32 = 0xC,
            Buffer_3_Int32 = 0xD,
            Buffer_4_Int32 = 0xE,
            Buffer_5_Int32 = 0xF,
            Buffer_6_Int32 = 0x10,
            Buffer_7_Int32 = 0x11,
            Buffer_8_Int32 = 0x12,
            Buffer_9_Int32 = 0x13,
            Buffer_10_Int32 = 0x14,
            Buffer_11_Int32 = 0x15,
            Buffer_12_Int32 = 0x16,
            Buffer_13_Int32 = 0x17,
            Buffer_14_Int32 = 0x18,
            Buffer_15_Int32 = 0x19,
            SelfConsumption = 0xc8,
            SelfSufficiency = 0xc9
        }

        /// <summary>
        /// Only the first Int32 entry is given a value and the members after it count up from
        /// there, so REACT_Regen_Int32 is 0xB and Energy_to_loads_Int32 is 0x10.
        /// </summary>
        public enum STATISTICS_DAILY_Buffer_ESS : byte
        {
            REACT_Prod_Float = 0,
            REACT_Prod_Int32 = 0xA,
            REACT_Regen_Int32,
            Energy_to_Grid_Int32,
            Energy_from_Grid_Int32,
            Battery_Charg_Int32,
            Battery_Discharg_Int32,
            Energy_to_loads_Int32,
        }

        /// <summary>
        /// Slot 0 is 0; slots 1 to 15 start at 0x64 and rise in steps of 8, so slot 2 is 0x6C and
        /// slot 15 is 0xD4, which still fits the byte base type.
        /// </summary>
        public enum STATISTICS_COUNTERS_Cmd_108 : byte
        {
            Counters_Slot_0 = 0x00 + 0x00,
            Counters_Slot_1 = 0x00 + 0x64,
            Counters_Slot_2 = 0x00 + 0x6C,
            Counters_Slot_3 = 0x00 + 0x74,
            Counters_Slot_4 = 0x00 + 0x7C,
            Counters_Slot_5 = 0x00 + 0x84,
            Counters_Slot_6 = 0x00 + 0x8C,
            Counters_Slot_7 = 0x00 + 0x94,
            Counters_Slot_8 = 0x00 + 0x9C,
            Counters_Slot_9 = 0x00 + 0xA4,
            Counters_Slot_10 = 0x00 + 0xAC,
            Counters_Slot_11 = 0x00 + 0xB4,
            Counters_Slot_12 = 0x00 + 0xBC,
            Counters_Slot_13 = 0x00 + 0xC4,
            Counters_Slot_14 = 0x00 + 0xCC,
            Counters_Slot_15 = 0x00 + 0xD4,
        }
        /// <summary>
        /// Each slot is its index times 48, so slot 3 is 144 and slot 15 is 720; the int base type
        /// is needed because the values go above 255.
        /// </summary>
        public enum STATISTICS_COUNTERS_Cmd_79 : int
        {
            Counters_Slot_0 = 0x00 * 48,
            Counters_Slot_1 = 0x01 * 48,
            Counters_Slot_2 = 0x02 * 48,
            Counters_Slot_3 = 0x03 * 48,
            Counters_Slot_4 = 0x04 * 48,
            Counters_Slot_5 = 0x05 * 48,
            Counters_Slot_6 = 0x06 * 48,
            Counters_Slot_7 = 0x07 * 48,
            Counters_Slot_8 = 0x08 * 48,
            Counters_Slot_9 = 0x09 * 48,
            Counters_Slot_10 = 0x0A * 48,
            Counters_Slot_11 = 0x0B * 48,
            Counters_Slot_12 = 0x0C * 48,
            Counters_Slot_13 = 0x0D * 48,
            Counters_Slot_14 = 0x0E * 48,
            Counters_Slot_15 = 0x0F * 48,
        }
        /// <summary>
        /// _LastVal_ comes after the two modes, so its value, 2, equals the number of modes.
        /// </summary>
        public enum AntiIslandingDebugPanel_Modes
        {
            MODE_1_PHASE,
            MODE_3_PHASE,
            _LastVal_,
        }

        /// <summary>
        /// Copies four bytes from Log_Bytes at Offset and exposes them three ways: as a float, as a
        /// 32-bit unsigned value and, from the first two bytes only, as a 16-bit value.
        /// BitConverter uses the machine's byte order, so on little-endian hardware the bytes 01 00
        /// 00 00 give _UInt32 = 1 and _UInt16 = 1. Offset + 3 must lie inside the array, or the
        /// copy throws.
        /// </summary>
        public class Alarm_Associated_Value_GET
        {
            public float _Float;
            public UInt32 _UInt32;
            public UInt16 _UInt16;
            public byte[] _ByteArray = new byte[4];

            public Alarm_Associated_Value_GET(byte[] Log_Bytes, Int32 Offset)
            {
                for (Int32 i = 0; i < 4; i += 1)
                {
                    this._ByteArray[i] = Log_Bytes[Offset + i];
                }
                this._Float = BitConverter.ToSingle(this._ByteArray, 0);
                this._UInt32 = BitConverter.ToUInt32(this._ByteArray, 0);
                this._UInt16 = BitConverter.ToUInt16(this._ByteArray, 0);
            }
        }

        /// <summary>
        /// Adds one entry per booster, numbered from 1. The count comes from POWERCOM_Dict under
        /// the name of POW_Booster; if that key is missing, one booster is assumed.
        /// </summary>
        private void comboMonitoringTrio50DCSideBoosterIndex_AddItems()
        {
            Int32 NumberOfBoosters = 1;
            if (((Dictionary<string, int>)UnitSelection.UnitRow["POWERCOM_Dict"]).ContainsKey(((AuroraPOWERCOM.Node_ID)AuroraPOWERCOM.Node_ID.POW_Booster).ToString()))
            {
                NumberOfBoosters = ((Dictionary<string, int>)UnitSelection.UnitRow["POWERCOM_Dict"])[((AuroraPOWERCOM.Node_ID)AuroraPOWERCOM.Node_ID.POW_Booster).ToString()];
            }
            for (Int32 i = 0; i < NumberOfBoosters; i += 1)
            {
                comboMonitoringTrio50DCSideBoosterIndex.Items.Add("Booster " + (i + 1).ToString());
            }
        }
        /// <summary>
        /// Renumbers the channel headers so each booster shows its own channel range: with 4
        /// channels, index 0 gives Ch. 1 to 4 and index 1 gives Ch. 5 to 8. The column index is
        /// offset by 2 to skip the label and Total columns.
        /// </summary>
        private void comboMonitoringTrio50DCSideBoosterIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                dataGridViewDC_TRIO50.Columns[i + 2].HeaderText = "Ch. " + (i + comboMonitoringTrio50DCSideBoosterIndex.SelectedIndex * Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]) + 1).ToString();
            }
        }

        #endregion
    }
}
