/*
 * Reads live measurements from a unit into a grid, writes per-string enable flags, current-check
 * flags, tolerances and weights back to it, and keeps numeric text fields in a fixed format. Each
 * write handler follows the same order: disable MainForm, pick a setting ID from the control that
 * raised the event, and wait until RefreshMonitoring_Thread has stopped. It then switches the unit
 * into service mode, fills AuroraComm.TX_DataBuffer, sends with SendAuroraMessage and checks both
 * the send status and RX_Buffer[0], then leaves service mode and re-enables MainForm. The static
 * TX_DataBuffer and RX_Buffer are shared by the monitoring read and every write, so each write
 * waits for the monitoring thread to stop before touching them. Multi-byte values go out high byte
 * first, built by reversing the bytes from BitConverter.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        /// <summary>
        /// Polls one value per row of gridMeasures and writes the formatted result, or "error",
        /// into column 1. Each row sends one request with code 116 and decodes the reply from
        /// offset 2 of RX_Buffer. How the request is built depends on MyPartnerData.StructID, and
        /// the decode format is chosen from request byte 3, so the two must stay consistent.
        /// </summary>
        private void RefreshMonitoring_Measures()
        {
            {
                // refresh target to the node discovered and make sure is the correct one
                bool done = true;
                // Runs once per refresh, before the row loop, so every request in the loop goes to
                // the node just found for the selected unit's Address, using the selector 'F'.
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], 'F', ref done);
                for (int i = 0; i < gridMeasures.Rows.Count; i++)
                {
                    // Byte 0 carries the structure ID and byte 1 is fixed at 0x03; byte 0 also
                    // decides which addressing scheme fills the rest of the request below.
                    AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                    AuroraComm.TX_DataBuffer[1] = 0x03;
                    // For StructID 'd' the address comes from the row itself: column 2 gives byte
                    // 2 and column 4 gives byte 3, which also picks the decode format below.
                    // Convert.ToByte of a null cell gives 0; text outside 0..255 or non-numeric
                    // text throws.
                    if (AuroraComm.TX_DataBuffer[0] == (byte)'d')
                    {
                        AuroraComm.TX_DataBuffer[2] = Convert.ToByte((string)gridMeasures.Rows[i].Cells[2].Value);
                        AuroraComm.TX_DataBuffer[3] = Convert.ToByte((string)gridMeasures.Rows[i].Cells[4].Value);
                        AuroraComm.TX_DataBuffer[4] = 0x00;
                    }
                    else
                    {
                        // Other structures address by row position, four units per row, split into
                        // high byte 2 and low byte 3. Row 3 gives index 12, so byte 2 = 0x00 and
                        // byte 3 = 0x0C, which the switch decodes as an unsigned byte; row 64
                        // gives 256, so byte 2 = 0x01 and byte 3 = 0x00, decoded as a float. Byte
                        // 4 is not touched here.
                        int index = (i << 2);
                        AuroraComm.TX_DataBuffer[3] = (byte)index;
                        AuroraComm.TX_DataBuffer[2] = (byte)(index >> 8);
                    }
                    // A row is marked "error" if the send does not return COMM_OK or if the reply
                    // starts with a non-zero byte; both checks must pass before the reply is
                    // decoded.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0)
                    {
                        gridMeasures.Rows[i].Cells[1].Value = "error";
                    }
                    else
                    {
                        float value;
                        // The type code is byte 3 of the request just sent, not a field of the
                        // reply. Codes not listed leave the cell's previous text unchanged.
                        switch (AuroraComm.TX_DataBuffer[3])
                        {
                            case 0x00:
                                // Four bytes from offset 2 are shown with three decimals, so 12.5
                                // becomes "12.500".
                                value = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value.ToString("0.000");
                                break;
                            case 0x0A:
                            case 0x14:
                            case 0x1E:
                            case 0x6E:
                                // These four codes read an unsigned 32-bit value and show it as a
                                // whole number.
                                uint value_uint32 = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value_uint32.ToString("0");
                                break;
                            case 0x0B:
                                // The cast keeps the low 16 bits of the 32-bit read, so 0x0001FFFF
                                // shows as 65535.
                                ushort value_uint16 = (ushort)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value_uint16.ToString("0");
                                break;
                            case 0x0C:
                            case 0x78:
                                // Only the low 8 bits survive, so 0x00000180 shows as 128.
                                byte value_uint8 = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value_uint8.ToString("0");
                                break;
                            case 0x64:
                                // The unsigned read is reinterpreted as signed, so 0xFFFFFFFE
                                // shows as -2.
                                int value_int32 = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value_int32.ToString("0");
                                break;
                            case 0x65:
                                // The low 16 bits are reinterpreted as signed, so 0x0000FFFF shows
                                // as -1.
                                short value_int16 = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value_int16.ToString("0");
                                break;
                            case 0x66:
                                // The low 8 bits are reinterpreted as signed, so 0xFF shows as -1.
                                sbyte value_int8 = (sbyte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                gridMeasures.Rows[i].Cells[1].Value = value_int8.ToString("0");
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalises column 1 of gridPars to three decimals after an edit; other columns are left
        /// alone.
        /// </summary>
        private void gridPars_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                try
                {
                    // The (string) cast throws if the cell holds another type, and the catch
                    // handles that like bad text. A null cell converts to 0 and shows "0.000".
                    // Parsing uses the current culture, so the decimal separator follows system
                    // settings.
                    float d = Convert.ToSingle((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                    gridPars.Rows[e.RowIndex].Cells[1].Value = d.ToString("0.000");
                }
                catch
                {
                    // Unparsable text calls CancelEdit instead of writing a default value.
                    gridPars.CancelEdit();
                }
            }

        }

        /// <summary>
        /// Stops both the timer and MonitoringBar when the control gets a new parent; the Leave
        /// handler below does the same, so either event halts polling.
        /// </summary>
        private void Workspace_Partner_FuseControl_50Kw_ParentChanged(object sender, EventArgs e)
        {
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            timerMonitoring.Enabled = false;
        }

        private void Workspace_Partner_FuseControl_50Kw_Leave(object sender, EventArgs e)
        {
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            timerMonitoring.Enabled = false;
        }

        /// <summary>
        /// Turns one of 16 string-check switches on or off in the unit and mirrors the new state in
        /// the matching weight box and panel. IDs run from 0xA3 for 1A to 0xB2 for 4D in row order,
        /// so 2A is 0xA7. A sender that matches none keeps the default 0xA3. The value sent is 1
        /// when the switch reads true and 0 otherwise, in the same slot butCurrentWeightSet_Click
        /// writes with a typed number.
        /// </summary>
        private void switchStringCheck_Click(object sender, EventArgs e)
        {
            // MainForm stays disabled until a return path below re-enables it, so the user cannot
            // start a second write while this one runs.
            MainForm.Enabled = false;
            NationalInstruments.UI.WindowsForms.Switch swt = (NationalInstruments.UI.WindowsForms.Switch)sender;
            byte SetValueID = 0xA3;
            {
                if (swt == switchStringCheck_1A) SetValueID = 0xA3;
                if (swt == switchStringCheck_1B) SetValueID = 0xA4;
                if (swt == switchStringCheck_1C) SetValueID = 0xA5;
                if (swt == switchStringCheck_1D) SetValueID = 0xA6;
                if (swt == switchStringCheck_2A) SetValueID = 0xA7;
                if (swt == switchStringCheck_2B) SetValueID = 0xA8;
                if (swt == switchStringCheck_2C) SetValueID = 0xA9;
                if (swt == switchStringCheck_2D) SetValueID = 0xAA;
                if (swt == switchStringCheck_3A) SetValueID = 0xAB;
                if (swt == switchStringCheck_3B) SetValueID = 0xAC;
                if (swt == switchStringCheck_3C) SetValueID = 0xAD;
                if (swt == switchStringCheck_3D) SetValueID = 0xAE;
                if (swt == switchStringCheck_4A) SetValueID = 0xAF;
                if (swt == switchStringCheck_4B) SetValueID = 0xB0;
                if (swt == switchStringCheck_4C) SetValueID = 0xB1;
                if (swt == switchStringCheck_4D) SetValueID = 0xB2;
            }
            // stop refreshing monitoring
            if (RefreshMonitoring_Thread != null)
            {
                // Busy-waits, pumping UI messages with Application.DoEvents, until the monitoring
                // thread reports Stopped, so its requests are finished before this handler reuses
                // TX_DataBuffer and RX_Buffer. If the field is null no wait happens.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); }
            }
            // Service mode is entered with the Address and serial number from
            // UnitSelection.UnitRow, and is switched off again on both the error path and the
            // success path.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // -=-= Set Weight value -=-=
            AuroraComm.TX_DataBuffer[0] = (byte)SetValueID;
            // Byte 1 is fixed at 0x65 for this write, the same value butCurrentWeightSet_Click
            // uses.
            AuroraComm.TX_DataBuffer[1] = 0x65;
            Int16 readvalue = 0;
            {   // control on on the state of the switch since now
                if (((NationalInstruments.UI.WindowsForms.Boolean)swt).Value == true) readvalue = 1;
            }
            // On a little-endian machine GetBytes(1) gives {0x01, 0x00}, so bytes 2..5 become 00
            // 00 00 01: the 16-bit value goes out high byte first, behind two zero bytes.
            Byte[] _buffer = BitConverter.GetBytes(readvalue);
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0x00;
            AuroraComm.TX_DataBuffer[4] = _buffer[1];
            AuroraComm.TX_DataBuffer[5] = _buffer[0];
            // Code 127 is the write command shared with butCurrentToleranceSet_Click and
            // butCurrentWeightSet_Click. Failure means a send status other than COMM_OK or a
            // non-zero first reply byte.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                || AuroraComm.RX_Buffer[0] != 0)
            {   // comm. or inner error - show the reason
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                // CommResult picks the message: a bad send shows the RS485 text, and reply code
                // 0x38 shows the CAN text. Any other non-zero reply code returns with no message,
                // and the weight box and panel are not updated on this path.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (AuroraComm.RX_Buffer[0] == 0x38) MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Each early return re-enables MainForm itself, since the method has no finally
                // block.
                MainForm.Enabled = true;
                return;
            }
            // Service mode is left before the UI update. On success the weight box gets "1" or "0"
            // and the panel becomes visible only when the switch is on.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            {
                // set internal weight table
                if (swt == switchStringCheck_1A) textCurrentWeight_1A.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_1B) textCurrentWeight_1B.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_1C) textCurrentWeight_1C.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_1D) textCurrentWeight_1D.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_2A) textCurrentWeight_2A.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_2B) textCurrentWeight_2B.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_2C) textCurrentWeight_2C.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_2D) textCurrentWeight_2D.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_3A) textCurrentWeight_3A.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_3B) textCurrentWeight_3B.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_3C) textCurrentWeight_3C.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_3D) textCurrentWeight_3D.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_4A) textCurrentWeight_4A.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_4B) textCurrentWeight_4B.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_4C) textCurrentWeight_4C.Text = readvalue.ToString("0");
                if (swt == switchStringCheck_4D) textCurrentWeight_4D.Text = readvalue.ToString("0");
                // update the graphic panels
                if (swt == switchStringCheck_1A) panel1A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_1B) panel1B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_1C) panel1C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_1D) panel1D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_2A) panel2A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_2B) panel2B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_2C) panel2C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_2D) panel2D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_3A) panel3A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_3B) panel3B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_3C) panel3C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_3D) panel3D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_4A) panel4A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_4B) panel4B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_4C) panel4C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                if (swt == switchStringCheck_4D) panel4D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
            }

            MainForm.Enabled = true;
            // MainForm is re-enabled before RefreshStringCurrentSettings runs, whereas
            // butCurrentToleranceSet_Click refreshes first.
            RefreshStringCurrentSettings();
        }
        /// <summary>
        /// Sends the current-check flag for one of eight strings, 1A to 2D, as a float 1.0 or 0.0
        /// under command 118. IDs are 0x40..0x43 for 1A..1D and 0x45..0x48 for 2A..2D. A sender
        /// that matches none keeps 0x40.
        /// </summary>
        private void switchCurrentCheck_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            NationalInstruments.UI.WindowsForms.Switch swt = (NationalInstruments.UI.WindowsForms.Switch)sender;
            byte SetValueID = 0x40;
            {
                // display the current tolerance and set button, and find the right ID value for the selected string
                if (swt == switchCurrentCheck_1A)
                {
                    SetValueID = 0x40;
                    // The tolerance box, its label and the Set button follow the switch state
                    // before anything is sent, so they change even when the send later fails.
                    textCurrentTolerance_1A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_1A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but1A_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_1B)
                {
                    SetValueID = 0x41;
                    textCurrentTolerance_1B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_1B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but1B_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_1C)
                {
                    SetValueID = 0x42;
                    textCurrentTolerance_1C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_1C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but1C_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_1D)
                {
                    SetValueID = 0x43;
                    textCurrentTolerance_1D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_1D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but1D_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_2A)
                {
                    SetValueID = 0x45;
                    textCurrentTolerance_2A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_2A.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but2A_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_2B)
                {
                    SetValueID = 0x46;
                    textCurrentTolerance_2B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_2B.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but2B_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_2C)
                {
                    SetValueID = 0x47;
                    textCurrentTolerance_2C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_2C.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but2C_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
                if (swt == switchCurrentCheck_2D)
                {
                    SetValueID = 0x48;
                    textCurrentTolerance_2D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    labelCurrentTolerance_2D.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                    but2D_Set.Visible = ((NationalInstruments.UI.WindowsForms.Boolean)swt).Value;
                }
            }
            // stop refreshing monitoring
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); }
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // -=-= Set current check -=-=
            AuroraComm.TX_DataBuffer[0] = 0x03;
            AuroraComm.TX_DataBuffer[1] = (byte)(SetValueID);
            float readvalue = 0.0f;
            {   // control on the state of the switch since now
                if (((NationalInstruments.UI.WindowsForms.Boolean)swt).Value == true) readvalue = 1.0f;
            }
            Byte[] _buffer = BitConverter.GetBytes(readvalue);
            // The BitConverter bytes are reversed so the float goes out high byte first. On a
            // little-endian host 1.0f is 0x3F800000, giving bytes 2..5 = 3F 80 00 00; 0.0f gives
            // four zeros.
            AuroraComm.TX_DataBuffer[2] = _buffer[3]; AuroraComm.TX_DataBuffer[3] = _buffer[2];
            AuroraComm.TX_DataBuffer[4] = _buffer[1]; AuroraComm.TX_DataBuffer[5] = _buffer[0];
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 118, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                || AuroraComm.RX_Buffer[0] != 0)
            {   // comm. or inner error - show the reason
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                // Error reporting matches switchStringCheck_Click: RS485 text for a send failure,
                // CAN text for reply code 0x38, and no message for other codes.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (AuroraComm.RX_Buffer[0] == 0x38) MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                MainForm.Enabled = true;
                return;
            }
            // No settings refresh follows this write, unlike the other setters.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Writes a group current tolerance typed into one of four boxes, G1 to G4. Byte 0 is 0x36
        /// plus the button's ID, so G1 sends 0x9C and G4 sends 0x9F, with byte 1 zero. The user is
        /// asked to confirm only after the monitoring thread has stopped; answering No re-enables
        /// MainForm and sends nothing.
        /// </summary>
        private void butCurrentToleranceSet_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            Button but = (Button)sender;
            TextBox tb = null;
            byte SetValueID = 0x00;
            {
                if (but == butG1_Set) { SetValueID = 0x66; tb = textCurrentTolerance_G1; }
                if (but == butG2_Set) { SetValueID = 0x67; tb = textCurrentTolerance_G2; }
                if (but == butG3_Set) { SetValueID = 0x68; tb = textCurrentTolerance_G3; }
                if (but == butG4_Set) { SetValueID = 0x69; tb = textCurrentTolerance_G4; }
            }
            // stop refreshing monitoring
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); }
            }
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // -=-= Set current check -=-=
            AuroraComm.TX_DataBuffer[0] = (byte)(0x36 + SetValueID);
            AuroraComm.TX_DataBuffer[1] = 0x00;
            // The text is parsed with the current culture and sent as a 4-byte float, high byte
            // first: 2.5 is 0x40200000, so bytes 2..5 = 40 20 00 00.
            float readvalue = Convert.ToSingle(tb.Text);
            Byte[] _buffer = BitConverter.GetBytes(readvalue);
            AuroraComm.TX_DataBuffer[2] = _buffer[3]; AuroraComm.TX_DataBuffer[3] = _buffer[2];
            AuroraComm.TX_DataBuffer[4] = _buffer[1]; AuroraComm.TX_DataBuffer[5] = _buffer[0];
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                || AuroraComm.RX_Buffer[0] != 0)
            {   // comm. or inner error - show the reason
                // Any failure gets one generic message. There is no early return, so service mode
                // is left and the settings are reloaded whether or not the write succeeded.
                MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RefreshStringCurrentSettings();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Writes a typed weight for one of 16 strings. StringID runs from 0 for 1A to 15 for 4D in
        /// row order, and byte 0 becomes 0xA3 plus that ID, so 3C (ID 10) sends 0xAD. That is the
        /// same ID switchStringCheck_Click uses for the string, here carrying a number instead of 0
        /// or 1.
        /// </summary>
        private void butCurrentWeightSet_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            Button but = (Button)sender;
            TextBox tb = null;
            byte StringID = 0x00;
            {
                if (but == but1A_Weight_Set) { StringID = 0; tb = textCurrentWeight_1A; }
                if (but == but1B_Weight_Set) { StringID = 1; tb = textCurrentWeight_1B; }
                if (but == but1C_Weight_Set) { StringID = 2; tb = textCurrentWeight_1C; }
                if (but == but1D_Weight_Set) { StringID = 3; tb = textCurrentWeight_1D; }
                if (but == but2A_Weight_Set) { StringID = 4; tb = textCurrentWeight_2A; }
                if (but == but2B_Weight_Set) { StringID = 5; tb = textCurrentWeight_2B; }
                if (but == but2C_Weight_Set) { StringID = 6; tb = textCurrentWeight_2C; }
                if (but == but2D_Weight_Set) { StringID = 7; tb = textCurrentWeight_2D; }
                if (but == but3A_Weight_Set) { StringID = 8; tb = textCurrentWeight_3A; }
                if (but == but3B_Weight_Set) { StringID = 9; tb = textCurrentWeight_3B; }
                if (but == but3C_Weight_Set) { StringID = 10; tb = textCurrentWeight_3C; }
                if (but == but3D_Weight_Set) { StringID = 11; tb = textCurrentWeight_3D; }
                if (but == but4A_Weight_Set) { StringID = 12; tb = textCurrentWeight_4A; }
                if (but == but4B_Weight_Set) { StringID = 13; tb = textCurrentWeight_4B; }
                if (but == but4C_Weight_Set) { StringID = 14; tb = textCurrentWeight_4C; }
                if (but == but4D_Weight_Set) { StringID = 15; tb = textCurrentWeight_4D; }
            }
            // stop refreshing monitoring
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); }
            }
            // Confirmation is asked after the monitoring thread has stopped and before service
            // mode is entered, so a No answer leaves the unit untouched.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // -=-= send command =-=-
            AuroraComm.TX_DataBuffer[0] = (byte)(0xA3 + StringID);
            AuroraComm.TX_DataBuffer[1] = 0x65;
            // The weight text must parse as a 16-bit signed integer, else nothing is sent. Only the
            // low two bytes are sent, at positions 4..5, high byte first.
            Int16 readvalue;
            if (!Int16.TryParse(tb.Text, out readvalue))
            {
                // Service mode is already on at this point, so the parse-failure path must switch
                // it off before returning.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }
            // Text "300" is 0x012C, so bytes 2..5 become 00 00 01 2C; "-1" is 0xFFFF and gives 00
            // 00 FF FF.
            Byte[] _buffer = BitConverter.GetBytes(readvalue);
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0x00;
            AuroraComm.TX_DataBuffer[4] = _buffer[1];
            AuroraComm.TX_DataBuffer[5] = _buffer[0];
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                || AuroraComm.RX_Buffer[0] != 0)
            {   // comm. or inner error - show the reason
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else if (AuroraComm.RX_Buffer[0] == 0x38) MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            MainForm.Enabled = true;
            // Only the success path reloads the string settings, and it does so after re-enabling
            // MainForm.
            RefreshStringCurrentSettings();
        }

        /// <summary>
        /// Pressing Enter reformats the box to three decimals, and other keys pass through
        /// unchanged. "1.23456" becomes "1.235"; text that does not parse, including an empty box,
        /// becomes "0.000".
        /// </summary>
        private void textFloat3_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    float val = Convert.ToSingle(tb.Text);
                    tb.Text = val.ToString("0.000");
                }
                catch
                {
                    tb.Text = "0.000";
                }
            }
        }
        /// <summary>
        /// Applies the same reformatting as textFloat3_KeyPress when focus leaves the box, so a
        /// value is normalised even if Enter was never pressed.
        /// </summary>
        private void textFloat3_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                float val = Convert.ToSingle(tb.Text);
                tb.Text = val.ToString("0.000");
            }
            catch
            {
                tb.Text = "0.000";
            }
        }
        /// <summary>
        /// Rounds the entry to a whole number on Enter. At the LITE and INSTALLER access levels a
        /// negative value is replaced by 1, not by 0 or its absolute value, so "-5" becomes "1";
        /// other levels keep "-5". Unparsable text becomes "0".
        /// </summary>
        private void textFloat0_USER_LIMITED_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    float val = Convert.ToSingle(tb.Text);
                    // Only LITE and INSTALLER are limited; any other
                    // AccessLevel.UnitWorkspace_AccessLevel value falls through the switch with
                    // the number untouched.
                    switch ((Int32)AccessLevel.UnitWorkspace_AccessLevel)
                    {
                        case (Int32)AccessLevel.AccessLevel_Type.LITE:
                        case (Int32)AccessLevel.AccessLevel_Type.INSTALLER:
                            if (val < 0) val = 1;
                            break;
                    }

                    tb.Text = val.ToString("0");
                }
                catch
                {
                    tb.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of textFloat0_USER_LIMITED_KeyPress with the same access-level rule,
        /// so the limit applies whether the user presses Enter or moves away.
        /// </summary>
        private void textFloat0_USER_LIMITED_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                float val = Convert.ToSingle(tb.Text);
                switch ((Int32)AccessLevel.UnitWorkspace_AccessLevel)
                {
                    case (Int32)AccessLevel.AccessLevel_Type.LITE:
                    case (Int32)AccessLevel.AccessLevel_Type.INSTALLER:
                        if (val < 0) val = 1;
                        break;
                }

                tb.Text = val.ToString("0");
            }
            catch
            {
                tb.Text = "0";
            }
        }
        /// <summary>
        /// Three-decimal version of the limited handler. At LITE or INSTALLER level "-2.5" becomes
        /// "1.000"; otherwise it shows as "-2.500". Bad text gives "0.000".
        /// </summary>
        private void textFloat3_USER_LIMITED_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    float val = Convert.ToSingle(tb.Text);
                    switch ((Int32)AccessLevel.UnitWorkspace_AccessLevel)
                    {
                        case (Int32)AccessLevel.AccessLevel_Type.LITE:
                        case (Int32)AccessLevel.AccessLevel_Type.INSTALLER:
                            if (val < 0) val = 1;
                            break;
                    }

                    tb.Text = val.ToString("0.000");
                }
                catch
                {
                    tb.Text = "0.000";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of textFloat3_USER_LIMITED_KeyPress, with the same rule and format.
        /// </summary>
        private void textFloat3_USER_LIMITED_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                float val = Convert.ToSingle(tb.Text);
                switch ((Int32)AccessLevel.UnitWorkspace_AccessLevel)
                {
                    case (Int32)AccessLevel.AccessLevel_Type.LITE:
                    case (Int32)AccessLevel.AccessLevel_Type.INSTALLER:
                        if (val < 0) val = 1;
                        break;
                }

                tb.Text = val.ToString("0.000");
            }
            catch
            {
                tb.Text = "0.000";
            }
        }
        /// <summary>
        /// Enter rounds the box to a whole number with no access-level limit: "2.6" becomes "3",
        /// and unparsable text becomes "0".
        /// </summary>
        private void textFloat0_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    float val = Convert.ToSingle(tb.Text);
                    tb.Text = val.ToString("0");
                }
                catch
                {
                    tb.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of textFloat0_KeyPress, with identical formatting.
        /// </summary>
        private void textFloat0_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                float val = Convert.ToSingle(tb.Text);
                tb.Text = val.ToString("0");
            }
            catch
            {
                tb.Text = "0";
            }
        }
    }
}
