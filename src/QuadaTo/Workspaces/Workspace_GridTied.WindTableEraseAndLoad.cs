/*
 * Handles the wind-table and wind-setting controls of the grid-tied workspace, talking to the
 * selected unit through the shared AuroraComm buffers and using the address, serial number and
 * TypeChar from UnitSelection.UnitRow. The erase handler clears the 16-row grid, sends zeroed rows
 * with command 109, submits the table CRC and then resets the unit. The save and load handlers
 * move the grid and four wind settings to and from an XML DataSet. The four setters switch the
 * unit into service mode, send one parameter with command 0x37 and switch it back out. A
 * spreadsheet import fills the 366-entry energy-buffer list, rotated around an index read from the
 * sheet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;
using RenviLin.Aurora;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    #region Workspace_GridTied

    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Runs in a fixed order: user confirmation, clearing the local grid, a local table check,
        /// the erase transfer to the unit, the CRC submission, and finally a unit reset. The reset
        /// runs whether the transfer succeeded or not.
        /// </summary>
        private void butWIND_TABLE_Erase_Click(object sender, EventArgs e)
        {
            float X;
            float Y;
            byte[] byteArr;


            // Only an explicit No cancels; a YesNo box offers no other result, so Yes always goes
            // on.
            if (MessageBox.Show("Do you really want to erase the existing table on the unit?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                return;

            // Keeps the form disabled while DoEvents runs below, so queued clicks can't start
            // another command on the shared buffers mid-transfer.
            ParentForm.Enabled = false;


            // Erase dataGrid table of the user application ----------------------------------------------
            foreach (DataGridViewRow rowTable in gridWIND_TABLE.Rows)
            {
                // Columns 1 to 4 are zeroed ("0.00", "0", "0.00", "0.00"), greyed and locked.
                // After an erase, no row stays editable until a table is loaded again.
                rowTable.Cells[1].Style.BackColor = Color.Gainsboro;
                rowTable.Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                rowTable.Cells[1].ReadOnly = true;
                rowTable.Cells[1].Value = "0.00";

                rowTable.Cells[2].Style.BackColor = Color.Gainsboro;
                rowTable.Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                rowTable.Cells[2].ReadOnly = true;
                rowTable.Cells[2].Value = "0";

                rowTable.Cells[3].Style.BackColor = Color.Gainsboro;
                rowTable.Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                rowTable.Cells[3].ReadOnly = true;
                rowTable.Cells[3].Value = "0.00";

                rowTable.Cells[4].Style.BackColor = Color.Gainsboro;
                rowTable.Cells[4].Style.SelectionBackColor = Color.Gainsboro;
                rowTable.Cells[4].ReadOnly = true;
                rowTable.Cells[4].Value = "0.00";

                // The last-row checkbox in column 5 is cleared on every row, so the grid is left
                // with no row marked as last.
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)rowTable.Cells[5];
                cell.Value = cell.FalseValue;
            }

            // Status check -------------------------------------------------------
            if (textMPPT_Type_Wind_Read.Text == "Voltage")
                IsWindTableGood(true, false, WindTableMode.VOLTAGE, false);
            // The check runs only when the read-back type is exactly "Voltage" or "Frequency"; any
            // other text skips it.
            if (textMPPT_Type_Wind_Read.Text == "Frequency")
                IsWindTableGood(true, false, WindTableMode.FREQUENCY, false);


            // Erase dataGrid table of the unit processor -------------------------------------------------
            AuroraLog.WaitForm.DisplayWaitPanel(0, 16, 0, "ERASING WIND-TABLE");
            // Service mode stays on for all the 109 messages below. Each error path turns it off
            // again before showing its message.
            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), true);

            bool commOk = true;
            // Each of the 16 table rows takes three messages: sub-index 0, then 1 with X and 2
            // with Y. Any failure breaks out of the loop with commOk false.
            for (int rowCount = 0; rowCount < 16; rowCount++)
            {
                // DoEvents lets the wait panel repaint its progress while this loop blocks the UI
                // thread.
                AuroraLog.WaitForm.SetProgressBar(rowCount);
                Application.DoEvents();

                // Byte 0 carries the row number and byte 1 the sub-index. The first message of
                // each row sends sub-index 0 with a zero byte.
                AuroraComm.TX_DataBuffer[0] = (byte)rowCount;
                AuroraComm.TX_DataBuffer[1] = 0x00;
                AuroraComm.TX_DataBuffer[2] = 0x00;
                // A message counts as accepted only when the send returns COMM_OK and the unit
                // answers with 0 in RX_Buffer[0]. Either condition failing aborts the erase.
                if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 109, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    commOk = false;
                    break;
                }

                // The float's bytes are copied in reverse order, so on a little-endian host the
                // most significant byte goes first in bytes 2 to 5. With X = 0 all four bytes are
                // 0x00.
                AuroraComm.TX_DataBuffer[1] = 0x01;
                X = 0;
                byteArr = BitConverter.GetBytes(X);
                AuroraComm.TX_DataBuffer[2] = (byteArr[3]);
                AuroraComm.TX_DataBuffer[3] = (byteArr[2]);
                AuroraComm.TX_DataBuffer[4] = (byteArr[1]);
                AuroraComm.TX_DataBuffer[5] = (byteArr[0]);
                if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 109, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    commOk = false;
                    break;
                }

                // Y is packed the same way as X, with sub-index 2.
                AuroraComm.TX_DataBuffer[1] = 0x02;
                Y = 0;
                byteArr = BitConverter.GetBytes(Y);
                AuroraComm.TX_DataBuffer[2] = (byteArr[3]);
                AuroraComm.TX_DataBuffer[3] = (byteArr[2]);
                AuroraComm.TX_DataBuffer[4] = (byteArr[1]);
                AuroraComm.TX_DataBuffer[5] = (byteArr[0]);
                if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 109, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    commOk = false;
                    break;
                }

            }

            // commOk is still true only if all 48 row messages were accepted.
            if (commOk)
            {
                // Byte 0 is not rewritten here, so it still holds 15 from the last loop pass.
                // Sub-index 0x0A then carries the CRC low byte first and the high byte second.
                AuroraComm.TX_DataBuffer[1] = 0x0A;
                AuroraComm.TX_DataBuffer[2] = WindTable_CRC_L;
                AuroraComm.TX_DataBuffer[3] = WindTable_CRC_H;
                if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 109, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The code treats byte 2 of the reply as a status. Values 1, 2 and 3 map to
                    // the three messages below; any other value shows nothing.
                    switch (AuroraComm.RX_Buffer[2])
                    {
                        case 1:
                            AuroraLog.WaitForm.Hide();
                            // The unit's CRC is printed high byte first from RX_Buffer[4] then
                            // [3]. For example, 0x12 and 0x34 give "0x1234". The user CRC is
                            // printed the same way, H then L.
                            MessageBox.Show("The CRC of the memorized table (0x" + string.Format("{0:X2}", AuroraComm.RX_Buffer[4]) + string.Format("{0:X2}", AuroraComm.RX_Buffer[3]) + ") is different from the one of the user table (0x" + string.Format("{0:X2}", WindTable_CRC_H) + string.Format("{0:X2}", WindTable_CRC_L) + ").", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 2:
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Wind table X values monotony check failed.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case 3:
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Wind table EEPROM transfer failed.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                }
            }

            // FINISH ------------------------------
            AuroraLog.WaitForm.Hide();
            // The reset runs on every path after confirmation. The nine-step panel is shown, the
            // 0x0D message is sent without checking its result, and the loop below waits about ten
            // seconds while it advances the bar.
            AuroraLog.WaitForm.DisplayWaitPanel(0, 9, 0, "UNIT RESET");
            Application.DoEvents();
            System.Threading.Thread.Sleep(500);
            AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 0x0D, AuroraComm.TX_DataBuffer, true, 1);
            // Ten passes of 1000 ms each set the progress from 0 to 9. DoEvents keeps the panel
            // painted between sleeps.
            for (int i = 0; i < 10; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
            }
            AuroraLog.WaitForm.Hide();
            // This is the only point where the erase re-enables the form, so anything that ends
            // this handler early must also re-enable it.
            ParentForm.Enabled = true;

        }

        /// <summary>
        /// Writes one XML file from the grid and the four read-back wind settings. Nothing is sent
        /// to the unit.
        /// </summary>
        private void butSaveCalibrations_Click(object sender, EventArgs e)
        {
            // The default file name appends the unit's serial number, e.g. SN "123" gives
            // "WIND_TABLE_SN123".
            saveFileDialog.FileName = "WIND_TABLE_SN" + ((string)UnitSelection.UnitRow["SN"]);
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Tables --------------------------- 
                DataSet ds = new DataSet("WIND_TABLE_SN" + ((string)UnitSelection.UnitRow["SN"]));
                // PARAMETERS holds a single row. The load handler reads its four columns by these
                // exact names.
                DataTable dataTableSets = new DataTable("PARAMETERS");
                dataTableSets.Columns.Add("MPPT_Type", typeof(string));
                dataTableSets.Columns.Add("PowerSlope", typeof(string));
                dataTableSets.Columns.Add("Vstart", typeof(string));
                dataTableSets.Columns.Add("Tprot_UV", typeof(string));
                // TABLE holds one row per grid row. The column names V, P, M, Q and IsLast must
                // match the names the load handler reads.
                DataTable dataTableTable = new DataTable("TABLE");
                DataColumn colA = dataTableTable.Columns.Add("Index", typeof(Int32));
                dataTableTable.Columns.Add("V", typeof(string));
                dataTableTable.Columns.Add("P", typeof(string));
                dataTableTable.Columns.Add("M", typeof(string));
                dataTableTable.Columns.Add("Q", typeof(string));
                dataTableTable.Columns.Add("IsLast", typeof(bool));

                // Index is the primary key; adding a second row with the same index would throw.
                // Grid row indexes are distinct, so one save writes each index once.
                dataTableTable.PrimaryKey = new DataColumn[] { colA };
                ds.Tables.Add(dataTableSets);
                ds.Tables.Add(dataTableTable);

                // Cells 1 to 4 are cast to string, so each cell's Value must hold a string for the
                // save to succeed.
                foreach (DataGridViewRow rowTable in gridWIND_TABLE.Rows)
                {
                    DataRow rowTable2;
                    rowTable2 = dataTableTable.NewRow();
                    rowTable2["Index"] = rowTable.Index;
                    rowTable2["V"] = (string)rowTable.Cells[1].Value;
                    rowTable2["P"] = (string)rowTable.Cells[2].Value;
                    rowTable2["M"] = (string)rowTable.Cells[3].Value;
                    rowTable2["Q"] = (string)rowTable.Cells[4].Value;

                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)rowTable.Cells[5];
                    // IsLast is stored as true only when the checkbox value equals its TrueValue;
                    // every other state is stored as false.
                    if (cell.Value == cell.TrueValue)
                        rowTable2["IsLast"] = true;
                    else
                        rowTable2["IsLast"] = false;

                    dataTableTable.Rows.Add(rowTable2);
                }

                DataRow rowSets;
                rowSets = dataTableSets.NewRow();
                // These come from the *_Read boxes, i.e. the values shown as read from the unit,
                // not the editable boxes beside them.
                rowSets["MPPT_Type"] = textMPPT_Type_Wind_Read.Text;
                rowSets["PowerSlope"] = textPowerSlope_Read.Text;
                rowSets["Vstart"] = textVstart_Read.Text;
                rowSets["Tprot_UV"] = textTprot_UV_Read.Text;
                dataTableSets.Rows.Add(rowSets);
                // WriteXml is called without a write mode, so no schema is written. A later
                // ReadXml has to infer one.
                ds.WriteXml(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Rebuilds the grid's values and which cells can be edited from a saved XML file, then
        /// fills the editable setting boxes. Any exception shows its message followed by "Bad file
        /// format.", and the grid may already be partly updated.
        /// </summary>
        private void butWIND_TABLE_Load_Click(object sender, EventArgs e)
        {
            // 16 means "no last row found yet"; it is one past the highest row index.
            int lastIndex = 16;

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    DataSet ds = new DataSet();
                    // Without a schema in the file, ReadXml infers every column as string. That is
                    // why IsLast is compared as text below.
                    ds.ReadXml(openFileDialog.FileName);

                    // IndexOf returns -1 for a missing table, and indexing with -1 throws, which
                    // lands in the catch.
                    DataTable dataTableSets = ds.Tables[ds.Tables.IndexOf("PARAMETERS")];
                    DataTable dataTableTable = ds.Tables[ds.Tables.IndexOf("TABLE")];

                    // The file must hold at least as many TABLE rows as the grid. A shorter table
                    // throws partway through the loop.
                    for (int rowCount = 0; rowCount < gridWIND_TABLE.Rows.Count; rowCount++)
                    {
                        gridWIND_TABLE.Rows[rowCount].Cells[1].Value = (string)dataTableTable.Rows[rowCount]["V"];
                        gridWIND_TABLE.Rows[rowCount].Cells[2].Value = (string)dataTableTable.Rows[rowCount]["P"];
                        gridWIND_TABLE.Rows[rowCount].Cells[3].Value = (string)dataTableTable.Rows[rowCount]["M"];
                        gridWIND_TABLE.Rows[rowCount].Cells[4].Value = (string)dataTableTable.Rows[rowCount]["Q"];

                        // The comparison is case-sensitive against "true", which is the text
                        // WriteXml produces for a bool true.
                        if ((string)dataTableTable.Rows[rowCount]["IsLast"] == "true")
                        {
                            // lastIndex keeps the first marked row. A marked row is always
                            // unlocked, even one after an earlier marked row.
                            if (rowCount < lastIndex)
                                lastIndex = rowCount;
                            DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[rowCount].Cells[5];
                            cell.Value = cell.TrueValue;
                            gridWIND_TABLE.Rows[rowCount].Cells[1].Style.BackColor = Color.White;
                            gridWIND_TABLE.Rows[rowCount].Cells[1].Style.SelectionBackColor = Color.White;
                            gridWIND_TABLE.Rows[rowCount].Cells[1].ReadOnly = false;

                            gridWIND_TABLE.Rows[rowCount].Cells[2].Style.BackColor = Color.White;
                            gridWIND_TABLE.Rows[rowCount].Cells[2].Style.SelectionBackColor = Color.White;
                            gridWIND_TABLE.Rows[rowCount].Cells[2].ReadOnly = false;
                        }
                        else
                        {
                            DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[rowCount].Cells[5];
                            cell.Value = cell.FalseValue;
                            // Unmarked rows before the first marked row are unlocked and the rest
                            // are locked. For example, with row 5 marked, rows 0 to 5 become
                            // editable and rows 6 to 15 grey. Only columns 1 and 2 change style.
                            if (rowCount < lastIndex)
                            {
                                gridWIND_TABLE.Rows[rowCount].Cells[1].Style.BackColor = Color.White;
                                gridWIND_TABLE.Rows[rowCount].Cells[1].Style.SelectionBackColor = Color.White;
                                gridWIND_TABLE.Rows[rowCount].Cells[1].ReadOnly = false;

                                gridWIND_TABLE.Rows[rowCount].Cells[2].Style.BackColor = Color.White;
                                gridWIND_TABLE.Rows[rowCount].Cells[2].Style.SelectionBackColor = Color.White;
                                gridWIND_TABLE.Rows[rowCount].Cells[2].ReadOnly = false;
                            }
                            else
                            {
                                gridWIND_TABLE.Rows[rowCount].Cells[1].Style.BackColor = Color.Gainsboro;
                                gridWIND_TABLE.Rows[rowCount].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                                gridWIND_TABLE.Rows[rowCount].Cells[1].ReadOnly = true;

                                gridWIND_TABLE.Rows[rowCount].Cells[2].Style.BackColor = Color.Gainsboro;
                                gridWIND_TABLE.Rows[rowCount].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                                gridWIND_TABLE.Rows[rowCount].Cells[2].ReadOnly = true;
                            }
                        }
                    }

                    // If no row was marked, row 15 is ticked as the last row. Its cells were
                    // already unlocked because every row counted as before lastIndex.
                    if (lastIndex == 16)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridWIND_TABLE.Rows[15].Cells[5];
                        cell.Value = cell.TrueValue;
                    }

                    // The check uses the type read back from the unit, not the type loaded from
                    // the file.
                    if (textMPPT_Type_Wind_Read.Text == "Voltage")
                        IsWindTableGood(false, false, WindTableMode.VOLTAGE, false);
                    if (textMPPT_Type_Wind_Read.Text == "Frequency")
                        IsWindTableGood(false, false, WindTableMode.FREQUENCY, false);


                    // The loaded settings go into the editable controls only; they reach the unit
                    // when the matching Set buttons are pressed. SelectedItem does nothing if the
                    // text is not in the combo's list.
                    comboMPPT_Type_Wind.SelectedItem = (string)dataTableSets.Rows[0]["MPPT_Type"];
                    textPowerSlope.Text = (string)dataTableSets.Rows[0]["PowerSlope"];
                    textVstart.Text = (string)dataTableSets.Rows[0]["Vstart"];
                    textTprot_UV.Text = (string)dataTableSets.Rows[0]["Tprot_UV"];
                }
                catch (Exception ex)
                {
                    // The raw exception text is shown first, then the generic format error.
                    MessageBox.Show(ex.Message);
                    MessageBox.Show("Bad file format.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Runs only on Enter (char 13). The text is normalised to a non-negative whole number.
        /// </summary>
        private void textFloatPositive_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            if (e.KeyChar == 13)
            {
                try
                {
                    float temp = Convert.ToSingle(textbox.Text);
                    // "0" rounds to an integer, so "3.6" becomes "4". A negative value is replaced
                    // by "0". Text that can't be parsed under the current culture also becomes
                    // "0".
                    textbox.Text = temp.ToString("0");
                    if (temp < 0)
                        textbox.Text = "0";
                }
                catch
                {
                    textbox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Does the same normalisation as the Enter handler when focus leaves the box, so every
        /// exit path gets a whole, non-negative value.
        /// </summary>
        private void textFloatPositive_Leave(object sender, EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            try
            {
                float temp = Convert.ToSingle(textbox.Text);
                textbox.Text = temp.ToString("0");
                if (temp < 0)
                    textbox.Text = "0";
            }
            catch
            {
                textbox.Text = "0";
            }
        }

        /// <summary>
        /// Sends the selected MPPT type as parameter 26. Service mode is switched off and the form
        /// re-enabled on both the error and the success path.
        /// </summary>
        private void butMPPT_Type_Wind_Set_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), true);

            Int16 intTemp;

            // The value sent is the combo index plus one. For example, index 1 becomes 2 and goes
            // out as the bytes 0x00 0x02; no selection (-1) sends 0.
            intTemp = (Int16)comboMPPT_Type_Wind.SelectedIndex;
            intTemp++;
            AuroraComm.TX_DataBuffer[0] = 26;
            AuroraComm.TX_DataBuffer[1] = (byte)(intTemp >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)intTemp;

            // The generic message covers both a failed send and a non-zero status reply.
            if (AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
            // The settings are re-read from the unit after service mode is off, so the *_Read
            // boxes show what the unit accepted.
            RefreshWindTable_Settings(false);
            ParentForm.Enabled = true;

        }

        /// <summary>
        /// Sends the power slope as parameter 32. The float is converted to the unit's 16-bit form
        /// by GetConvVarFromReal, using the parameter number and the unit's TypeChar.
        /// </summary>
        private void butPowerSlope_Set_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), true);

            float FtempVal;
            Int16 I16tempVal;

            // Text that cannot be parsed switches service mode off again and enables the form
            // before returning.
            if (!float.TryParse(textPowerSlope.Text, out FtempVal))
            {
                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                MessageBox.Show("The power slope value is not a valid number.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }
            // The parameter number given to GetConvVarFromReal must match the one written into
            // byte 0 below.
            I16tempVal = GetConvVarFromReal(32, FtempVal, ((byte)UnitSelection.UnitRow["TypeChar"]));
            AuroraComm.TX_DataBuffer[0] = 32;
            // The Int16 goes out high byte first. For example, 300 (0x012C) gives bytes 0x01 and
            // 0x2C.
            AuroraComm.TX_DataBuffer[1] = (byte)(I16tempVal >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)I16tempVal;

            AuroraComm.SerialCommStates result = AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 0x37, AuroraComm.TX_DataBuffer, true, 3);
            if (result != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                bool valueOutOfRangeError = false;

                // The out-of-range message appears only when the comm state is COMM_OK and the
                // reply status is 0x35. Every other failure shows the communication error.
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x35)
                    valueOutOfRangeError = true;

                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                AuroraLog.WaitForm.Hide();

                if (valueOutOfRangeError)
                    MessageBox.Show("The power slope value is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ParentForm.Enabled = true;
                return;
            }

            // Service mode is turned off before the refresh, the same order as the failure
            // branches.
            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
            RefreshWindTable_Settings(false);
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Works like the power slope setter but uses parameter 130. On success it also re-runs the
        /// table check with the new Vstart.
        /// </summary>
        private void butVstart_Set_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), true);

            float FtempVal;
            Int16 I16tempVal;

            if (!float.TryParse(textVstart.Text, out FtempVal))
            {
                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                MessageBox.Show("The Vstart value is not a valid number.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }
            I16tempVal = GetConvVarFromReal(130, FtempVal, ((byte)UnitSelection.UnitRow["TypeChar"]));
            AuroraComm.TX_DataBuffer[0] = 130;
            AuroraComm.TX_DataBuffer[1] = (byte)(I16tempVal >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)I16tempVal;

            AuroraComm.SerialCommStates result = AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 0x37, AuroraComm.TX_DataBuffer, true, 3);
            if (result != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                bool valueOutOfRangeError = false;

                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x35)
                    valueOutOfRangeError = true;

                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                AuroraLog.WaitForm.Hide();

                if (valueOutOfRangeError)
                    MessageBox.Show("The Vstart value is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ParentForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
            RefreshWindTable_Settings(false);

            // This check passes true for the second and fourth arguments, unlike the calls in
            // erase and load.
            if (textMPPT_Type_Wind_Read.Text == "Voltage")
                IsWindTableGood(false, true, WindTableMode.VOLTAGE, true);
            if (textMPPT_Type_Wind_Read.Text == "Frequency")
                IsWindTableGood(false, true, WindTableMode.FREQUENCY, true);

            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Works like the power slope setter but uses parameter 139 for the UV protection time,
        /// with its own error wording.
        /// </summary>
        private void butTprot_UV_Set_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), true);

            float FtempVal;
            Int16 I16tempVal;

            if (!float.TryParse(textTprot_UV.Text, out FtempVal))
            {
                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                MessageBox.Show("The UV protection time value is not a valid number.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }
            I16tempVal = GetConvVarFromReal(139, FtempVal, ((byte)UnitSelection.UnitRow["TypeChar"]));
            AuroraComm.TX_DataBuffer[0] = 139;
            AuroraComm.TX_DataBuffer[1] = (byte)(I16tempVal >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)I16tempVal;

            AuroraComm.SerialCommStates result = AuroraComm.TXRX.SendAuroraMessage(((byte)UnitSelection.UnitRow["Address"]), 0x37, AuroraComm.TX_DataBuffer, true, 3);
            if (result != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                bool valueOutOfRangeError = false;

                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x35)
                    valueOutOfRangeError = true;

                AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
                AuroraLog.WaitForm.Hide();

                if (valueOutOfRangeError)
                    MessageBox.Show("The UV protection time value is out of range for this model.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                ParentForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode(((byte)UnitSelection.UnitRow["Address"]), ((string)UnitSelection.UnitRow["SN"]), false);
            RefreshWindTable_Settings(false);
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// On Enter, keeps the spreadsheet row box a valid unsigned number. For example, "007"
        /// becomes "7".
        /// </summary>
        private void textXlsRow_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    UInt32 tempRow = Convert.ToUInt32(textEneBuffer_XlsRow.Text);
                    textEneBuffer_XlsRow.Text = tempRow.ToString();
                }
                catch
                {
                    // Text that isn't a valid UInt32, including negatives and empty text, falls
                    // back to row 4.
                    textEneBuffer_XlsRow.Text = "4";
                }
            }
        }

        private void textXlsRow_Leave(object sender, EventArgs e)
        {
            try
            {
                UInt32 tempRow = Convert.ToUInt32(textEneBuffer_XlsRow.Text);
                textEneBuffer_XlsRow.Text = tempRow.ToString();
            }
            catch
            {
                textEneBuffer_XlsRow.Text = "4";
            }
        }

        /// <summary>
        /// Fills the 366-item energy-buffer list from column A of the first worksheet. The list is
        /// rotated so that the item at the index read from the sheet receives the first value and
        /// is marked red.
        /// </summary>
        private void butLoadEneBufferFromXls_Click(object sender, EventArgs e)
        {
            int i;
            DialogResult result = openFileDialog_XLS.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // Every item and both sub-items are reset to white before the new red marker
                    // is set.
                    foreach (ListViewItem item in listENE_Buffer.Items)
                    {
                        item.BackColor = Color.White;
                        item.SubItems[1].BackColor = Color.White;
                        item.SubItems[2].BackColor = Color.White;

                    }

                    // Cursor 1 on the graph is hidden at the start of each import.
                    graphENE_Buffer.Graph.Cursors[1].Visible = false;

                    // Open the workbook
                    var wb = new XLWorkbook(openFileDialog_XLS.FileName);

                    var ws = wb.Worksheet(1);
                    // i is the sheet row that holds the index. Convert.ToInt32 throws on bad text,
                    // which the outer catch reports.
                    i = Convert.ToInt32(textEneBuffer_XlsRow.Text);

                    // Cells A1 to A366 fill arrayTemp[0] to [365]. A cell whose value can't be
                    // cast to double throws into the outer catch.
                    double[] arrayTemp = new double[366];

                    // Read buffer from xls file
                    for (Int32 j = 1; j <= 366; j++)
                        arrayTemp[j - 1] = (double)ws.Cell("A" + j).Value;

                    // find current index 
                    Int32 index;
                    String alpha="";
					try
					{
                        // The index column is the letter after the first character of the column
                        // box. For example, "B" reads column "C" and "A" reads "B". An empty box
                        // throws at row[0] and returns after showing the message.
                        char[] row = textEneBuffer_XlsColumn.Text.ToCharArray();
						char row_char = row[0];
						row_char++;
						alpha += row_char;
                        // The cell value is cast to double and then truncated to Int32. This index
                        // must lie between 0 and 365 for the list lookups below.
                        index = (Int32)(double)ws.Cell(i, alpha).Value;

					}
					catch (Exception ex)
					{
						MessageBox.Show(ex.Message);
                        return;
					}

                    // translate down
                    Int32 arrayIndex = 0;
                    // Items from index down to 0 take values in order from arrayTemp[0]. With
                    // index 10, items 10, 9, ..., 0 get A1 to A11, and item 10 is marked red.
                    for (Int32 j = index; j >= 0; j--)
                    {
                        if (j == index)
                        {
                            listENE_Buffer.Items[j].BackColor = Color.Red;
                            listENE_Buffer.Items[j].SubItems[1].BackColor = Color.Red;
                            listENE_Buffer.Items[j].SubItems[2].BackColor = Color.Red;
                        }

                        listENE_Buffer.Items[j].SubItems[0].Text = arrayTemp[arrayIndex].ToString("0");
                        arrayIndex++;
                    }

                    // translate up
                    for (Int32 j = 365; j > index; j--)
                    {

                        // The remaining values continue from where the first loop stopped, filling
                        // items from 365 down to index + 1. With index 10, items 365 to 11 get A12
                        // to A366, so all 366 values are used once.
                        listENE_Buffer.Items[j].SubItems[0].Text = arrayTemp[arrayIndex].ToString("0");
                        arrayIndex++;

                    }

                    // The workbook is disposed only on this success path, after every read is
                    // done.
                    wb.Dispose();
                    // The graph is redrawn from the list's new text values.
                    RefreshENE_BufferGraph();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
    #endregion
}
