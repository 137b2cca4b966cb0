/*
 * Handles three groups of controls on the grid-tied workspace. The debug tab has a 16-row
 * test-data grid, and each row keeps a GP_Data object in Debug_TDI_GP_DataList at the same index.
 * LINK creates that object, and GET and SET stay read-only until a link succeeds. The same tab
 * sends latch and fan-test commands and polls fan status on a timer. The statistics methods read
 * 366 values from the selected unit into grids and lists. Every unit exchange uses the shared
 * AuroraComm.TX_DataBuffer and RX_Buffer and treats only COMM_OK plus reply byte 0 equal to zero
 * as success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraTestInterface;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region WORKSPACE METHODS
        /// <summary>
        /// Opens the data format converter only for a left click on column 10 of a row whose column
        /// 13 reads "Flag". The cell value becomes a UInt32 and is split into bytes in machine
        /// order, so on little-endian Windows 5 becomes {5,0,0,0}. Those bytes are wrapped as a
        /// parameter value read from offset 0 and shown in a modal dialog. The empty catch swallows
        /// every failure, such as non-numeric text or a header click with RowIndex -1, so a click
        /// never raises an error.
        /// </summary>
        private void gridDataLogger_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            #region SHOW DATA FORMAT CONVERTER ON FLAG CELL CLICK
            try
            {
                if ((e.ColumnIndex == 10) && (e.Button == System.Windows.Forms.MouseButtons.Left))
                {
                    if ((string)gridDataLogger.Rows[e.RowIndex].Cells[13].Value == "Flag")
                    {
                        UInt32 U32Val = Convert.ToUInt32(gridDataLogger.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        byte[] data = BitConverter.GetBytes(U32Val);
                        Aurora_GlobalSettings.Parameter_Value_Get Par = new Aurora_GlobalSettings.Parameter_Value_Get(data, 0, false);
                        frmGlobalSettings_DataFormatConverter FDC = new frmGlobalSettings_DataFormatConverter(Par, true);
                        FDC.ShowDialog();
                    }
                }
            }
            catch { }
            #endregion    
        }

        



        /// <summary>
        /// Copies the core global state text to the managing tab label each time it changes.
        /// </summary>
        private void GlobalState_Core_TextChanged(object sender, EventArgs e)
        {
            text_managing_GlobalState.Text = this.GlobalState_Core.Text;
        }

        /// <summary>
        /// Copies the core inverter state text to the managing tab label each time it changes.
        /// </summary>
        private void InverterState_Core_TextChanged(object sender, EventArgs e)
        {
            text_managing_InvState.Text = this.InverterState_Core.Text;
        }
        #endregion
        #region DEBUG TAB METHODS
        /// <summary>
        /// Sets up every row of the test-data grid after adding 16 rows. Each row gets its index
        /// text and a link-id combo filled with all Data_ID_Base names. It also gets extension "0",
        /// a format combo with all DataType names, value "0", a LINK button, and blank read-only
        /// GET and SET buttons. The click handler ignores GET and SET while they are read-only, so
        /// a row cannot act before it is linked.
        /// </summary>
        private void Debug_TestDataInterface_Init()
        {
            gridDebug_TDI_GP_Data.Rows.Add(16);
            // Iterates Rows.Count, so it covers every row present in the grid, not only the 16
            // just added.
            for (int i = 0; i < gridDebug_TDI_GP_Data.Rows.Count; i++)
            {
                gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_Index"].Value = i.ToString();
                DataGridViewComboBoxCell DataGridView_LinkID = (DataGridViewComboBoxCell)gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_LinkId"];
                // The combo holds enum names as strings, which the handlers later turn back into
                // enum values with Enum.TryParse.
                foreach (string s_Query in Enum.GetNames(typeof(Data_ID_Base)))
                {
                    DataGridView_LinkID.Items.Add(s_Query);
                }
                // Selecting the first item gives each combo a value, so later parsing finds an
                // enum name.
                DataGridView_LinkID.Value = DataGridView_LinkID.Items[0];

                gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_LinkId_Ext"].Value = "0";

                DataGridViewComboBoxCell DataGridView_DataFormat = (DataGridViewComboBoxCell)gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_DataFormat"];
                foreach (string s_Query in Enum.GetNames(typeof(DataType)))
                {
                    DataGridView_DataFormat.Items.Add(s_Query);
                }
                DataGridView_DataFormat.Value = DataGridView_DataFormat.Items[0];

                gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_Value"].Value = "0";

                DataGridViewButtonCell DataGridView_LINK = (DataGridViewButtonCell)gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_Link"];
                DataGridView_LINK.Value = "LINK";
                DataGridView_LINK.FlatStyle = FlatStyle.Standard;

                DataGridViewButtonCell DataGridView_GET = (DataGridViewButtonCell)gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_Get"];
                DataGridView_GET.Value = "";
                DataGridView_GET.FlatStyle = FlatStyle.Standard;
                // Read-only marks the button as inactive, and the CellContentClick checks rely on
                // that flag.
                DataGridView_GET.ReadOnly = true;

                DataGridViewButtonCell DataGridView_SET = (DataGridViewButtonCell)gridDebug_TDI_GP_Data.Rows[i].Cells["CH_TDI_Set"];
                DataGridView_SET.Value = "";
                DataGridView_SET.FlatStyle = FlatStyle.Standard;
                DataGridView_SET.Style.BackColor = Color.Tomato;
                // SET keeps its tomato color even when selected.
                DataGridView_SET.Style.SelectionBackColor = Color.Tomato;
                DataGridView_SET.ReadOnly = true;

                // Convert values
                Aurora_GlobalSettings.Parameter_ID ParId = new Aurora_GlobalSettings.Parameter_ID();
                // All parameter ids built in this file use the POWERCOM group, and only their
                // DataType changes.
                ParId._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;
                // Parses column 3 text as a decimal byte; if that fails, TryParse leaves DataType
                // at 0.
                Byte.TryParse((string)gridDebug_TDI_GP_Data.Rows[i].Cells[3].Value, out ParId.DataType);
                string Str = (string)gridDebug_TDI_GP_Data.Rows[i].Cells[4].Value;
                // Rewrites the value text in place through ref, with precision argument 3, and
                // stores the result back in column 4.
                Aurora_GlobalSettings.GS_AdjustParValStr_ByParId(ParId, 3, ref Str);
                gridDebug_TDI_GP_Data.Rows[i].Cells[4].Value = Str;
            }
        }
        /// <summary>
        /// Dispatches on the clicked column: 5 is LINK, 6 is GET and 7 is SET. GET and SET act only
        /// while their cell is not read-only. Each branch rebuilds a POWERCOM Parameter_ID from the
        /// row's format combo, because the grid, not the stored object, is the source of the chosen
        /// format.
        /// </summary>
        private void gridDebug_TDI_GP_Data_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Link button
            if (e.ColumnIndex == 5)
            {
                // Recover Parameter data from Datagrid
                DataType dataformat;
                Aurora_GlobalSettings.Parameter_ID ParId = new Aurora_GlobalSettings.Parameter_ID();
                ParId._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;

                // If the text is not a DataType name, TryParse leaves dataformat at its default
                // (value 0), and that value is used unchecked.
                Enum.TryParse<DataType>((string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_DataFormat"].Value, out dataformat);
                ParId.DataType = (byte)dataformat;

                Data_ID_Base linkid;
                // A link id that fails to parse likewise falls back to the default Data_ID_Base
                // value.
                Enum.TryParse<Data_ID_Base>((string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_LinkId"].Value, out linkid);

                byte linkidEx;
                // The extension must fit a byte. For example "256" raises OverflowException and
                // "abc" or "" raises FormatException. Both show the error and return before the
                // row's link state changes.
                try
                {
                    linkidEx = Convert.ToByte((string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_LinkId_Ext"].Value);
                }
                catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                {
                    MessageBox.Show("Link extension must be a number from 0 to 255.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // Convert value from string to byte[] array
                byte[] value = Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParId, (string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Value"].Value);

                // Builds a new GP_Data for this row and replaces any earlier one. It uses the
                // selected unit's address and serial number, the row index as position, the parsed
                // base and extension, and the value bytes wrapped with the same format. Its _State
                // then decides whether the row counts as linked.
                Debug_TDI_GP_DataList[e.RowIndex] = new GP_Data((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"],
                    (byte)(e.RowIndex),//Position
                    linkid,//Base
                    linkidEx,//Ext
                    new Value_Get(value, 0, false, dataformat), //Value
                    dataformat);//Type

                // Update link state
                if (Debug_TDI_GP_DataList[e.RowIndex]._State == Data_Op_Result.Ok)
                {
                    // On success the LINK text turns bold, and GET and SET become active.
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Link"].Value = "LINK - OK";
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Link"].Style.Font = new Font("Microsoft Sans Serif", (float)7, FontStyle.Bold);

                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Get"].Value = "GET";
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Get"].ReadOnly = false;

                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Set"].Value = "SET";
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Set"].ReadOnly = false;
                }
                else // Update unlink state
                {
                    // Any other state restores the unlinked look and locks GET and SET again, even
                    // if an earlier link on this row had worked.
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Link"].Value = "LINK";
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Link"].Style.Font = new Font("Microsoft Sans Serif", (float)7, FontStyle.Regular);

                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Get"].Value = "";
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Get"].ReadOnly = true;

                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Set"].Value = "";
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Set"].ReadOnly = true;
                }
            }

            // GET button
            if ((e.ColumnIndex == 6) && (gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells[6].ReadOnly == false))
            {
                // Recover Parameter data from Class
                Value_Get Value = Debug_TDI_GP_DataList[e.RowIndex]._Value;

                // Check State
                if (Debug_TDI_GP_DataList[e.RowIndex]._State == Data_Op_Result.Ok)
                {
                    // Recover Parameter data from Datagrid
                    DataType dataformat;
                    Aurora_GlobalSettings.Parameter_ID ParId = new Aurora_GlobalSettings.Parameter_ID();
                    ParId._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;

                    Enum.TryParse<DataType>((string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_DataFormat"].Value, out dataformat);
                    ParId.DataType = (byte)dataformat;

                    // The returned bytes are read from offset 0 and decoded with the format
                    // currently chosen in the grid, then written into the value column.
                    Aurora_GlobalSettings.Parameter_Value_Get Par = new Aurora_GlobalSettings.Parameter_Value_Get(Value._Bytes, 0, false);

                    // Update Datagrid
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Value"].Value = Aurora_GlobalSettings.GS_GetText_FromParValue(ParId, Par, 3);
                }
                else
                {
                    // report error
                    MessageBox.Show("Operation error <" + (Debug_TDI_GP_DataList[e.RowIndex]._State).ToString() + ">.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // SET button
            if ((e.ColumnIndex == 7) && (gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells[7].ReadOnly == false))
            {
                // Recover Parameter data from Datagrid
                DataType dataformat;
                Aurora_GlobalSettings.Parameter_ID ParId = new Aurora_GlobalSettings.Parameter_ID();
                ParId._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;

                Enum.TryParse<DataType>((string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_DataFormat"].Value, out dataformat);
                ParId.DataType = (byte)dataformat;

                // Convert value from string to byte[] array
                byte[] value = Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(ParId, (string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_Value"].Value);

                Value_Get _new_Value = new Value_Get(value, 0, false, dataformat);

                Debug_TDI_GP_DataList[e.RowIndex]._Value = _new_Value;

                if (Debug_TDI_GP_DataList[e.RowIndex]._State != Data_Op_Result.Ok)
                {
                    // report error
                    MessageBox.Show("Operation error <" + (Debug_TDI_GP_DataList[e.RowIndex]._State).ToString() + ">.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
        /// <summary>
        /// After an edit in column 4, reformats the typed value for the row's current format.
        /// CancelEdit discards the pending edit of the current cell before the adjusted text is
        /// assigned. Any exception is swallowed, so text that cannot be adjusted stays as typed.
        /// </summary>
        private void gridDebug_TDI_GP_Data_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Column Value
            if (e.ColumnIndex == 4)
            {
                try
                {
                    // Recover Parameter data from Datagrid
                    DataType dataformat;
                    Aurora_GlobalSettings.Parameter_ID ParId = new Aurora_GlobalSettings.Parameter_ID();
                    ParId._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;

                    Enum.TryParse<DataType>((string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells["CH_TDI_DataFormat"].Value, out dataformat);
                    ParId.DataType = (byte)dataformat;

                    string Str = (string)gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells[4].Value;
                    Aurora_GlobalSettings.GS_AdjustParValStr_ByParId(ParId, 3, ref Str);

                    gridDebug_TDI_GP_Data.CancelEdit();
                    gridDebug_TDI_GP_Data.Rows[e.RowIndex].Cells[4].Value = Str;
                }
                catch { }
            }
        }

        private void gridDebug_TDI_GP_Data_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }



        /// <summary>
        /// One GP_Data per test-data grid row, indexed by row number. It needs at least as many
        /// slots as the grid has rows, because LINK writes to the clicked row's index.
        /// </summary>
        private GP_Data[] Debug_TDI_GP_DataList;



        /// <summary>
        /// When the format combo starts editing, stores its row and hooks the combo's
        /// SelectedIndexChanged. The value text is then reformatted as soon as a new format is
        /// picked, before the cell commits.
        /// </summary>
        private void gridDebug_TDI_GP_Data_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (this.gridDebug_TDI_GP_Data.Columns[this.gridDebug_TDI_GP_Data.CurrentCell.ColumnIndex].Name.Equals("CH_TDI_DataFormat"))
            {
                // Saved in a field because the combo's event carries no row information.
                gridDebug_TDI_GP_Data_ComboBox_RowIndex = this.gridDebug_TDI_GP_Data.CurrentCell.RowIndex;
                ComboBox cmb = e.Control as ComboBox;
                cmb.SelectedIndexChanged += new EventHandler(gridDebug_TDI_GP_Data_ComboBox_SelectedIndexChanged);
            }
        }
        /// <summary>
        /// Reads the format from the combo's selected item, because the grid cell still holds the
        /// old format until the edit commits. It then adjusts column 4 of the row saved by
        /// EditingControlShowing, and any exception is swallowed.
        /// </summary>
        private void gridDebug_TDI_GP_Data_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;

            try
            {
                DataType dataformat;
                Aurora_GlobalSettings.Parameter_ID ParId = new Aurora_GlobalSettings.Parameter_ID();
                ParId._Owner._Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM;

                Enum.TryParse<DataType>((string)cb.SelectedItem, out dataformat);
                ParId.DataType = (byte)dataformat;

                string Str = (string)gridDebug_TDI_GP_Data.Rows[gridDebug_TDI_GP_Data_ComboBox_RowIndex].Cells[4].Value;
                Aurora_GlobalSettings.GS_AdjustParValStr_ByParId(ParId, 3, ref Str);

                gridDebug_TDI_GP_Data.Rows[gridDebug_TDI_GP_Data_ComboBox_RowIndex].Cells[4].Value = Str;
            }
            catch { }
        }



        /// <summary>
        /// Sends command 83 with byte 0 of the shared buffer set to 59, and only that byte is set
        /// here. The || short-circuits, so RX_Buffer is checked only after a COMM_OK exchange.
        /// </summary>
        private void butDebug_RemoveLatch_Click(object sender, EventArgs e)
        {
            AuroraComm.TX_DataBuffer[0] = 59;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Stops the polling timer, puts the unit in service mode and sends command 83 with byte 0
        /// set to 30. Byte 1 is 1 when the switch is on and 0 when it is off. It then leaves
        /// service mode and re-enables the timer. Stopping the timer keeps its tick from using the
        /// shared TX/RX buffers during this exchange, including while the error box runs its modal
        /// loop. Service mode is left, and the timer restarted, whether or not the command
        /// succeeded.
        /// </summary>
        private void switchDebug_FanTest_SwitchOn_Click(object sender, EventArgs e)
        {
            timerDebug_FanTest.Enabled = false;
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 30;
            AuroraComm.TX_DataBuffer[1] = 0;
            if (switchDebug_FanTest_SwitchOn.Value)
            {
                AuroraComm.TX_DataBuffer[1] = 1;
            }
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            timerDebug_FanTest.Enabled = true;
        }
        /// <summary>
        /// Returns the fault LED to its led_b image. The tick only ever sets it red, so a fault
        /// stays shown until this reset.
        /// </summary>
        private void butDebug_FanTest_ResetFault_Click(object sender, EventArgs e)
        {
            ledDebug_FanTest_Fault.BackgroundImage = Properties.Resources.led_b;
        }
        /// <summary>
        /// Sends command 86 with whatever the shared TX buffer already holds. On a failed exchange
        /// it returns silently, so a failing poll shows no dialog each tick.
        /// </summary>
        private void timerDebug_FanTest_Tick(object sender, EventArgs e)
        {
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 86, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return;
            }
            // Checks reply bytes 2 to 5. The first byte equal to 47 turns the fault LED red, and
            // the loop stops there.
            for (int i = 0; i < 4; i++)
            {
                if (AuroraComm.RX_Buffer[2 + i] == 47)
                {
                    ledDebug_FanTest_Fault.BackgroundImage = Properties.Resources.led_r;
                    break;
                }
            }
            // Each fan speed is a separate float request, shown with format "0", so for example
            // 1234.6 is displayed as "1235".
            textDebug_FanTest_1_Rpm.Text = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)52, (byte)0).ToString("0");
            textDebug_FanTest_2_Rpm.Text = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)53, (byte)0).ToString("0");
            textDebug_FanTest_3_Rpm.Text = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)80, (byte)0).ToString("0");
        }
        #endregion
        #region STATISTICS METHODS
        /// <summary>
        /// Reads all 366 statistics entries of the selected buffer. It writes each value to
        /// dataGridViewStatistics, listENE_Buffer and column z of dataGridViewStatisticDebug.
        /// Reading starts at the latest index and walks backward, wrapping from 0 to 365, so each
        /// value lands in the row of its own index. For example, a start index of 10 fills rows 10,
        /// 9 down to 0, then 365 down to 11.
        /// </summary>
        private void SndCommandStatistics(byte Buffer_Selection, int z)
        {
            #region DATAGRID INITIALIZE
            // Rebuilds rows 0 to 365 with their index and an empty value. The grid stays hidden
            // for the whole read and is not shown again here.
            dataGridViewStatistics.Rows.Clear();
            dataGridViewStatistics.Visible = false;

            for (int i = 0; i < 366; i++)
            {
                dataGridViewStatistics.Rows.Add(new object[] { i, "" });
            }
            #endregion

            int Intcounter = 0;
            int RefCounter = 0;

            // Check if is needed refresh index counter stats from unit
            if (Convert.ToInt32(listStatsCounters.Items[15].SubItems[2].Text) == 0)
            {
                // Read the last energy buffer position
                AuroraComm.TX_DataBuffer[0] = 0x11;
                // The reply carries the index big-endian in bytes 4 and 5, so 0x01 and 0x2C give
                // 300. If the exchange fails, the index stays 0.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)(0x6C), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        int lastenergyIndex = AuroraComm.RX_Buffer[4];
                        lastenergyIndex <<= 8;
                        lastenergyIndex |= AuroraComm.RX_Buffer[5];

                        Intcounter = Convert.ToInt32(lastenergyIndex.ToString());
                        RefCounter = Intcounter;
                    }
                }
            }
            else
            {
                Intcounter = Convert.ToInt32(listStatsCounters.Items[15].SubItems[2].Text);
                RefCounter = Intcounter;
            }
            // Colors the reference entry of the energy list sky blue only when its column 1 text
            // equals the index; otherwise it is painted white.
            if (listENE_Buffer.Items[RefCounter].SubItems[1].Text == RefCounter.ToString())
            {
                listENE_Buffer.Items[RefCounter].SubItems[2].BackColor = System.Drawing.Color.SkyBlue;
                listENE_Buffer.Items[RefCounter].SubItems[1].BackColor = System.Drawing.Color.SkyBlue;
            }
            else
            {
                listENE_Buffer.Items[RefCounter].SubItems[2].BackColor = System.Drawing.Color.White;
                listENE_Buffer.Items[RefCounter].SubItems[1].BackColor = System.Drawing.Color.White;
            }
            // The wait panel's range of 0 to 366 matches the loop count.
            WaitForm.DisplayWaitPanel(0, 366, 0, "Reading ENERGY buffer...");

            for (int i = 0; i < 366; i++)
            {

                WaitForm.SetProgressBar(i);
                // DoEvents lets the wait panel repaint and respond during this blocking loop.
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = 0xFF;
                var variableNames = Enum.GetNames(typeof(STATISTICS_Selection));
                var variableValues = Enum.GetValues(typeof(STATISTICS_Selection)) as int[];

                int id; int GetBuffer;
                // The first VARS_NUM requests read half 0 with id i, and the rest read half 1 with
                // id offset by VARS_NUM. For example, i = VARS_NUM + 5 gives GetBuffer 1 and id 5.
                // Convert.ToByte throws if id exceeds 255.
                if (i < VARS_NUM)
                {
                    id = i;
                    GetBuffer = 0;
                }
                else
                {
                    id = i - VARS_NUM;
                    GetBuffer = 1;
                }

                // Request bytes are 0xFF, the buffer selection, 0, 1, the half and the id.
                AuroraComm.TX_DataBuffer[1] = Buffer_Selection;
                AuroraComm.TX_DataBuffer[2] = 0;
                AuroraComm.TX_DataBuffer[3] = 1;

                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(GetBuffer);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(id);

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Reverses reply bytes 2 to 5, so the little-endian BitConverter reads
                        // them as a big-endian float. For example, 0x3F 0x80 0x00 0x00 gives 1.0.
                        byte[] values = new byte[4];
                        values[0] = AuroraComm.RX_Buffer[5];
                        values[1] = AuroraComm.RX_Buffer[4];
                        values[2] = AuroraComm.RX_Buffer[3];
                        values[3] = AuroraComm.RX_Buffer[2];

                        // After row 0 is written the counter reaches -1, and this wraps the next
                        // write to row 365.
                        if (Intcounter < 0)
                        {
                            Intcounter = 365;
                        }
                        dataGridViewStatistics["ReadValue", Intcounter].Value = BitConverter.ToSingle(values, 0).ToString();
                        listENE_Buffer.Items[Intcounter].SubItems[2].Text = BitConverter.ToSingle(values, 0).ToString();
                        dataGridViewStatisticDebug.Rows[Intcounter].Cells[z].Value = BitConverter.ToSingle(values, 0).ToString();
                        // Only the row whose Index cell equals the start index is painted red;
                        // every other written row is reset to white.
                        if (dataGridViewStatistics["Index", Intcounter].Value.ToString() == RefCounter.ToString())
                        {
                            dataGridViewStatistics["ReadValue", Intcounter].Style.BackColor = System.Drawing.Color.Red;
                            dataGridViewStatistics["Index", Intcounter].Style.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            dataGridViewStatistics["ReadValue", Intcounter].Style.BackColor = System.Drawing.Color.White;
                            dataGridViewStatistics["Index", Intcounter].Style.BackColor = System.Drawing.Color.White;
                        }
                        Intcounter--;
                    }
                    else
                    {
                        // A non-zero status ends the read after hiding the panel. Rows already
                        // written keep their values.
                        WaitForm.Hide();
                        MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Application.DoEvents();
                        return;
                    }
                }
                else
                {
                    // A failed exchange ends the read in the same way.
                    WaitForm.Hide();
                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.DoEvents();
                    return;
                }
            }
            // Hidden only after all 366 entries have been read.
            WaitForm.Hide();
        }
        /// <summary>
        /// Same backward, wrapping read as the overload with a column index, but it does not write
        /// dataGridViewStatisticDebug. It does not open the wait panel: it only moves its progress
        /// bar, and hides it only on a read error.
        /// </summary>
        private void SndCommandStatistics(byte Buffer_Selection)
        {
            #region DATAGRID INITIALIZE
            dataGridViewStatistics.Rows.Clear();
            dataGridViewStatistics.Visible = false;

            for (int i = 0; i < 366; i++)
            {
                dataGridViewStatistics.Rows.Add(new object[] { i, "" });
            }
            #endregion

            int Intcounter = 0;
            int RefCounter = 0;

            // Check if is needed refresh index counter stats from unit
            if (Convert.ToInt32(listStatsCounters.Items[15].SubItems[2].Text) == 0)
            {
                // Read the last energy buffer position
                AuroraComm.TX_DataBuffer[0] = 0x11;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)(0x6C), AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        int lastenergyIndex = AuroraComm.RX_Buffer[4];
                        lastenergyIndex <<= 8;
                        lastenergyIndex |= AuroraComm.RX_Buffer[5];

                        Intcounter = Convert.ToInt32(lastenergyIndex.ToString());
                        RefCounter = Intcounter;
                    }
                }
            }
            else
            {
                Intcounter = Convert.ToInt32(listStatsCounters.Items[15].SubItems[2].Text);
                RefCounter = Intcounter;
            }
            if (listENE_Buffer.Items[RefCounter].SubItems[1].Text == RefCounter.ToString())
            {
                listENE_Buffer.Items[RefCounter].SubItems[2].BackColor = System.Drawing.Color.SkyBlue;
                listENE_Buffer.Items[RefCounter].SubItems[1].BackColor = System.Drawing.Color.SkyBlue;
            }
            else
            {
                listENE_Buffer.Items[RefCounter].SubItems[2].BackColor = System.Drawing.Color.White;
                listENE_Buffer.Items[RefCounter].SubItems[1].BackColor = System.Drawing.Color.White;
            }
            for (int i = 0; i < 366; i++)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = 0xFF;
                var variableNames = Enum.GetNames(typeof(STATISTICS_Selection));
                var variableValues = Enum.GetValues(typeof(STATISTICS_Selection)) as int[];

                int id; int GetBuffer;
                // Same split between the two halves as in the other overload: requests past
                // VARS_NUM switch to half 1, with id counted from VARS_NUM.
                if (i < VARS_NUM)
                {
                    id = i;
                    GetBuffer = 0;
                }
                else
                {
                    id = i - VARS_NUM;
                    GetBuffer = 1;
                }

                AuroraComm.TX_DataBuffer[1] = Buffer_Selection;
                AuroraComm.TX_DataBuffer[2] = 0;
                AuroraComm.TX_DataBuffer[3] = 1;

                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(GetBuffer);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(id);

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Reply bytes 2 to 5 are again reversed into a big-endian float before
                        // conversion.
                        byte[] values = new byte[4];
                        values[0] = AuroraComm.RX_Buffer[5];
                        values[1] = AuroraComm.RX_Buffer[4];
                        values[2] = AuroraComm.RX_Buffer[3];
                        values[3] = AuroraComm.RX_Buffer[2];

                        // Wraps from -1 to row 365, so every index from 0 to 365 receives exactly
                        // one value.
                        if (Intcounter < 0)
                        {
                            Intcounter = 365;
                        }
                        dataGridViewStatistics["ReadValue", Intcounter].Value = BitConverter.ToSingle(values, 0).ToString();
                        listENE_Buffer.Items[Intcounter].SubItems[2].Text = BitConverter.ToSingle(values, 0).ToString();
                        if (dataGridViewStatistics["Index", Intcounter].Value.ToString() == RefCounter.ToString())
                        {
                            dataGridViewStatistics["ReadValue", Intcounter].Style.BackColor = System.Drawing.Color.Red;
                            dataGridViewStatistics["Index", Intcounter].Style.BackColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            dataGridViewStatistics["ReadValue", Intcounter].Style.BackColor = System.Drawing.Color.White;
                            dataGridViewStatistics["Index", Intcounter].Style.BackColor = System.Drawing.Color.White;
                        }
                        Intcounter--;
                    }
                    else
                    {
                        // Unlike the other overload, the error paths here return without a
                        // DoEvents call after the message box.
                        WaitForm.Hide();
                        MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    WaitForm.Hide();
                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
        }
        #endregion
    }
}
