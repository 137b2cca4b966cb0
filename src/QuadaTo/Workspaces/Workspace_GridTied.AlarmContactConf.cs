/*
 * Reads an inverter's per-alarm settings over the Aurora serial link into a grid and writes them
 * back. Each transfer puts an item selector in TX byte 0 and a block or row index in byte 1. The
 * refresh unpacks 32-bit masks into eight blocks of 32 rows, then reads a four-character name per
 * row and greys rows named NONE. The write button packs grid columns 3 and 4 back into masks and
 * sends them to each selected inverter, with service mode switched on and off around the writes.
 * Also here: a clock debug readout, the anti-islanding edit boxes and their read-modify-write of
 * two firmware words, and the manual-start switch. Every method fills the shared TX_DataBuffer
 * before a send and reads RX_Buffer right after it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Rebuilds the alarm grid from the selected unit. It makes three mask reads per block of
        /// 32 rows (enable, column 3 flag, latch), then one name read per row. Every call blocks on
        /// the serial link, so the whole refresh runs synchronously on the UI thread.
        /// </summary>
        private void gridAlarmContact_Conf_Refresh()
        {
            // The form stays disabled for the whole blocking sequence so the grid cannot be edited
            // while it is half filled; it is enabled again once all reads are done.
            ParentForm.Enabled = false;

            gridAlarmContact_Conf.Rows.Clear();
            // The block loops address rows up to 7 * 32 + 31 = 255, so VARS_NUM has to be at least
            // 256 or the row indexer throws.
            gridAlarmContact_Conf.Rows.Add(VARS_NUM);
            // Column 2 is hidden but still set below; its checked state and the ReadOnly flags on
            // columns 3 and 4 carry the enabled/disabled state of each row.
            gridAlarmContact_Conf.Columns[2].Visible = false;

            for (int i = 0; i < 8; i++)
            {
                // Read values;
                AuroraComm.TX_DataBuffer[0] = 0x02;
                // Byte 1 selects the block; block i maps to grid rows i*32 through i*32+31, bit j
                // to row i*32+j.
                AuroraComm.TX_DataBuffer[1] = (byte)i;
                // A reply counts only if the link returns COMM_OK and status byte 0 is zero;
                // anything else takes the else branch, which disables all 32 rows of the block.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x72, AuroraComm.TX_DataBuffer, true, 0x03) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // Bytes 2 to 5 form the mask with byte 2 as the most significant. For example,
                    // bytes 00 00 01 05 give temp = 0x00000105, so bits 0, 2 and 8 are set.
                    UInt32 temp = AuroraComm.RX_Buffer[5];
                    temp += (UInt32)AuroraComm.RX_Buffer[4] << 8;
                    temp += (UInt32)AuroraComm.RX_Buffer[3] << 16;
                    temp += (UInt32)AuroraComm.RX_Buffer[2] << 24;

                    for (int j = 0; j < 32; j++)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2];
                        // In this mask a cleared bit marks an enabled row: column 2 checked,
                        // columns 3 and 4 editable, all cells white. A set bit disables and greys
                        // the row. With temp = 0x00000105, rows j = 0, 2 and 8 of the block are
                        // greyed and the other 29 are white.
                        if ((temp & ((UInt32)1 << j)) == 0)
                        {
                            cell.Value = cell.TrueValue;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].ReadOnly = false;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].ReadOnly = false;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].Style.BackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].Style.SelectionBackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].Style.BackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].Style.SelectionBackColor = Color.White;

                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[1].Style.BackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[1].Style.SelectionBackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2].Style.BackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2].Style.SelectionBackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[0].Style.BackColor = Color.White;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[0].Style.SelectionBackColor = Color.White;
                        }
                        else
                        {
                            cell.Value = cell.FalseValue;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].ReadOnly = true;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].ReadOnly = true;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].Style.BackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].Style.BackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].Style.SelectionBackColor = Color.Gainsboro;

                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[1].Style.BackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2].Style.BackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[0].Style.BackColor = Color.Gainsboro;
                            gridAlarmContact_Conf.Rows[i * 32 + j].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                        }
                    }
                }
                else
                {
                    // A failed enable read is treated as every row of the block being disabled.
                    for (int j = 0; j < 32; j++)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2];
                        cell.Value = cell.FalseValue;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].ReadOnly = true;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].ReadOnly = true;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].Style.BackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].Style.BackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4].Style.SelectionBackColor = Color.Gainsboro;

                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[1].Style.BackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2].Style.BackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[0].Style.BackColor = Color.Gainsboro;
                        gridAlarmContact_Conf.Rows[i * 32 + j].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                    }
                }

                // Read parameters;
                AuroraComm.TX_DataBuffer[0] = 0x00;
                // Item 0x00 fills column 3, and here the polarity is the usual one: a set bit
                // checks the box. This read does not touch the ReadOnly state set by the enable
                // read.
                AuroraComm.TX_DataBuffer[1] = (byte)i;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x72, AuroraComm.TX_DataBuffer, true, 0x03) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x00)
                {
                    UInt32 temp = AuroraComm.RX_Buffer[5];
                    temp += (UInt32)AuroraComm.RX_Buffer[4] << 8;
                    temp += (UInt32)AuroraComm.RX_Buffer[3] << 16;
                    temp += (UInt32)AuroraComm.RX_Buffer[2] << 24;

                    for (int j = 0; j < 32; j++)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3];
                        if ((temp & ((UInt32)1 << j)) != 0)
                        {
                            cell.Value = cell.TrueValue;
                        }
                        else
                        {
                            cell.Value = cell.FalseValue;
                        }
                    }
                }
                else
                {
                    // On a failed read every column 3 box in the block is cleared; rows stay
                    // editable or not as the enable read left them.
                    for (int j = 0; j < 32; j++)
                    {
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i * 32 + j].Cells[3];
                        cell.Value = cell.FalseValue;
                    }
                }

                // Item 0x04 fills the latch combo in column 4, with a set bit meaning LATCH. The
                // same two strings are what the write button compares against when packing.
                AuroraComm.TX_DataBuffer[0] = 0x04;
                AuroraComm.TX_DataBuffer[1] = (byte)i;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x72, AuroraComm.TX_DataBuffer, true, 0x03) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x00)
                {
                    UInt32 temp = AuroraComm.RX_Buffer[5];
                    temp += (UInt32)AuroraComm.RX_Buffer[4] << 8;
                    temp += (UInt32)AuroraComm.RX_Buffer[3] << 16;
                    temp += (UInt32)AuroraComm.RX_Buffer[2] << 24;

                    for (int j = 0; j < 32; j++)
                    {
                        DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4];
                        if ((temp & ((UInt32)1 << j)) == 0)
                        {
                            cell.Value = "NO LATCH";
                        }
                        else
                        {
                            cell.Value = "LATCH";
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < 32; j++)
                    {
                        DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[i * 32 + j].Cells[4];
                        cell.Value = "NO LATCH";
                    }
                }
            }

            // Runs after all block reads, so a row whose name comes back as NONE is disabled here
            // even if its enable bit said otherwise.
            for (int i = 0; i < VARS_NUM; i++)
            {
                // Column 0 shows the row index as text.
                gridAlarmContact_Conf.Rows[i].Cells[0].Value = i.ToString();

                // Read name;
                AuroraComm.TX_DataBuffer[0] = 0x06;
                // Item 0x06 reads the name of one row, with the row index rather than a block
                // index in byte 1.
                AuroraComm.TX_DataBuffer[1] = (byte)i;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x72, AuroraComm.TX_DataBuffer, true, 0x03) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // The name is built from reply bytes 2 to 5, each byte taken as one character
                    // code; the reply "E000" and a failed read both end up as NONE.
                    String textString = String.Empty;
                    textString += (char)AuroraComm.RX_Buffer[2];
                    textString += (char)AuroraComm.RX_Buffer[3];
                    textString += (char)AuroraComm.RX_Buffer[4];
                    textString += (char)AuroraComm.RX_Buffer[5];
                    if (textString == "E000")
                    {
                        textString = "NONE";
                    }
                    gridAlarmContact_Conf.Rows[i].Cells[1].Value = textString;
                }
                else
                {
                    gridAlarmContact_Conf.Rows[i].Cells[1].Value = "NONE";
                }
                // The cast holds because column 1 was given a string on both paths just above.
                // NONE rows get column 2 cleared, columns 3 and 4 made read-only and every cell
                // greyed.
                if ((String)gridAlarmContact_Conf.Rows[i].Cells[1].Value == "NONE")
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[i].Cells[2];
                    cell.Value = cell.FalseValue;
                    gridAlarmContact_Conf.Rows[i].Cells[3].ReadOnly = true;
                    gridAlarmContact_Conf.Rows[i].Cells[4].ReadOnly = true;

                    gridAlarmContact_Conf.Rows[i].Cells[0].Style.BackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[1].Style.BackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[2].Style.BackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[2].Style.SelectionBackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[3].Style.BackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[3].Style.SelectionBackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[4].Style.BackColor = Color.Gainsboro;
                    gridAlarmContact_Conf.Rows[i].Cells[4].Style.SelectionBackColor = Color.Gainsboro;
                }
            }

            ParentForm.Enabled = true;

            // Restores vertical scrolling and gives the grid focus once filling is finished.
            gridAlarmContact_Conf.ScrollBars = ScrollBars.Vertical;
            gridAlarmContact_Conf.Focus();
        }

        /// <summary>
        /// Column 3 is toggled by hand on every content click in an editable row. The cell value flips between
        /// TrueValue and FalseValue.
        /// </summary>
        private void gridAlarmContact_Conf_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && !gridAlarmContact_Conf.Rows[e.RowIndex].Cells[3].ReadOnly)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[e.RowIndex].Cells[3];
                // The toggled value is read back by the write button with the same TrueValue
                // comparison, so checked boxes there become set bits in the item 0x01 mask.
                if (cell.Value == cell.TrueValue)
                {
                    cell.Value = cell.FalseValue;
                }
                else
                {
                    cell.Value = cell.TrueValue;
                }
            }
        }

        /// <summary>
        /// Sends the column 3 flags and column 4 latch modes to one or all inverters after a
        /// confirmation prompt; answering No leaves everything untouched.
        /// </summary>
        private void butAlarmContact_Conf_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            // The inverter list comes from the "Inverters" table of the first rack row; each row
            // supplies Address, TypeChar and SN.
            DataTable T = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The wait panel's range is the inverter count. The progress bar is set before each
            // inverter, and Application.DoEvents lets the panel repaint between blocking sends.
            AuroraLog.WaitForm.DisplayWaitPanel(0, T.Rows.Count, 0, "Writing parameters...");
            for (Int32 i = 0; i < T.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // With switchSetup_ParsMode on, every inverter in the table is a target; with it
                // off, only the row whose address matches the selected unit is written.
                if (switchSetup_ParsMode.Value || (byte)T.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                {
                    // Targets must also share the selected unit's TypeChar, unless the same-models
                    // restriction box is unchecked.
                    if ((byte)T.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkSetup_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        // Service mode is switched on before the sixteen writes for this inverter
                        // (two per block) and switched off after them, whether or not the
                        // individual writes succeeded.
                        AuroraComm.SetValues.UnitServiceMode((byte)T.Rows[i]["Address"], (string)T.Rows[i]["SN"], true);

                        bool exitloop = true;
                        for (int j = 0; j < 8; j++)
                        {
                            // Item 0x01 writes the column 3 flags of block j, and item 0x05 below
                            // writes the latch modes. Row j*32+k sets bit k when checked.
                            AuroraComm.TX_DataBuffer[0] = 0x01;
                            AuroraComm.TX_DataBuffer[1] = (byte)j;
                            UInt32 var = 0x00000000;
                            for (Int32 k = 0; k < 32; k++)
                            {
                                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)gridAlarmContact_Conf.Rows[j * 32 + k].Cells[3];
                                if (cell.Value == cell.TrueValue)
                                {
                                    var |= (UInt32)1 << k;
                                }
                            }
                            // The mask goes low byte first: TX byte 2 receives bits 0 to 7 and
                            // byte 5 receives bits 24 to 31. For var = 0x00000105, bytes 2 to 5
                            // are 05 01 00 00.
                            AuroraComm.TX_DataBuffer[5] = (byte)(var >> 24);
                            AuroraComm.TX_DataBuffer[4] = (byte)(var >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(var >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)var;
                            // Failure means a link result other than COMM_OK or a nonzero status
                            // byte. The error is shown, and the loop still moves on to the latch
                            // write and the next block.
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)T.Rows[i]["Address"], 0x72, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || (UInt16)(AuroraComm.RX_Buffer[0]) != 0x00)
                            {
                                // Status 0x33 gets its own message. Any other nonzero status, and
                                // a link failure that leaves byte 0 at zero, get the generic
                                // communication message.
                                if (AuroraComm.RX_Buffer[0] != 0x00)
                                {
                                    switch(AuroraComm.RX_Buffer[0])
                                    {
                                        case 0x33:
                                            MessageBox.Show("Operation not available error on address " + T.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        default:
                                            MessageBox.Show("Communication error on address " + T.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Communication error on address " + T.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            // Only a cell whose value is exactly "LATCH" sets its bit; "NO LATCH"
                            // and a null value both leave it clear.
                            AuroraComm.TX_DataBuffer[0] = 0x05;
                            AuroraComm.TX_DataBuffer[1] = (byte)j;
                            var = 0x00000000;
                            for (Int32 k = 0; k < 32; k++)
                            {
                                DataGridViewComboBoxCell cell = (DataGridViewComboBoxCell)gridAlarmContact_Conf.Rows[j * 32 + k].Cells[4];
                                if ((String)cell.Value == "LATCH")
                                {
                                    var |= (UInt32)1 << k;
                                }
                            }
                            AuroraComm.TX_DataBuffer[5] = (byte)(var >> 24);
                            AuroraComm.TX_DataBuffer[4] = (byte)(var >> 16);
                            AuroraComm.TX_DataBuffer[3] = (byte)(var >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)var;
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)T.Rows[i]["Address"], 0x72, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || (UInt16)(AuroraComm.RX_Buffer[0]) != 0x00)
                            {
                                if (AuroraComm.RX_Buffer[0] != 0x00)
                                {
                                    switch(AuroraComm.RX_Buffer[0])
                                    {
                                        case 0x33:
                                            MessageBox.Show("Operation not available error on address " + T.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        default:
                                            MessageBox.Show("Communication error on address " + T.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Communication error on address " + T.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }

                        AuroraComm.SetValues.UnitServiceMode((byte)T.Rows[i]["Address"], (string)T.Rows[i]["SN"], false);

                        if (exitloop == false)
                        {
                            break;
                        }
                    }
                }
            }
            // The wait panel is hidden after the last inverter; no other path leaves this method
            // once the loop has started.
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Debug readout: four reads with command 0x18 at addresses stepping by 4 collect 16 bytes,
        /// which are decoded into three timestamps and three status bytes.
        /// </summary>
        private void butDebug_RenesasRX63N_EK_DisplayUpdate_Click(object sender, EventArgs e)
        {
            UInt16 address = 0x7F25;
            byte[] temp_byte = new byte[16];

            for (int i = 0; i < 4; i++)
            {
                // On a little-endian machine GetBytes puts the low byte first, so the two
                // assignments send the address high byte first.
                byte[] temp = BitConverter.GetBytes(address);
                AuroraComm.TX_DataBuffer[0] = temp[1];
                AuroraComm.TX_DataBuffer[1] = temp[0];
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x18, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || (UInt16)(AuroraComm.RX_Buffer[0]) != 0x00)
                {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Any failed read stops the readout at once, and none of the text boxes are
                    // updated.
                    return;
                }
                else
                {
                    for (int j = 0; j < 4; j++)
                    {
                        // Reply bytes 2 to 5 of read i go to temp_byte[i*4] through
                        // temp_byte[i*4+3], so the four reads fill the buffer in address order.
                        temp_byte[i * 4 + j] = AuroraComm.RX_Buffer[j + 2];
                    }
                }

                address += 4;
            }

            // ToUInt32 uses machine byte order, little-endian on the usual platforms, so
            // temp_byte[0] is the lowest byte of the first count. Bytes 12 to 14 are single status
            // values and byte 15 is not shown.
            UInt32 temp_LastTime = BitConverter.ToUInt32(temp_byte, 0);
            UInt32 temp_RtcTime = BitConverter.ToUInt32(temp_byte, 4);
            UInt32 temp_InnerTime = BitConverter.ToUInt32(temp_byte, 8);
            byte temp_ClockState = temp_byte[12];
            byte temp_RtcStatusRegister = temp_byte[13];
            byte temp_AgingOffsetRegister = temp_byte[14];
            // Each 32-bit count is taken as seconds added to the same fixed base instant; a count
            // of 0x0000003C (60) shows as the base plus one minute.
            DateTime DT_BaseLine = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            DT_BaseLine = DT_BaseLine.AddSeconds(temp_LastTime);
            DateTime DT_BaseLine_1 = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            DT_BaseLine_1 = DT_BaseLine_1.AddSeconds(temp_RtcTime);
            DateTime DT_BaseLine_2 = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            DT_BaseLine_2 = DT_BaseLine_2.AddSeconds(temp_InnerTime);
            // Shown as short date and short time in the current culture, joined by " - ".
            textDebug_ClockFault_LastTime.Text = DT_BaseLine.ToShortDateString() + " - " + DT_BaseLine.ToShortTimeString();
            textDebug_ClockFault_RtcTime.Text = DT_BaseLine_1.ToShortDateString() + " - " + DT_BaseLine_1.ToShortTimeString();
            textDebug_ClockFault_InnerTime.Text = DT_BaseLine_2.ToShortDateString() + " - " + DT_BaseLine_2.ToShortTimeString();
            textDebug_ClockFault_ClockState.Text = temp_ClockState.ToString();
            textDebug_ClockFault_RtcStatusRegister.Text = temp_RtcStatusRegister.ToString();
            textDebug_ClockFault_AgingOffsetRegister.Text = temp_AgingOffsetRegister.ToString();
        }

        /// <summary>
        /// Shared TextChanged handler for read-back boxes; it only acts for the max-delta-cycle
        /// box, copying the value read from the device into the editable box.
        /// </summary>
        private void textSetup_ACside_AntiIslanding_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox theSender = (TextBox)sender;
            if (theSender == textAntiIslanding_MaxDeltaCycle_Read)
            {
                textAntiIslanding_MaxDeltaCycle.Text = theSender.Text;
            }
        }

        /// <summary>
        /// The editable box turns red while its text differs from the last read value and white
        /// when they match. A copy from the read box therefore resets it to white.
        /// </summary>
        private void textSetup_ACside_AntiIslanding_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox theSender = (TextBox)sender;
            if (theSender == textAntiIslanding_MaxDeltaCycle)
            {
                if (theSender.Text != textAntiIslanding_MaxDeltaCycle_Read.Text)
                {
                    theSender.BackColor = Color.Red;
                }
                else
                {
                    theSender.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Writes anti-islanding enable and passive flags to one or all inverters by
        /// read-modify-write of two firmware words, so other bits in those words keep their device
        /// values.
        /// </summary>
        private void butSetup_ACside_AntiIslanding_Set_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

            // TEMP_Var1 gathers enable bits (bit 0 reactive pulse, bit 8 frequency drift) and
            // TEMP_Var2 the passive bit 0; these two are built once and reused for every inverter.
            Int16 TEMP_Var1 = 0; // enable
            Int16 TEMP_Var2 = 0; // passive
            Int16 TEMP_Var3 = 0; // new settings_1
            Int16 TEMP_Var4 = 0; // new settings_2

            // Enable
            if (switchAI_ReacticePulse.Value == true)
            {
                TEMP_Var1 |= 0x0001;
            }
            if (switchAI_FreqDrift.Value == true)
            {
                TEMP_Var1 |= 0x0100;
            }

            // Passive
            if (switchAI_Passive.Value == true)
            {
                TEMP_Var2 |= 0x0001;
            }

            DataTable T = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            AuroraLog.WaitForm.DisplayWaitPanel(0, T.Rows.Count, 0, "Writing AI Enable/Disable...");
            for (Int32 i = 0; i < T.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Same target filter as the alarm write, except that the model restriction here is
                // taken from checkEventLog_RestrictSetupOnlyToSameModels.
                if (switchSetup_ParsMode.Value || (byte)T.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                {
                    if ((byte)T.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        // Cleared per inverter so a word read from one inverter never carries over
                        // to the next.
                        TEMP_Var3 = 0x0000;
                        TEMP_Var4 = 0x0000;

                        // Read FW var 56 - 0x0004
                        AuroraComm.TX_DataBuffer[0] = 0x04;
                        // The reply's bytes 2 and 3 form the word high byte first. Bits 0 and 8
                        // are then forced to the switch states and the rest are kept. Example:
                        // device word 0x1203 with reactive pulse off and frequency drift on gives
                        // 0x1202, then 0x1302.
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)T.Rows[i]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && (UInt16)(AuroraComm.RX_Buffer[0]) == 0x00)
                        {
                            // Int16 arithmetic keeps the same 16-bit pattern even when the top bit
                            // is set, so the byte casts in the write below send back the original
                            // high and low bytes.
                            TEMP_Var3 = AuroraComm.RX_Buffer[2];
                            TEMP_Var3 <<= 8;
                            TEMP_Var3 |= AuroraComm.RX_Buffer[3];
                            if ((TEMP_Var1 & 0x0001) == 0x0001)
                            {
                                TEMP_Var3 |= 0x0001;
                            }
                            else
                            {
                                TEMP_Var3 &= ~0x0001;
                            }
                            if ((TEMP_Var1 & 0x0100) == 0x0100)
                            {
                                TEMP_Var3 |= 0x0100;
                            }
                            else
                            {
                                TEMP_Var3 &= ~0x0100;
                            }      
                        }
                        else
                        {
                            // A failed read aborts the whole operation and hides the panel;
                            // inverters earlier in the table have already been written.
                            MessageBox.Show((string)T.Rows[i]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            AuroraLog.WaitForm.Hide();
                            return;
                        }

                        // Read FW var 57 - 0x0005
                        AuroraComm.TX_DataBuffer[0] = 0x05;
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)T.Rows[i]["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && (UInt16)(AuroraComm.RX_Buffer[0]) == 0x00)
                        {
                            // Same read-modify-write for the second word, where only bit 0 is
                            // replaced by the passive switch.
                            TEMP_Var4 = AuroraComm.RX_Buffer[2];
                            TEMP_Var4 <<= 8;
                            TEMP_Var4 |= AuroraComm.RX_Buffer[3];
                            if ((TEMP_Var2 & 0x0001) == 0x0001)
                            {
                                TEMP_Var4 |= 0x0001;
                            }
                            else
                            {
                                TEMP_Var4 &= ~0x0001;
                            }
                        }
                        else
                        {
                            MessageBox.Show((string)T.Rows[i]["SN"] + "- Reading parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            AuroraLog.WaitForm.Hide();
                            return;
                        }

                        // Write var;

                        // Write FW var 56 - 0x0004 - AI Enable/Disable;
                        AuroraComm.SetValues.UnitServiceMode((byte)T.Rows[i]["Address"], (string)T.Rows[i]["SN"], true);
                        // Writes use command 55, with the item in byte 0 and the value high byte
                        // in byte 1 and low byte in byte 2.
                        AuroraComm.TX_DataBuffer[0] = 0x04;
                        AuroraComm.TX_DataBuffer[1] = (Byte)(TEMP_Var3 >> 8);
                        AuroraComm.TX_DataBuffer[2] = (Byte)TEMP_Var3;
                        // If the first write fails, the second is skipped. Service mode is
                        // switched off again only on the path where both writes succeed.
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)T.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || (UInt16)(AuroraComm.RX_Buffer[0]) != 0x00))
                        {
                            MessageBox.Show((string)T.Rows[i]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Write FW var 57 - 0x0005 - Passive;
                            AuroraComm.TX_DataBuffer[0] = 0x05;
                            AuroraComm.TX_DataBuffer[1] = (Byte)(TEMP_Var4 >> 8);
                            AuroraComm.TX_DataBuffer[2] = (Byte)TEMP_Var4;
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte)T.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || (UInt16)(AuroraComm.RX_Buffer[0]) != 0x00))
                            {
                                MessageBox.Show((string)T.Rows[i]["SN"] + "- Writing parameters error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                AuroraComm.SetValues.UnitServiceMode((byte)T.Rows[i]["Address"], (string)T.Rows[i]["SN"], false);
                            }
                        }
                    }
                }
            }
            AuroraLog.WaitForm.Hide();
        }

        private void switchManualStartOnOff_Enable_StateChanged(System.Object sender, ActionEventArgs e)
        {
            //Does nothing, but needs to be here as this is the event that is fired when the control value is changed
        }

        /// <summary>
        /// The group's enabled state follows the switch only when RemoteOnOff_Enable returns true;
        /// otherwise the group is left as it was.
        /// </summary>
        private void switchManualStartOnOff_Enable_Click(System.Object sender, System.EventArgs e)
        {
            if (RemoteOnOff_Enable())
            {
                if (switchManualStartOnOff_Enable.Value == true)
                {  //Enable is on
                    groupResetManualStart.Enabled = true;
                }
                else
                {
                    groupResetManualStart.Enabled = false;
                }
            }
        }
    }
}
