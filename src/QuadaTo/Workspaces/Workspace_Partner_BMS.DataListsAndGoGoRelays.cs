/*
 * Fills the partner workspace's data-list grids from semicolon-separated .ini files, and reads and
 * writes a per-relay, per-time-slot schedule on the selected unit through the AuroraComm request
 * and response buffers. The loaders read each file whole before filling a grid, and the IO grid
 * also locks or unlocks its editable columns according to each row's direction. Parameter index
 * and data-type pairs are looked up by tag in the parameters grid and stored in the PAR_ID fields
 * that every unit exchange uses. Reads go out as message 117 and writes as message 127, both
 * through the shared TX_DataBuffer, and each reply is taken from the shared RX_Buffer, where a
 * nonzero first byte counts as a refusal. Changing the relay or slot combo writes the new
 * selection to the unit and then re-reads the schedule, while the Set button writes mode, days and
 * times back in one chain under service mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Threading;
using Button = System.Windows.Forms.Button;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using Label = System.Windows.Forms.Label;
using Panel = System.Windows.Forms.Panel;

using WSMBS;
using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;



namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_BMS : UserControl
    {
        //--------------------------------------------------------------------------------------------------------------
        private void gridDListLoad_IO(string fileName)
        {
            // Any failure from here on lands in the catch below, including a line with fewer
            // fields than the grid has columns. Rows added before the failing line stay in the
            // grid.
            try
            {
                // read whole file
                List<string> fileContent = new List<string>();
                string currRow;
                // The whole file is read into memory before gridIO.Rows.Clear runs, so a missing
                // or locked file throws here and leaves the current grid contents untouched.
                StreamReader textStreamReader = new StreamReader(fileName);
                do
                {
                    currRow = "";
                    // ReadLine returns null at the end of the stream, which ends the loop. Empty
                    // lines come back as "" and are kept.
                    currRow = textStreamReader.ReadLine();
                    if (currRow != null)
                    {
                        fileContent.Add(currRow);
                    }
                } while (currRow != null);
                textStreamReader.Close();

                // fill table
                gridIO.Rows.Clear();
                char[] splitter = { ';' };
                foreach (string actRow in fileContent.ToArray())
                {
                    // Lines starting with "//" are treated as comment lines and skipped. Every
                    // other line becomes a new grid row.
                    if (actRow.StartsWith("//") == false)
                    {
                        string[] tempLine = actRow.Split(splitter);
                        gridIO.Rows.Add();
                        // Fields map to columns by position, so field i goes to column i. Extra
                        // fields past the last column are ignored. In a five-column grid, a line
                        // like "A;B;C" throws when it reaches field 3, and loading ends through
                        // the catch.
                        for (int i = 0; i < gridIO.Columns.Count; i++)
                        {
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[i].Value = tempLine[i];
                        }

                        // Column 2 is a check box cell. Whatever text the file put there is
                        // replaced with its FalseValue, so every loaded row starts unticked.
                        DataGridViewCheckBoxCell cell_flag_write = (DataGridViewCheckBoxCell)gridIO.Rows[gridIO.Rows.Count - 1].Cells[2];
                        cell_flag_write.Value = cell_flag_write.FalseValue;

                        // Column 4 holds the direction, and the comparison is exact. "Input" rows
                        // get columns 1 and 2 locked and greyed, including the selection colour,
                        // so they stay grey when selected. Any other text leaves both cells in the
                        // grid's default state.
                        if ((string)gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Value == "Input")
                        {
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = true;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.LightGray;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.LightGray;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = true;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGray;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.LightGray;

                        }
                        // This is the counterpart of the Input branch. "Output" rows get both
                        // columns explicitly unlocked and painted white.
                        if ((string)gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Value == "Output")
                        {
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = false;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.White;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.White;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = false;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.White;
                            gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.White;
                        }
                        

                    }
                    // Runs for every line, comment lines included, so the UI keeps repainting
                    // during a long file. It also lets other queued events run while the grid is
                    // only partly filled.
                    System.Windows.Forms.Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                // The exception text is always shown under the same "Bad file format" caption,
                // whatever the cause, including a missing file.
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        
        /// <summary>
        /// Loads the Factory data lists in a fixed order: states, measures, IO, then parameters.
        /// Each file has its own try block, so a failure in one still lets the others load. A file
        /// that does not exist is skipped with no message.
        /// </summary>
        private void LoadDataList()
        {
            FileInfo activeFile;

            try
            {
                // Paths are built from the executable's startup folder, so the CONF_files tree
                // must sit under the program's own folder.
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Factory\\DataList_States.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_States(activeFile.FullName);
                }
            }
            catch
            {
            }

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Factory\\DataList_Measures.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_Measures(activeFile.FullName);
                }
            }
            catch
            {
            }

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Factory\\DataList_IO.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_IO(activeFile.FullName);
                }
            }
            catch
            {
            }

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Factory\\DataList_Parameters.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_Pars(activeFile.FullName);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same four loads in the same order as LoadDataList, but from the Lite folder instead of
        /// Factory. gridDListLoad_IO clears gridIO before filling it, so whichever of the two
        /// methods runs later decides the IO rows.
        /// </summary>
        private void LoadDataList_Lite()
        {
            FileInfo activeFile;

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Lite\\DataList_States.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_States(activeFile.FullName);
                }
            }
            catch
            {
            }

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Lite\\DataList_Measures.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_Measures(activeFile.FullName);
                }
            }
            catch
            {
            }

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Lite\\DataList_IO.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_IO(activeFile.FullName);
                }
            }
            catch
            {
            }

            try
            {
                activeFile = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\Lite\\DataList_Parameters.ini");
                if (activeFile.Exists)
                {
                    gridDListLoad_Pars(activeFile.FullName);
                }
            }
            catch
            {
            }
        }

        

        /// <summary>
        /// Attaches fixed auto-complete suggestions while a column 1 cell is being edited. The list
        /// depends on the row's column 4 text: exactly "Output (relay)" gives OPEN/CLOSED, and any
        /// other value, such as "Input" or "Output", gives LOW/HIGH.
        /// </summary>
        private void gridIO_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (gridIO.CurrentCell.ColumnIndex == 1) //Desired Column
            {               
                // e.Control is cast with as, so an editor that is not a text box yields null and
                // gets no suggestions.
                TextBox tb = e.Control as TextBox;
                if (tb != null)
                {                    
                    // A new collection is built each time an editor opens, so suggestions from a
                    // previously edited row are replaced rather than added to.
                    AutoCompleteStringCollection col = new AutoCompleteStringCollection();

                    string item;
                    item = (string)gridIO.Rows[gridIO.CurrentCell.RowIndex].Cells[4].Value;
                    if (item == "Output (relay)")
                    {
                        col.Add("OPEN");
                        col.Add("CLOSED");
                    }
                    else
                    {
                        col.Add("LOW");
                        col.Add("HIGH");
                    }

                    tb.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    tb.AutoCompleteCustomSource = col;
                    tb.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }

        //--------------------------------------------------------------------------------------------------------------
        private void Refresh_GoGoRelays_Settings(System.Boolean IsRequired_SlotSelection_Refresh)
        {
            // Reads the schedule for the relay and slot and shows it in the controls. When
            // IsRequired_SlotSelection_Refresh is true, it first asks the unit which relay and
            // slot are selected and moves the combos there. The mode read then uses the relay
            // combo's position. The parent form stays disabled until the Err label at the end.
            this.ParentForm.Enabled = false;

            // Byte 0 of the request stays 100 for every read in this method; only bytes 1 to 3
            // change per parameter.
            AuroraComm.TX_DataBuffer[0] = 100;

            if (IsRequired_SlotSelection_Refresh)
            {
                // Load "LM_SET_LOAD_N" PAR_ID
                AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Relay_Selection.Index;
                AuroraComm.TX_DataBuffer[2] = PAR_ID_GoGoRelays_Relay_Selection.DataType;
                AuroraComm.TX_DataBuffer[3] = 0;

                // RX_Buffer is shared and overwritten by every exchange, so each reply value is
                // copied into a field or control before the next send.
                if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // A failed selection read jumps straight to Err and skips every later read in
                    // this method.
                    goto Err;
                }
                else
                {
                    // A nonzero first reply byte gets the same message as a transport failure.
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto Err;
                    }
                    else
                    {
                        try
                        {
                            // The value is taken from reply byte 5. The time reads below show byte
                            // 4 carrying the high byte of a two-byte value.
                            GO_GO_RELAYS_Relay_Selection = ((int)AuroraComm.RX_Buffer[5]);
                        }
                        catch
                        {
                            GO_GO_RELAYS_Relay_Selection = 0;
                        }

                        // If this index differs from the current one, setting it raises
                        // comboGoGoRelays_Relay_Sel_SelectedIndexChanged. Once that handler's
                        // first-call flag is cleared, it writes the same selection back to the
                        // unit and runs its own refresh with false.
                        comboGoGoRelays_Relay_Sel.SelectedIndex = GO_GO_RELAYS_Relay_Selection;
                    }
                }

                // Load "LM_SET_TIME_SLOT_M" PAR_ID
                AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Selection.Index;
                AuroraComm.TX_DataBuffer[2] = PAR_ID_GoGoRelays_Slot_Selection.DataType;
                AuroraComm.TX_DataBuffer[3] = 0;

                if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto Err;
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto Err;
                    }
                    else
                    {
                        try
                        {
                            GO_GO_RELAYS_Slot_Selection = ((int)AuroraComm.RX_Buffer[5]);
                        }
                        catch
                        {
                            GO_GO_RELAYS_Slot_Selection = 0;
                        }

                        // The same re-entry applies here: a changed index raises
                        // comboGoGoRelays_Slot_Sel_SelectedIndexChanged.
                        comboGoGoRelays_Slot_Sel.SelectedIndex = GO_GO_RELAYS_Slot_Selection;
                    }
                }
            }

            // Relay Mode
            AuroraComm.TX_DataBuffer[1] = (byte)(PAR_ID_GoGoRelays_Slot_Relay_Modes_Entry.Index + comboGoGoRelays_Relay_Sel.SelectedIndex);
            // The mode parameter has one entry per relay. The index above is the base index plus
            // the relay combo position; for example, a base of 40 with the third relay
            // (SelectedIndex 2) reads index 42.
            AuroraComm.TX_DataBuffer[2] = PAR_ID_GoGoRelays_Slot_Relay_Modes_Entry.DataType;
            AuroraComm.TX_DataBuffer[3] = 0;

            // From here on, failures only show a message. Each later read is nested in the success
            // branch of the one before, so the chain stops at the first failure and falls through
            // to Err.
            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                if (AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    try
                    {
                        // If the received value is not a valid item index, the setter throws and
                        // the catch selects the first mode instead.
                        comboGoGoRelays_Relay_Mode.SelectedIndex = (int)AuroraComm.RX_Buffer[5];
                    }
                    catch
                    {
                        comboGoGoRelays_Relay_Mode.SelectedIndex = 0;
                    }


                    // DaysOfWeek
                    AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_DaysOfWeek.Index;
                    // Unlike the mode read, the day and time reads use their stored index with no
                    // relay offset.
                    AuroraComm.TX_DataBuffer[2] = PAR_ID_GoGoRelays_Slot_DaysOfWeek.DataType;
                    AuroraComm.TX_DataBuffer[3] = 0;

                    if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        if (AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            Byte DaysOfWeekByte;
                            try
                            {
                                DaysOfWeekByte = AuroraComm.RX_Buffer[5];

                                // A zero byte means the slot is disabled. The day boxes then keep
                                // whatever they showed before, while
                                // checkSlotEnable_CheckedChanged hides their panel.
                                if (DaysOfWeekByte == 0)
                                {
                                    checkSlotEnable.Checked = false;
                                }
                                else
                                {
                                    // Bit 0 is Sunday through bit 6 Saturday, the same layout
                                    // butGoGoRelays_Set_Click builds. For example, 0x2A
                                    // (0x02|0x08|0x20) ticks MON, WED and FRI. Bit 7 is not shown
                                    // by any control.
                                    checkSlotEnable.Checked = true;
                                    if ((DaysOfWeekByte & 0x01) != 0)
                                    {
                                        checkSUN.Checked = true;
                                    }
                                    else
                                    {
                                        checkSUN.Checked = false;
                                    }
                                    if ((DaysOfWeekByte & 0x02) != 0)
                                    {
                                        checkMON.Checked = true;
                                    }
                                    else
                                    {
                                        checkMON.Checked = false;
                                    }
                                    if ((DaysOfWeekByte & 0x04) != 0)
                                    {
                                        checkTUE.Checked = true;
                                    }
                                    else
                                    {
                                        checkTUE.Checked = false;
                                    }
                                    if ((DaysOfWeekByte & 0x08) != 0)
                                    {
                                        checkWED.Checked = true;
                                    }
                                    else
                                    {
                                        checkWED.Checked = false;
                                    }
                                    if ((DaysOfWeekByte & 0x10) != 0)
                                    {
                                        checkTHU.Checked = true;
                                    }
                                    else
                                    {
                                        checkTHU.Checked = false;
                                    }
                                    if ((DaysOfWeekByte & 0x20) != 0)
                                    {
                                        checkFRI.Checked = true;
                                    }
                                    else
                                    {
                                        checkFRI.Checked = false;
                                    }
                                    if ((DaysOfWeekByte & 0x40) != 0)
                                    {
                                        checkSAT.Checked = true;
                                    }
                                    else
                                    {
                                        checkSAT.Checked = false;
                                    }
                                }
                            }
                            catch
                            {
                                // A failure while decoding only clears the enable box; the day
                                // boxes are left as they were.
                                checkSlotEnable.Checked = false;
                            }


                            UInt16 TimeTemp;
                            UInt16 Hours;
                            // Starting Time
                            AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Time_Start.Index;
                            AuroraComm.TX_DataBuffer[2] = PAR_ID_GoGoRelays_Slot_Time_Start.DataType;
                            AuroraComm.TX_DataBuffer[3] = 0;

                            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                if (AuroraComm.RX_Buffer[0] != 0)
                                {
                                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    try
                                    {
                                        // Times arrive as two bytes, high byte 4 and low byte 5,
                                        // and count minutes from 00:00. For example, bytes 0x01
                                        // and 0xD1 give 465, which 465/60 = 7 and 465%60 = 45 turn
                                        // into "07:45".
                                        TimeTemp = AuroraComm.RX_Buffer[5];
                                        TimeTemp = (UInt16)(TimeTemp | (((UInt16)AuroraComm.RX_Buffer[4]) << 8));
                                    }
                                    catch
                                    {
                                        TimeTemp = 0;
                                    }


                                    // Hours are not wrapped at 24, so 1500 shows as "25:00". The
                                    // "00" format pads single digits with a leading zero.
                                    Hours = (UInt16)(TimeTemp / 60);
                                    TimeTemp = (UInt16)(TimeTemp % 60);

                                    textGoGoRelays_Time_Start.Text = Hours.ToString("00") + ":" + TimeTemp.ToString("00");

                                    // Stopping Time
                                    AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Time_Stop.Index;
                                    AuroraComm.TX_DataBuffer[2] = PAR_ID_GoGoRelays_Slot_Time_Stop.DataType;
                                    AuroraComm.TX_DataBuffer[3] = 0;

                                    if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                                    {
                                        MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                    else
                                    {
                                        if (AuroraComm.RX_Buffer[0] != 0)
                                        {
                                            MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                        else
                                        {
                                            try
                                            {
                                                // Decoded exactly like the start time above.
                                                TimeTemp = AuroraComm.RX_Buffer[5];
                                                TimeTemp = (UInt16)(TimeTemp | (((UInt16)AuroraComm.RX_Buffer[4]) << 8));
                                            }
                                            catch
                                            {
                                                TimeTemp = 0;
                                            }


                                            Hours = (UInt16)(TimeTemp / 60);
                                            TimeTemp = (UInt16)(TimeTemp % 60);

                                            textGoGoRelays_Time_Stop.Text = Hours.ToString("00") + ":" + TimeTemp.ToString("00");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
       // Every path ends here, including both early jumps, so the form is re-enabled unless an
       // exception escapes the method.
       Err:
            this.ParentForm.Enabled = true;
        }

        private void comboGoGoRelays_Relay_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The first SelectedIndexChanged is ignored and only clears
            // IS_First_Relay_Sel_SelectedIndexChanged. Every later change writes the chosen relay
            // to the unit's selection parameter, then refreshes the schedule controls.
            if (!IsFirst_Relay_Sel_SelectedIndexChanged)
            {
                this.ParentForm.Enabled = false;

                // Writes are wrapped in service mode. The switch back off below runs whether or
                // not the write succeeded.
                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                // Load "LM_SET_LOAD_N" PAR_ID
                AuroraComm.TX_DataBuffer[0] = PAR_ID_GoGoRelays_Relay_Selection.Index;
                // Write requests carry the parameter index in byte 0, the data type in byte 1,
                // zeros in bytes 2 and 3, and the value in bytes 4 (high) and 5 (low). A combo
                // position fits in one byte, so byte 4 stays 0.
                AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Relay_Selection.DataType;
                AuroraComm.TX_DataBuffer[2] = 0;
                AuroraComm.TX_DataBuffer[3] = 0;
                AuroraComm.TX_DataBuffer[4] = 0;
                AuroraComm.TX_DataBuffer[5] = (byte)(comboGoGoRelays_Relay_Sel.SelectedIndex);

                // The || short-circuits, so RX_Buffer[0] is only checked after a good exchange.
                // Every write in this file uses message 127.
                if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                // Blocks the UI thread for half a second before the form is re-enabled and the
                // read-back starts. The read-back passes false, so the combos are not reloaded
                // from the unit.
                Thread.Sleep(500);
                this.ParentForm.Enabled = true;

                Refresh_GoGoRelays_Settings(false);
            }
            IsFirst_Relay_Sel_SelectedIndexChanged = false;
        }

        private void comboGoGoRelays_Slot_Sel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Slot counterpart of the relay handler, with its own first-call flag. It writes the
            // slot position, then re-reads the schedule for the relay shown and the new slot.
            if (!IsFirst_Slot_Sel_SelectedIndexChanged)
            {
                this.ParentForm.Enabled = false;

                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                // Load "LM_SET_TIME_SLOT_M" PAR_ID
                AuroraComm.TX_DataBuffer[0] = PAR_ID_GoGoRelays_Slot_Selection.Index;
                AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Selection.DataType;
                AuroraComm.TX_DataBuffer[2] = 0;
                AuroraComm.TX_DataBuffer[3] = 0;
                AuroraComm.TX_DataBuffer[4] = 0;
                AuroraComm.TX_DataBuffer[5] = (byte)(comboGoGoRelays_Slot_Sel.SelectedIndex);

                if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                Thread.Sleep(500);
                this.ParentForm.Enabled = true;

                Refresh_GoGoRelays_Settings(false);
            }
            IsFirst_Slot_Sel_SelectedIndexChanged = false;
        }

        private void butGoGoRelays_Set_Click(object sender, EventArgs e)
        {
            // Writes the shown mode, days, start time and stop time for the current relay and
            // slot, in that order, under service mode. Each write runs only if the one before
            // succeeded, so after a failure the later values are not sent.
            this.ParentForm.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Relay Mode
            AuroraComm.TX_DataBuffer[0] = (byte)(PAR_ID_GoGoRelays_Slot_Relay_Modes_Entry.Index + comboGoGoRelays_Relay_Sel.SelectedIndex);
            // The mode entry is offset by the relay position exactly as in
            // Refresh_GoGoRelays_Settings, so reads and writes address the same parameter.
            AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Relay_Modes_Entry.DataType;
            AuroraComm.TX_DataBuffer[2] = 0;
            AuroraComm.TX_DataBuffer[3] = 0;
            AuroraComm.TX_DataBuffer[4] = 0;
            AuroraComm.TX_DataBuffer[5] = (byte)comboGoGoRelays_Relay_Mode.SelectedIndex;

            if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Byte DaysOfWeekByte;

                // DaysOfWeek
                DaysOfWeekByte = 0;
                // A disabled slot is sent as 0 whatever the day boxes show. An enabled slot with
                // no day ticked also sends 0, which the read side shows as disabled.
                if (checkSlotEnable.Checked)
                {
                    if (checkSUN.Checked)
                    {
                        DaysOfWeekByte |= 0x01;
                    }

                    if (checkMON.Checked)
                    {
                        DaysOfWeekByte |= 0x02;
                    }

                    if (checkTUE.Checked)
                    {
                        DaysOfWeekByte |= 0x04;
                    }

                    if (checkWED.Checked)
                    {
                        DaysOfWeekByte |= 0x08;
                    }

                    if (checkTHU.Checked)
                    {
                        DaysOfWeekByte |= 0x10;
                    }

                    if (checkFRI.Checked)
                    {
                        DaysOfWeekByte |= 0x20;
                    }

                    if (checkSAT.Checked)
                    {
                        DaysOfWeekByte |= 0x40;
                    }

                }

                AuroraComm.TX_DataBuffer[0] = PAR_ID_GoGoRelays_Slot_DaysOfWeek.Index;
                AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_DaysOfWeek.DataType;
                AuroraComm.TX_DataBuffer[2] = 0;
                AuroraComm.TX_DataBuffer[3] = 0;
                AuroraComm.TX_DataBuffer[4] = 0;
                AuroraComm.TX_DataBuffer[5] = DaysOfWeekByte;

                if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    char[] splitterTime = { ':' };
                    String[] TempTimeSplitted;
                    UInt16 TimeInSeconds;

                    // The text is expected as hours, a colon, then minutes, both numeric. For
                    // example, "07:45" gives 7*60+45 = 465. Text without a colon makes
                    // TempTimeSplitted[1] throw, and a non-numeric part makes Convert.ToUInt16
                    // throw; neither is caught in this method.
                    TempTimeSplitted = textGoGoRelays_Time_Start.Text.Split(splitterTime);
                    TimeInSeconds = (UInt16)(Convert.ToUInt16(TempTimeSplitted[0]) * 60 + Convert.ToUInt16(TempTimeSplitted[1]));
                    AuroraComm.TX_DataBuffer[0] = PAR_ID_GoGoRelays_Slot_Time_Start.Index;
                    AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Time_Start.DataType;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    // The high byte goes to byte 4 and the low byte to byte 5, so 465 is sent as
                    // 0x01 then 0xD1, matching the decoding in Refresh_GoGoRelays_Settings.
                    AuroraComm.TX_DataBuffer[4] = (byte)((TimeInSeconds >> 8) & 0x00FF);
                    AuroraComm.TX_DataBuffer[5] = (byte)(TimeInSeconds & 0x00FF);

                    if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The stop time uses the same format and the same two-byte encoding.
                        TempTimeSplitted = textGoGoRelays_Time_Stop.Text.Split(splitterTime);
                        TimeInSeconds = (UInt16)(Convert.ToUInt16(TempTimeSplitted[0]) * 60 + Convert.ToUInt16(TempTimeSplitted[1]));
                        AuroraComm.TX_DataBuffer[0] = PAR_ID_GoGoRelays_Slot_Time_Stop.Index;
                        AuroraComm.TX_DataBuffer[1] = PAR_ID_GoGoRelays_Slot_Time_Stop.DataType;
                        AuroraComm.TX_DataBuffer[2] = 0;
                        AuroraComm.TX_DataBuffer[3] = 0;
                        AuroraComm.TX_DataBuffer[4] = (byte)((TimeInSeconds >> 8) & 0x00FF);
                        AuroraComm.TX_DataBuffer[5] = (byte)(TimeInSeconds & 0x00FF);

                        if (AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show("Cannot access internal settings.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }

            // Runs after the whole chain, whether or not it failed part way.
            AuroraComm.SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.ParentForm.Enabled = true;
        }

        private void checkSlotEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Also runs when code changes Checked, as the refresh and the reset loop do, so the
            // panel follows the value read from the unit.
            panelDaysOfWeek.Visible = checkSlotEnable.Checked;
        }

        private void butGoGoRelays_Reset_All_Click(object sender, EventArgs e)
        {
            // Clears every relay/slot pair by walking both combos and sending default values
            // through the Set handler. Progress runs over relays × slots steps; with 4 relays and
            // 3 slots there are 12, and pair i=2, j=1 is step 2*3+1 = 7.
            WaitForm.DisplayWaitPanel(0, (comboGoGoRelays_Relay_Sel.Items.Count * comboGoGoRelays_Slot_Sel.Items.Count), 0, "Clearing slots...");

            for (int i = 0; i < comboGoGoRelays_Relay_Sel.Items.Count; i++)
            {
                // Changing SelectedIndex raises the selection handler, which writes that relay to
                // the unit and re-reads. The unit's selection is only written through these
                // handlers, and WinForms raises them only when the index actually changes.
                comboGoGoRelays_Relay_Sel.SelectedIndex = i;
                for (int j = 0; j < comboGoGoRelays_Slot_Sel.Items.Count; j++)
                {
                    WaitForm.SetProgressBar((i * comboGoGoRelays_Slot_Sel.Items.Count) + j);
                    // Lets the wait form repaint its progress between the blocking exchanges.
                    System.Windows.Forms.Application.DoEvents();

                    comboGoGoRelays_Slot_Sel.SelectedIndex = j;

                    // The defaults are the first mode, a disabled slot (so days are sent as 0) and
                    // both times at 00:00 (sent as 0).
                    comboGoGoRelays_Relay_Mode.SelectedIndex = 0;
                    checkSlotEnable.Checked = false;
                    textGoGoRelays_Time_Start.Text = "00:00";
                    textGoGoRelays_Time_Stop.Text = "00:00";
                    // The handler is called directly with null sender and arguments; its body
                    // reads neither.
                    butGoGoRelays_Set_Click(null, null);
                }

            }

            WaitForm.Hide();
        }


        //-----------------------------------------------------------------------------------------------------------
        private void PAR_IDs_Get_FromParsGrid()
        {
            // Resolves each schedule parameter tag in the parameters grid into the PAR_ID field
            // that the reads and writes above use, so it has to run after the parameters list is
            // loaded. The found/not-found result is discarded, so a tag missing from the grid
            // leaves its field with whatever it held before.
            IsPresent_PAR_ID_Get_FromParsGrid("LM_SET_LOAD_N", ref PAR_ID_GoGoRelays_Relay_Selection);
            IsPresent_PAR_ID_Get_FromParsGrid("LM_SET_TIME_SLOT_M", ref PAR_ID_GoGoRelays_Slot_Selection);
            IsPresent_PAR_ID_Get_FromParsGrid("LM_LOAD_1_MODE", ref PAR_ID_GoGoRelays_Slot_Relay_Modes_Entry);
            IsPresent_PAR_ID_Get_FromParsGrid("LM_LOAD_N_TIME_SLOT_M_ENABLE", ref PAR_ID_GoGoRelays_Slot_DaysOfWeek);
            IsPresent_PAR_ID_Get_FromParsGrid("LM_LOAD_N_TIME_SLOT_M_STARTING_TIME", ref PAR_ID_GoGoRelays_Slot_Time_Start);
            IsPresent_PAR_ID_Get_FromParsGrid("LM_LOAD_N_TIME_SLOT_M_STOPPING_TIME", ref PAR_ID_GoGoRelays_Slot_Time_Stop);
        }

        /// <summary>
        /// Scans gridPars from the top and takes the first row whose CH_Pars_Tag equals Tag
        /// exactly, case included. It copies that row's chDataIndex and chDataType_Numeric into ID
        /// and returns true, or returns false with ID untouched. Convert.ToByte gives 0 for a null
        /// cell and throws for text that is not a number from 0 to 255.
        /// </summary>
        System.Boolean IsPresent_PAR_ID_Get_FromParsGrid(string Tag, ref INTERCOM_PAR_ID ID)
        {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                if ((string)gridPars.Rows[i].Cells["CH_Pars_Tag"].Value == Tag)
                {
                    ID.Index = Convert.ToByte(gridPars.Rows[i].Cells["chDataIndex"].Value);
                    ID.DataType = Convert.ToByte(gridPars.Rows[i].Cells["chDataType_Numeric"].Value);
                    return true;
                }
            }

            return false;
        }
        private void butPars_LoadValues_Click(object sender, EventArgs e)
        {
            FileInfo BaseDir;
            // Yes loads DataList_Parameters.ini from the Protocol_Adapter folder itself, not its
            // Factory or Lite subfolders, and does nothing without a message if the file is absent
            // or the load throws. No hands over to butDListLoad_Pars_Click. Any other result does
            // nothing.
            switch (MessageBox.Show("Do you want to load the DEFAULT values (Y) or the ones stored on an external .ini file (N)?", "PARAMETERS", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                default:
                    break;

                case System.Windows.Forms.DialogResult.Yes:
                    try
                    {
                        BaseDir = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_Parameters.ini");
                        if (BaseDir.Exists)
                        {
                            gridDListLoad_Pars(BaseDir.FullName);
                        }
                    }
                    catch
                    {
                    }

                    break;
                case System.Windows.Forms.DialogResult.No:
                    butDListLoad_Pars_Click(null, null);
                    break;
            }
        }
    }
}
