/*
 * Polls one selected unit over a serial link and shows the answers on a monitoring workspace. A
 * timer starts a background thread on each tick, and that thread reads either status flags, shown
 * as coloured LED images, or measurement values for the gridMeasures rows, depending on which tab
 * is selected. Buttons read and write the gridPars float parameters one row at a time, and
 * switches write a 0 or 1 value to a per-string variable; both writing paths turn the unit's
 * service mode on around the write. Every exchange shares AuroraComm.TX_DataBuffer and RX_Buffer,
 * so each handler first pumps messages until the refresh thread has stopped. Floats travel as 4
 * bytes in big-endian order, starting at buffer offset 2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Partner_FuseControl : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Runs only while the control has a parent. On each tick it creates a new thread bound to
        /// the refresher for the selected tab and stores it in RefreshMonitoring_Thread. The button
        /// and switch handlers wait on that same field before they touch the shared buffers.
        /// </summary>
        private void timerMonitoring_Tick(object sender, System.EventArgs e)
        {
            if (this.Parent != null)
            {
                if (tabMain.SelectedTab == tabStates)
                {
                    RefreshMonitoring_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RefreshMonitoring_States));
                }
                if (tabMain.SelectedTab == tabMeasures)
                {
                    RefreshMonitoring_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.RefreshMonitoring_Measures));

                }

                // Sets en-US on the worker so that the value text it formats uses a dot as the
                // decimal separator, whatever the UI culture is.
                RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                RefreshMonitoring_Thread.Start();
            }

        }

        /// <summary>
        /// Reads every parameter row in order. Each request carries sub-command 0x03 and the row
        /// index, goes out as message 0x075, and must come back with COMM_OK and a zero status byte
        /// at RX_Buffer[0]. The first failure hides the wait panel and stops the loop, so the rows
        /// after it keep their old text.
        /// </summary>
        private void butReadVARS_Click(object sender, System.EventArgs e)
        {
            // Pumps UI messages until the background refresh has reached Stopped. This keeps its
            // exchange from overwriting TX_DataBuffer or RX_Buffer while this handler is using
            // them.
            if (RefreshMonitoring_Thread != null) while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

            // The progress range is 0 to the row count, and SetProgressBar is fed the current row
            // index.
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Reading parameters...");

            for (int k = 0; k < gridPars.Rows.Count; k++)
            {
                AuroraLog.WaitForm.SetProgressBar(k);

                Application.DoEvents();

                AuroraComm.TX_DataBuffer[0] = 0x03;
                // The row index is the parameter number and is cast to a byte, so a row index of
                // 256 or more wraps around; for example, row 256 sends 0.
                AuroraComm.TX_DataBuffer[1] = (byte)k;
                
                // A failure is either a transport result other than COMM_OK or a nonzero status
                // byte in the reply.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x075, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    AuroraLog.WaitForm.Hide();

                    // A nonzero CommResult reports an RS485 error. Otherwise status 0x38 reports a
                    // CAN intercom error, and any other nonzero status returns without a message.
                    if (AuroraComm.CommResult != 0)
                    {
                        MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    return;
                }

                // Decodes reply bytes 2 to 5 as a big-endian float and shows it with three
                // decimals, so 1.5 appears as "1.500". That text is formatted in the UI thread's
                // culture.
                float param = (float)RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                gridPars.Rows[k].Cells[1].Value = param.ToString("0.000");
            }

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Writes the grid values back to the unit with message 0x076. Service mode is switched on
        /// before the loop and switched off again on every exit: after a failed row and after the
        /// last row.
        /// </summary>
        private void butWriteVARS_Click(object sender, System.EventArgs e)
        {
            if (RefreshMonitoring_Thread != null) while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Writing parameters...");

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int k = 0; k < gridPars.Rows.Count; k++)
            {
                // With checkWriteMarked cleared, every row is sent. With it checked, only rows
                // whose value cell has a red background are sent. The progress bar moves only for
                // rows that are sent.
                if (checkWriteMarked.Checked == false || gridPars.Rows[k].Cells[1].Style.BackColor == Color.Red)
                { 
                    AuroraLog.WaitForm.SetProgressBar(k);

                    Application.DoEvents();

                    AuroraComm.TX_DataBuffer[0] = 0x03;
                    AuroraComm.TX_DataBuffer[1] = (byte)k;

                    // Parses the cell text in the current culture. gridPars_CellEndEdit keeps that
                    // text in a form this parse accepts.
                    float param = Convert.ToSingle((string)gridPars.Rows[k].Cells[1].Value);
                    // BitConverter returns the bytes in host order. On a little-endian host, b[3]
                    // is the most significant byte, so the reversed copy below gives the
                    // big-endian layout that the read path decodes. For example, 1.0f is
                    // 0x3F800000 and goes out as 3F 80 00 00.
                    byte[] b = BitConverter.GetBytes(param);
                    AuroraComm.TX_DataBuffer[2] = b[3]; //param bytes are in inverse format
                    AuroraComm.TX_DataBuffer[3] = b[2];
                    AuroraComm.TX_DataBuffer[4] = b[1];
                    AuroraComm.TX_DataBuffer[5] = b[0];

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x076, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        // Leaves service mode before the error is shown, so a failed write does
                        // not leave the unit in that mode.
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                        AuroraLog.WaitForm.Hide();

                        if (AuroraComm.CommResult != 0)
                        {
                            MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        if (AuroraComm.RX_Buffer[0] == 0x38)
                        {
                            MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        return;
                    }
                }
            }

            // Success path: leaves service mode once, after all selected rows have been written.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Runs on the refresh thread. It makes two 0x074 reads with sub-command 0x02 0x02: address
        /// 0 fills data[0..3] from reply bytes 2 to 5, and address 4 fills data[4..5] from reply
        /// bytes 2 to 3. If either read fails, the method returns before any LED changes, so the
        /// previous images stay on screen.
        /// </summary>
        private void RefreshMonitoring_States()
        {
            byte[] data = new byte[6];

            AuroraComm.TX_DataBuffer[0] = 0x02;
            AuroraComm.TX_DataBuffer[1] = 0x02;
            
            int data_addr = 0x0000;
            // The 16-bit address goes out high byte first: byte 2 is the high byte and byte 3 is
            // the low byte, so 0x0004 is sent as 00 04.
            AuroraComm.TX_DataBuffer[3] = (byte)data_addr;
            AuroraComm.TX_DataBuffer[2] = (byte)(data_addr >> 8);

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x074, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return;
            }

            for (int k = 0; k < 4; k++)
            {
                data[k] = AuroraComm.RX_Buffer[k + 2];
            }


            AuroraComm.TX_DataBuffer[0] = 0x02;
            AuroraComm.TX_DataBuffer[1] = 0x02;

            data_addr = 0x0004;
            AuroraComm.TX_DataBuffer[3] = (byte)data_addr;
            AuroraComm.TX_DataBuffer[2] = (byte)(data_addr >> 8);

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x074, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                return;
            }

            for (int k = 0; k < 2; k++)
            {
                data[k+4] = AuroraComm.RX_Buffer[k + 2];
            }

            // data[0] holds the summary flags. Bits 0x01, 0x02, 0x04, 0x08 and 0x80 turn their LED
            // red, and bit 0x10 turns the calibration LED yellow. A clear bit shows green, and
            // bits 0x20 and 0x40 are not shown.
            if ((data[0] & 0x01) != 0)
                ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            else
                ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if ((data[0] & 0x02) != 0)
                ledState_OV.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            else
                ledState_OV.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if ((data[0] & 0x04) != 0)
                ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            else
                ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if ((data[0] & 0x08) != 0)
                ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            else
                ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if ((data[0] & 0x10) != 0)
                ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_y;
            else
                ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if ((data[0] & 0x80) != 0)
                ledState_Autotest.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            else
                ledState_Autotest.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;


            // For each string LED, a disabled control is shown blue whatever the flags say.
            // data[1] maps bit 0x01 to 2C, then 2B, 2A, 1E, 1D, 1C and 1B in turn, up to bit 0x80
            // for 1A.
            if (ledState_String_2C.Enabled == false)
                ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x01) != 0)
                    ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_2B.Enabled == false)
                ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x02) != 0)
                    ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_2A.Enabled == false)
                ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x04) != 0)
                    ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;


            if (ledState_String_1E.Enabled == false)
                ledState_String_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x08) != 0)
                    ledState_String_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_1D.Enabled == false)
                ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x10) != 0)
                    ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_1C.Enabled == false)
                ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x20) != 0)
                    ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_1B.Enabled == false)
                ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x40) != 0)
                    ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_1A.Enabled == false)
                ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[1] & 0x80) != 0)
                    ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;




            // The 2E and 2D string flags come from data[2], bits 0x40 and 0x80, not from data[1].
            if (ledState_String_2E.Enabled == false)
                ledState_String_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[2] & 0x40) != 0)
                    ledState_String_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_String_2D.Enabled == false)
                ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[2] & 0x80) != 0)
                    ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;



            // A current LED shows blue if either it or the matching string LED is disabled.
            // data[3] uses the same bit-to-string order as data[1], from 0x01 for 2C to 0x80 for
            // 1A.
            if (ledState_Current_2C.Enabled == false || ledState_String_2C.Enabled == false)
                ledState_Current_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x01) != 0)
                    ledState_Current_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_2B.Enabled == false || ledState_String_2B.Enabled == false)
                ledState_Current_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x02) != 0)
                    ledState_Current_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_2A.Enabled == false || ledState_String_2A.Enabled == false)
                ledState_Current_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x04) != 0)
                    ledState_Current_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;


            if (ledState_Current_1E.Enabled == false || ledState_String_1E.Enabled == false)
                ledState_Current_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x08) != 0)
                    ledState_Current_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_1D.Enabled == false || ledState_String_1D.Enabled == false)
                ledState_Current_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x10) != 0)
                    ledState_Current_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_1C.Enabled == false || ledState_String_1C.Enabled == false)
                ledState_Current_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x20) != 0)
                    ledState_Current_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_1B.Enabled == false || ledState_String_1B.Enabled == false)
                ledState_Current_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x40) != 0)
                    ledState_Current_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_1A.Enabled == false || ledState_String_1A.Enabled == false)
                ledState_Current_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[3] & 0x80) != 0)
                    ledState_Current_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;





            // The 2E and 2D current flags come from data[4], bits 0x40 and 0x80, mirroring the
            // layout of data[2].
            if (ledState_Current_2E.Enabled == false || ledState_String_2E.Enabled == false)
                ledState_Current_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[4] & 0x40) != 0)
                    ledState_Current_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;

            if (ledState_Current_2D.Enabled == false || ledState_String_2D.Enabled == false)
                ledState_Current_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            else
                if ((data[4] & 0x80) != 0)
                    ledState_Current_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
                else
                    ledState_Current_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
        }


        /// <summary>
        /// Reads one float per gridMeasures row with message 0x074 and sub-command 0x02 0x03. The
        /// address is four times the row index, so row 3 reads address 12, sent as 00 0C. The first
        /// failure ends the pass, and later rows keep their previous values.
        /// </summary>
        private void RefreshMonitoring_Measures()
        {
            int data_addr;
            float data;

            for (int k = 0; k < gridMeasures.Rows.Count; k++)
            {
                AuroraComm.TX_DataBuffer[0] = 0x02;
                AuroraComm.TX_DataBuffer[1] = 0x03;

                data_addr = k * 4;
                AuroraComm.TX_DataBuffer[3] = (byte)data_addr;
                AuroraComm.TX_DataBuffer[2] = (byte)(data_addr >> 8);

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x074, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    return;
                }

                // The reply float sits big-endian at offset 2. It is written with one decimal,
                // using the en-US culture that the tick handler sets on this thread.
                data = (float)RenviLin.Aurora.AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                gridMeasures.Rows[k].Cells[2].Value = data.ToString("0.0");


            }
        }

        /// <summary>
        /// Normalises a typed parameter to three decimals so write-back parses the same text. Input
        /// that cannot be parsed resets the cell to "0.000" instead of being stored.
        /// </summary>
        private void gridPars_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 1 holds editable values; edits in other columns are left as they are.
            if (e.ColumnIndex == 1)
            {
               try
               {
                    // A null cell converts to 0, so an emptied cell becomes "0.000" through the
                    // normal path. Text that does not parse, or a non-string value, falls into the
                    // catch.
                    float value = Convert.ToSingle((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                    gridPars.Rows[e.RowIndex].Cells[1].Value = value.ToString("0.000");
               }
               catch
               {
                    gridPars.CancelEdit();
                    gridPars.Rows[e.RowIndex].Cells[1].Value = "0.000";
               }
            }
        }

        /// <summary>
        /// Stops polling and the monitoring bar whenever the control is moved to another parent. A
        /// refresh thread that has already started is not waited for here.
        /// </summary>
        private void Workspace_Partner_FuseControl_ParentChanged(object sender, EventArgs e)
        {
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            timerMonitoring.Enabled = false;
        }

        /// <summary>
        /// Stops polling in the same way when focus leaves the workspace.
        /// </summary>
        private void Workspace_Partner_FuseControl_Leave(object sender, EventArgs e)
        {
            timerMonitoring.Stop();
            MonitoringBar.Stop();
            timerMonitoring.Enabled = false;
        }

        /// <summary>
        /// Writes one string-check variable, then updates that string's weight text and panel
        /// visibility. The sender picks the variable address: 44 for 1A, rising in order to 53 for
        /// 2E. A sender that matches none of the switches keeps the default of 44. The value sent
        /// is 1 when the switch is on and 0 when it is off.
        /// </summary>
        private void switchStringCheck_Click(object sender, EventArgs e)
        {
            // Disables the main form for the whole exchange so that no other input can start while
            // it runs. Both the failure path and the success path enable it again.
            MainForm.Enabled = false;

            NationalInstruments.UI.WindowsForms.Switch switchStringCheck = (NationalInstruments.UI.WindowsForms.Switch)sender;

            byte var_address = 44;
            if (switchStringCheck == switchStringCheck_1A) var_address = 44;
            if (switchStringCheck == switchStringCheck_1B) var_address = 45;
            if (switchStringCheck == switchStringCheck_1C) var_address = 46;
            if (switchStringCheck == switchStringCheck_1D) var_address = 47;
            if (switchStringCheck == switchStringCheck_1E) var_address = 48;
            if (switchStringCheck == switchStringCheck_2A) var_address = 49;
            if (switchStringCheck == switchStringCheck_2B) var_address = 50;
            if (switchStringCheck == switchStringCheck_2C) var_address = 51;
            if (switchStringCheck == switchStringCheck_2D) var_address = 52;
            if (switchStringCheck == switchStringCheck_2E) var_address = 53;


            // Waits for the refresh thread to stop before the shared buffers are reused, as the
            // button handlers do.
            if (RefreshMonitoring_Thread != null) while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 0x03;
            AuroraComm.TX_DataBuffer[1] = var_address;

            float param = 0;
            if (switchStringCheck.Value == true) param = 1;
            // Uses the same byte reversal as butWriteVARS_Click, so the float goes out high byte
            // first at buffer offsets 2 to 5.
            byte[] b = BitConverter.GetBytes(param);
            AuroraComm.TX_DataBuffer[5] = b[0];
            AuroraComm.TX_DataBuffer[4] = b[1];
            AuroraComm.TX_DataBuffer[3] = b[2];
            AuroraComm.TX_DataBuffer[2] = b[3];

            // On failure, the switch keeps its new position, but the weight text and panel are not
            // updated.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x076, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                // The RS485 check takes precedence, and the CAN message appears only when the
                // transport succeeded but the status byte is 0x38.
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // param can only be 0 or 1 here, so the weight text becomes "0.000" or "1.000".
            if (switchStringCheck == switchStringCheck_1A) this.textCurrentWeight_1A.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_1B) this.textCurrentWeight_1B.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_1C) this.textCurrentWeight_1C.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_1D) this.textCurrentWeight_1D.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_1E) this.textCurrentWeight_1E.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_2A) this.textCurrentWeight_2A.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_2B) this.textCurrentWeight_2B.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_2C) this.textCurrentWeight_2C.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_2D) this.textCurrentWeight_2D.Text = param.ToString("0.000");
            if (switchStringCheck == switchStringCheck_2E) this.textCurrentWeight_2E.Text = param.ToString("0.000");

            // The matching panel is shown only while its switch is on.
            if (switchStringCheck == switchStringCheck_1A) this.panel1A.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_1B) this.panel1B.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_1C) this.panel1C.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_1D) this.panel1D.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_1E) this.panel1E.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_2A) this.panel2A.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_2B) this.panel2B.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_2C) this.panel2C.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_2D) this.panel2D.Visible = switchStringCheck.Value;
            if (switchStringCheck == switchStringCheck_2E) this.panel2E.Visible = switchStringCheck.Value;

            MainForm.Enabled = true;
        }
	}
}
