/*
 * Reads the temperature-derating limits from the selected unit over the serial link and draws them
 * as two piecewise-linear curves with cursor markers. It also normalizes what users type into
 * numeric text boxes. A timer alternates between this limit read and a value refresh, running the
 * limit read on one tick in four. The box handlers come in pairs: the KeyPress one acts only when
 * Enter is pressed and the Leave one whenever focus leaves, and each parses the text, clamps or
 * checks it, then writes it back in a fixed format, or writes a fallback value when parsing
 * throws. A tab handler keeps the debug view on the autotest page while a test runs.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.UI;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied
    {
        #region Temperatute Deratinng Control

        /// <summary>
        /// Builds the range curve from five points and the power curve from four, filling X
        /// positions and range levels from seven chained device reads; only when all of them
        /// succeed does it plot both curves and return early, so any failed read falls through to
        /// hiding the plots and cursors at the end.
        /// </summary>
        private void RefreshTemperatureDeratingLimitsOnGraphs()
        {
            // Range curve points are (0, Y0), (THR_1, Y0), (THR_2, Y1), (THR_3, Y1), (axis max,
            // Y1): flat, then a slope between THR_1 and THR_2, then flat. Example: reads of 40,
            // 45, 50, 95 and 85 with an axis maximum of 100 plot (0,95), (40,95), (45,85),
            // (50,85), (100,85).
            double[] Xtdr = new double[5];
            // Power curve points are (0,100), (start,100), (start+span,0), (axis max,0), and its Y
            // values are never changed by the reads. Example: start 60 and span 20 draw a drop
            // from 100 at X 60 to 0 at X 80.
            double[] Xtdp = new double[4];
            double[] Ytdr = new double[5];
            double[] Ytdp = new double[4];

            Xtdr[0] = 0;
            // The last X point takes the right edge of the current axis, so the flat tail spans
            // whatever range the graph shows when this runs.
            Xtdr[4] = (double)graphTemperatureDerating_Range.Graph.XAxes[0].Range.Maximum;
            // These starting Y levels are replaced by the reads with sub-indices 0x07 and 0x08
            // before anything is plotted.
            Ytdr[0] = 95;
            Ytdr[1] = 95;
            Ytdr[2] = 85;
            Ytdr[3] = 85;
            Ytdr[4] = 85;
            Xtdp[0] = 0;
            Xtdp[3] = (double)graphTemperatureDerating_Power.Graph.XAxes[0].Range.Maximum;
            Ytdp[0] = 100;
            Ytdp[1] = 100;
            Ytdp[2] = 0;
            Ytdp[3] = 0;

            // Each request puts 0x04 and a sub-index in the first two transmit bytes and sends
            // them with code 83 to the address of the selected unit. A reply counts only if the
            // send returns COMM_OK and the first received byte is 0x00; the value is then a 4-byte
            // big-endian float starting at receive offset 2.
            AuroraComm.TX_DataBuffer[0] = 0x04;
            AuroraComm.TX_DataBuffer[1] = 0x03;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    Xtdr[1] = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    // The read-back box shows the threshold rounded to one decimal.
                    textVin_THR_1_Read.Text = Xtdr[1].ToString("0.0");
                    AuroraComm.TX_DataBuffer[0] = 0x04;
                    AuroraComm.TX_DataBuffer[1] = 0x04;
                    // Each read runs only inside the success branch of the one before it, so the
                    // order is always 0x03, 0x04, 0x05, 0x06, 0x02, 0x07, 0x08, and the first
                    // failure stops the chain.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                        if (AuroraComm.RX_Buffer[0] == 0x00)
                        {
                            Xtdr[2] = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                            // Read-back boxes are written as each value arrives, so if a later
                            // read fails the earlier boxes keep their new text while both graphs
                            // are hidden.
                            textVin_THR_2_Read.Text = Xtdr[2].ToString("0.0");
                            AuroraComm.TX_DataBuffer[0] = 0x04;
                            AuroraComm.TX_DataBuffer[1] = 0x05;
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                if (AuroraComm.RX_Buffer[0] == 0x00)
                                {
                                    Xtdr[3] = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                    textVin_THR_3_Read.Text = Xtdr[3].ToString("0.0");
                                    AuroraComm.TX_DataBuffer[0] = 0x04;
                                    AuroraComm.TX_DataBuffer[1] = 0x06;
                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                        if (AuroraComm.RX_Buffer[0] == 0x00)
                                        {
                                            // Sub-index 0x06 gives the X where the power curve
                                            // starts to fall; no text box is written for it here.
                                            Xtdp[1] = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);

                                            AuroraComm.TX_DataBuffer[0] = 0x04;
                                            AuroraComm.TX_DataBuffer[1] = 0x02;
                                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                                if (AuroraComm.RX_Buffer[0] == 0x00)
                                                {
                                                    // The 0x02 value is added to the start point to get
                                                    // the X where power reaches zero, while its text box
                                                    // shows the value by itself, not the sum.
                                                    Xtdp[2] = Xtdp[1] + AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                                    textTempDerating_Range_Amp_Read.Text = (AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2)).ToString("0.0");

                                                    AuroraComm.TX_DataBuffer[0] = 0x04;
                                                    AuroraComm.TX_DataBuffer[1] = 0x07;
                                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                                        if (AuroraComm.RX_Buffer[0] == 0x00)
                                                        {
                                                            // Sub-index 0x07 sets the level of the first two
                                                            // range points and 0x08 the level of the last three.
                                                            Ytdr[0] = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                                            Ytdr[1] = Ytdr[0];

                                                            AuroraComm.TX_DataBuffer[0] = 0x04;
                                                            AuroraComm.TX_DataBuffer[1] = 0x08;
                                                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK)
                                                                if (AuroraComm.RX_Buffer[0] == 0x00)
                                                                {
                                                                    Ytdr[2] = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                                                    Ytdr[3] = Ytdr[2];
                                                                    Ytdr[4] = Ytdr[2];


                                                                    // The plot is made visible again here because an
                                                                    // earlier failed refresh may have hidden it.
                                                                    graphTemperatureDerating_Range.Graph.Plots[0].PlotXY(Xtdr, Ytdr);
                                                                    graphTemperatureDerating_Range.Graph.Plots[0].Visible = true;

                                                                    // Cursors 1 to 3 mark the three threshold points of
                                                                    // the range curve; cursor 0 is not touched by this
                                                                    // method.
                                                                    graphTemperatureDerating_Range.Graph.Cursors[1].XPosition = Xtdr[1];
                                                                    graphTemperatureDerating_Range.Graph.Cursors[1].YPosition = Ytdr[1];
                                                                    graphTemperatureDerating_Range.Graph.Cursors[1].Visible = true;
                                                                    graphTemperatureDerating_Range.Graph.Cursors[2].XPosition = Xtdr[2];
                                                                    graphTemperatureDerating_Range.Graph.Cursors[2].YPosition = Ytdr[2];
                                                                    graphTemperatureDerating_Range.Graph.Cursors[2].Visible = true;
                                                                    graphTemperatureDerating_Range.Graph.Cursors[3].XPosition = Xtdr[3];
                                                                    graphTemperatureDerating_Range.Graph.Cursors[3].YPosition = Ytdr[3];
                                                                    graphTemperatureDerating_Range.Graph.Cursors[3].Visible = true;


                                                                    // The power curve gets cursors 1 and 2 on its start
                                                                    // point and its zero point.
                                                                    graphTemperatureDerating_Power.Graph.Plots[0].PlotXY(Xtdp, Ytdp);
                                                                    graphTemperatureDerating_Power.Graph.Plots[0].Visible = true;

                                                                    graphTemperatureDerating_Power.Graph.Cursors[1].XPosition = Xtdp[1];
                                                                    graphTemperatureDerating_Power.Graph.Cursors[1].YPosition = Ytdp[1];
                                                                    graphTemperatureDerating_Power.Graph.Cursors[1].Visible = true;
                                                                    graphTemperatureDerating_Power.Graph.Cursors[2].XPosition = Xtdp[2];
                                                                    graphTemperatureDerating_Power.Graph.Cursors[2].YPosition = Ytdp[2];
                                                                    graphTemperatureDerating_Power.Graph.Cursors[2].Visible = true;

                                                                    return;
                                                                }
                                                        }
                                                }
                                        }
                                }
                        }
                }

            // Reached when any send or reply check failed; hiding the plots and cursors keeps
            // partially read limits off the graphs.
            graphTemperatureDerating_Range.Graph.Plots[0].Visible = false;
            graphTemperatureDerating_Range.Graph.Cursors[1].Visible = false;
            graphTemperatureDerating_Range.Graph.Cursors[2].Visible = false;
            graphTemperatureDerating_Range.Graph.Cursors[3].Visible = false;

            graphTemperatureDerating_Power.Graph.Plots[0].Visible = false;
            graphTemperatureDerating_Power.Graph.Cursors[1].Visible = false;
            graphTemperatureDerating_Power.Graph.Cursors[2].Visible = false;

            return;
        }
        private void timerTemperatureDeratingGraphs_Refresh_Tick(object sender, EventArgs e)
        {
            // The counter is compared before it is incremented, so from zero the ticks with old
            // values 0, 1 and 2 refresh the values and the tick with old value 3 reloads the
            // limits and resets it: one limit read per four ticks.
            if (TemperatureDeratingGraphs_Refresh_Times++ >= 3)
            {
                RefreshTemperatureDeratingLimitsOnGraphs();
                TemperatureDeratingGraphs_Refresh_Times = 0;
            }
            else
                RefreshTemperatureDeratingValuesOnGraphs();
        }
        #endregion

        //workaround to stop other tabs when Autotest running
        private void tabDebug_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While an autotest runs, any other selected main tab is undone by reselecting the
            // autotest page, and the page refresh is skipped.
            if (Autotest_Running && (tabDebug_Main.SelectedTab != tabDebug_Autotest))
            {
                tabDebug_Main.SelectedTab = tabDebug_Autotest;
            }
            else
            {
                // Refreshes the page shown once no autotest blocks the change.
                ActualPageRefresh();
            }
        }

        #region Controls func.
        /// <summary>
        /// Enter-key handler for unsigned 16-bit boxes that rewrites valid text in canonical form,
        /// for example "007" becomes "7".
        /// </summary>
        private void textUint16_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The cast expects the handler to be attached to TextBox controls; any other sender
            // throws InvalidCastException here, outside the try block.
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    UInt16 a = Convert.ToUInt16(t.Text);
                    t.Text = a.ToString();
                }
                catch
                {
                    // Empty, non-numeric, negative or too large input throws and becomes "0";
                    // "70000" is not clamped to 65535 but reset to zero.
                    t.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of the 16-bit handler, so text is normalized even when the user tabs
        /// away without pressing Enter.
        /// </summary>
        private void textUint16_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                UInt16 a = Convert.ToUInt16(t.Text);
                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Like the 16-bit handler but caps the value at 8191, so "9000" becomes "8191".
        /// </summary>
        private void textUint16_8191_Limited_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    UInt16 a = Convert.ToUInt16(t.Text);

                    // The cap applies only after parsing succeeds, so text beyond the 16-bit
                    // range, such as "70000", throws first and becomes "0" instead of 8191.
                    if (a > 8191) a = 8191;

                    t.Text = a.ToString();
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart with the same 8191 cap and zero fallback.
        /// </summary>
        private void textUint16_8191_Limited_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                UInt16 a = Convert.ToUInt16(t.Text);

                if (a > 8191) a = 8191;

                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Unsigned 32-bit version; text outside 0 to 4294967295 throws and becomes "0".
        /// </summary>
        private void textUint32_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    UInt32 a = Convert.ToUInt32(t.Text);
                    t.Text = a.ToString();
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of the 32-bit handler with the same zero fallback.
        /// </summary>
        private void textUint32_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                UInt32 a = Convert.ToUInt32(t.Text);
                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }

        }

        /// <summary>
        /// Checks a mode number on Enter, then sets which related boxes and groups can be edited
        /// for that mode.
        /// </summary>
        private void textByte_BDEW_MODE_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    byte a = Convert.ToByte(t.Text);

                    // Only modes 0, 1, 2, 3, 4, 7, 9 and 10 are accepted; any other byte shows a
                    // warning and is replaced by 0, which the second switch then handles as mode
                    // 0.
                    switch (a)
                    {
                        case 0:
                            break;
                        case 1:
                            break;
                        case 2:
                            break;
                        case 3:
                            break;
                        case 4:
                            break;
                        case 7:
                            break;
                        case 9:
                            break;
                        case 10:
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("Mode (" + a.ToString() + ") is not supported!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            a = 0;
                            break;
                    }

                    // A true flag disables its text box, as the checks below show, whereas the two
                    // group flags are assigned to Enabled directly.
                    bool toEnable_CosPhi_CosPhiVal = false;
                    bool toEnable_CosPhi_TanPhiVal = false;
                    bool toEnable_QP_GroupBox9 = false;
                    bool toEnable_CosPhiP_GroupBox10 = false;
                    // Resulting states: mode 0 disables both boxes; modes 1 and 4 enable only the
                    // cos phi box; modes 2, 3 and 7 enable only the tan phi box; mode 9 disables
                    // both boxes and enables group 9; mode 10 disables both and enables group 10.
                    // Both groups are disabled for every mode but 9 and 10.
                    switch (a)
                    {
                        case 0:
                            toEnable_CosPhi_CosPhiVal = true;
                            toEnable_CosPhi_TanPhiVal = true;
                            break;
                        case 1:     
                        case 4:
                            toEnable_CosPhi_CosPhiVal = false;
                            toEnable_CosPhi_TanPhiVal = true;
                            break;
                        case 2:
                        case 3:
                        case 5:
                        case 6:
                        case 7:
                        case 8:
                            toEnable_CosPhi_CosPhiVal = true;
                            toEnable_CosPhi_TanPhiVal = false;
                            break;
                        case 9:
                            toEnable_CosPhi_CosPhiVal = true;
                            toEnable_CosPhi_TanPhiVal = true;
                            toEnable_QP_GroupBox9 = true;
                            break;
                        case 10:
                            toEnable_CosPhi_CosPhiVal = true;
                            toEnable_CosPhi_TanPhiVal = true;
                            toEnable_CosPhiP_GroupBox10 = true;
                            break;
                        default:
                            toEnable_CosPhi_CosPhiVal = true;
                            toEnable_CosPhi_TanPhiVal = true;
                            break;
                    }

                    if (toEnable_CosPhi_CosPhiVal) textCosPhi_CosPhiVal.Enabled = false;
                    else textCosPhi_CosPhiVal.Enabled = true;
                    if (toEnable_CosPhi_TanPhiVal) textCosPhi_TanPhiVal.Enabled = false;
                    else textCosPhi_TanPhiVal.Enabled = true;
                    groupMODE_9.Enabled = toEnable_QP_GroupBox9;
                    groupMODE_10.Enabled = toEnable_CosPhiP_GroupBox10;

                    // Writing the value back, possibly reset to 0, shows which mode is in effect.
                    t.Text = a.ToString();
                }
                catch
                {
                    // Text that is not a byte, such as "300" or "abc", becomes "0" without the
                    // warning and without updating the enabled states, which stay as the last
                    // valid mode set them.
                    t.Text = "0";
                }
            }
        }
        /// <summary>
        /// Runs the same check and enablement on focus loss; after Enter has replaced an
        /// unsupported mode with 0, leaving the box parses 0 and does not warn again.
        /// </summary>
        private void textByte_BDEW_MODE_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                byte a = Convert.ToByte(t.Text);

                switch (a)
                {
                    case 0:
                        break;
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    case 4:
                        break;
                    case 7:
                        break;
                    case 9:
                        break;
                    case 10:
                        break;
                    default:
                        System.Windows.Forms.MessageBox.Show("Mode (" + a.ToString() + ") is not supported!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        a = 0;
                        break;
                }

                bool toEnable_CosPhi_CosPhiVal = false;
                bool toEnable_CosPhi_TanPhiVal = false;
                bool toEnable_QP_GroupBox9 = false;
                bool toEnable_CosPhiP_GroupBox10 = false;
                switch (a)
                {
                    case 0:
                        toEnable_CosPhi_CosPhiVal = true;
                        toEnable_CosPhi_TanPhiVal = true;
                        break;
                    case 1:
                    case 4:
                        toEnable_CosPhi_CosPhiVal = false;
                        toEnable_CosPhi_TanPhiVal = true;
                        break;
                    case 2:
                    case 3:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                        toEnable_CosPhi_CosPhiVal = true;
                        toEnable_CosPhi_TanPhiVal = false;
                        break;
                    case 9:
                        toEnable_CosPhi_CosPhiVal = true;
                        toEnable_CosPhi_TanPhiVal = true;
                        toEnable_QP_GroupBox9 = true;
                        break;
                    case 10:
                        toEnable_CosPhi_CosPhiVal = true;
                        toEnable_CosPhi_TanPhiVal = true;
                        toEnable_CosPhiP_GroupBox10 = true;
                        break;
                    default:
                        toEnable_CosPhi_CosPhiVal = true;
                        toEnable_CosPhi_TanPhiVal = true;
                        break;
                }

                if (toEnable_CosPhi_CosPhiVal) textCosPhi_CosPhiVal.Enabled = false;
                else textCosPhi_CosPhiVal.Enabled = true;
                if (toEnable_CosPhi_TanPhiVal) textCosPhi_TanPhiVal.Enabled = false;
                else textCosPhi_TanPhiVal.Enabled = true;
                groupMODE_9.Enabled = toEnable_QP_GroupBox9;
                groupMODE_10.Enabled = toEnable_CosPhiP_GroupBox10;

                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Plain byte box that accepts 0 to 255 and resets anything else to "0".
        /// </summary>
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    byte a = Convert.ToByte(t.Text);
                    t.Text = a.ToString();
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of the plain byte handler.
        /// </summary>
        private void textByte_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                byte a = Convert.ToByte(t.Text);
                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Hexadecimal 32-bit box that parses base-16 text and rewrites it as eight upper-case
        /// digits, so "1a" becomes "0000001A"; more than eight significant digits or non-hex
        /// characters reset it to "00000000".
        /// </summary>
        private void textUInt32_HEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    UInt32 a = Convert.ToUInt32(t.Text, 16);
                    t.Text = a.ToString("X8");
                }
                catch
                {
                    t.Text = "00000000";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of the 32-bit hex handler with the same padding and fallback.
        /// </summary>
        private void textUInt32_HEX_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                UInt32 a = Convert.ToUInt32(t.Text, 16);
                t.Text = a.ToString("X8");
            }
            catch
            {
                t.Text = "00000000";
            }
        }
        /// <summary>
        /// Hexadecimal byte box: "5" becomes "05" and "ff" becomes "FF"; failures reset to "00".
        /// </summary>
        private void textByte_HEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    byte a = Convert.ToByte(t.Text, 16);
                    t.Text = a.ToString("X2");
                }
                catch
                {
                    t.Text = "00";
                }
            }
        }
        private void textByte_HEX_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                byte a = Convert.ToByte(t.Text, 16);
                t.Text = a.ToString("X2");
            }
            catch
            {
                t.Text = "00";
            }
        }
        /// <summary>
        /// Percent box that removes the percent sign before parsing, so its own output such as "50
        /// %" parses again on the next edit; integer parsing allows the trailing space that is
        /// left.
        /// </summary>
        private void textByte_PercString_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    // When MyAuthKey equals either listed value the box takes signed percentages
                    // clamped to -100 to 100; otherwise it takes 0 to 100.
                    if (MyAuthKey == "3N08" || MyAuthKey == "3P81")
                    {
                        // Parsing as sbyte limits input to -128 to 127 first, so "-120" is clamped
                        // to -100 but "200" throws and falls back to "100 %".
                        sbyte a = Convert.ToSByte(t.Text.Replace("%", ""));
                        if (a > 100) a = 100;
                        if (a < -100) a = -100;
                        t.Text = a.ToString() + " %";
                    }
                    else
                    {
                        // In the unsigned branch "150" clamps to 100, while "-5" or "300" throw
                        // and also end as "100 %".
                        byte a = Convert.ToByte(t.Text.Replace("%", ""));
                        if (a > 100) a = 100;
                        t.Text = a.ToString() + " %";
                    }
                }
                catch
                {
                    // Failed input falls back to the full value rather than zero.
                    t.Text = "100 %";
                }
            }
        }
        /// <summary>
        /// Leave counterpart with the same key-dependent range and fallback.
        /// </summary>
        private void textByte_PercString_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                if (MyAuthKey == "3N08" || MyAuthKey == "3P81")
                {
                    sbyte a = Convert.ToSByte(t.Text.Replace("%", ""));
                    if (a > 100) a = 100;
                    if (a < -100) a = -100;
                    t.Text = a.ToString() + " %";
                }
                else
                {
                    byte a = Convert.ToByte(t.Text.Replace("%", ""));
                    if (a > 100) a = 100;
                    t.Text = a.ToString() + " %";
                }
            }
            catch
            {
                t.Text = "100 %";
            }
        }

        /// <summary>
        /// Byte box limited to 1 to 254: "255" becomes "254", "0" becomes "1", and unparsable text
        /// also becomes "1".
        /// </summary>
        private void textByte_1_254_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    byte a = Convert.ToByte(t.Text);
                    if (a > 254) a = 254;
                    if (a < 1) a = 1;
                    t.Text = a.ToString();
                }
                catch
                {
                    t.Text = "1";
                }
            }
        }
        /// <summary>
        /// Leave counterpart with the same 1 to 254 limits.
        /// </summary>
        private void textByte_1_254_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                byte a = Convert.ToByte(t.Text);
                if (a > 254) a = 254;
                if (a < 1) a = 1;
                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "1";
            }
        }

        /// <summary>
        /// Byte box capped at 110, so "120" becomes "110"; parse failures give "0".
        /// </summary>
        private void textByte_MAX_110_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    byte a = Convert.ToByte(t.Text);
                    if (a > 110) a = 110;
                    t.Text = a.ToString();
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        private void textByte_MAX_110_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                byte a = Convert.ToByte(t.Text);
                if (a > 110) a = 110;
                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Byte box capped at 100; parse failures give "0".
        /// </summary>
        private void textByte_MAX_100_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    byte a = Convert.ToByte(t.Text);
                    if (a > 100) a = 100;
                    t.Text = a.ToString();
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        private void textByte_MAX_100_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                byte a = Convert.ToByte(t.Text);
                if (a > 100) a = 100;
                t.Text = a.ToString();
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Float box shown with one decimal in the current culture, so "3.14" becomes "3.1";
        /// failures give "0.0".
        /// </summary>
        private void textFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    t.Text = a.ToString("0.0");
                }
                catch
                {
                    t.Text = "0.0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart of the one-decimal float handler.
        /// </summary>
        private void textFloat_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                t.Text = a.ToString("0.0");
            }
            catch
            {
                t.Text = "0.0";
            }
        }
        private void textFloat0_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            // The text is touched only for the INSTALLER, LITE and FACTORY levels; any other level
            // returns without changing it.
            switch ((int)AccessLevel.UnitWorkspace_AccessLevel)
            {
                default:
                    return;
                case (int)AccessLevel.AccessLevel_Type.INSTALLER:
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        try
                        {
                            float a = Convert.ToSingle(t.Text);
                            // Format "0" rounds to a whole number, so "2.6" becomes "3".
                            t.Text = a.ToString("0");
                        }
                        catch
                        {
                            t.Text = "0";
                        }
                    }
                    return;
                // For LITE and FACTORY a parse failure yields "5" instead of "0".
                case (int)AccessLevel.AccessLevel_Type.LITE:
                case (int)AccessLevel.AccessLevel_Type.FACTORY:
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        try
                        {
                            float a = Convert.ToSingle(t.Text);
                            t.Text = a.ToString("0");
                        }
                        catch
                        {
                            t.Text = "5";
                        }
                    }
                    return;
            }
        }
        /// <summary>
        /// Leave counterpart has no access-level check and always falls back to "0".
        /// </summary>
        private void textFloat0_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                t.Text = a.ToString("0");
            }
            catch
            {
                t.Text = "0";
            }
        }
        /// <summary>
        /// Whole-number box clamped to 1 to 327670: "0.4" becomes "1" and "400000" becomes
        /// "327670", while unparsable text becomes "0".
        /// </summary>
        private void textFloat0_1_327670_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    if (a < 1.0) a = 1;
                    else if (a > 327670.0) a = 327670;

                    // Rounding happens after the clamp, so "1.4" shows "1" and "99.6" shows "100".
                    t.Text = a.ToString("0");
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart with the same clamp and fallback.
        /// </summary>
        private void textFloat0_1_327670_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                if (a < 1.0) a = 1;
                else if (a > 327670.0) a = 327670;

                t.Text = a.ToString("0");
            }
            catch
            {
                t.Text = "0";
            }
        }
        /// <summary>
        /// Same pattern clamped to 1 to 100, so "250" becomes "100"; failures give "0".
        /// </summary>
        private void textFloat0_1_100_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    if (a < 1.0) a = 1;
                    else if (a > 100.0) a = 100;

                    t.Text = a.ToString("0");
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        private void textFloat0_1_100_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                if (a < 1.0) a = 1;
                else if (a > 100.0) a = 100;

                t.Text = a.ToString("0");
            }
            catch
            {
                t.Text = "0";
            }
        }
        /// <summary>
        /// Same pattern clamped to 1 to 255; failures give "0".
        /// </summary>
        private void textFloat0_1_255_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    if (a < 1.0) a = 1;
                    else if (a > 255.0) a = 255;

                    t.Text = a.ToString("0");
                }
                catch
                {
                    t.Text = "0";
                }
            }
        }
        private void textFloat0_1_255_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                if (a < 1.0) a = 1;
                else if (a > 255.0) a = 255;

                t.Text = a.ToString("0");
            }
            catch
            {
                t.Text = "0";
            }
        }

        /// <summary>
        /// Two-decimal float box.
        /// </summary>
        private void textFloat2_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            // A typed comma is turned into a period before the access-level switch, so at every
            // level that character is inserted into the box as a period.
            if (e.KeyChar == ',') e.KeyChar = '.';
            switch ((int)AccessLevel.UnitWorkspace_AccessLevel)
            {
                default:
                    return;
                case (int)AccessLevel.AccessLevel_Type.INSTALLER:
                    // INSTALLER falls back to "0.00" on a parse failure, LITE and FACTORY to
                    // "0.0"; other levels leave the text as is.
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        try
                        {
                            float a = Convert.ToSingle(t.Text);
                            t.Text = a.ToString("0.00");
                        }
                        catch
                        {
                            t.Text = "0.00";
                        }
                    }
                    return;
                case (int)AccessLevel.AccessLevel_Type.LITE:
                case (int)AccessLevel.AccessLevel_Type.FACTORY:
                    if (e.KeyChar == (char)Keys.Enter)
                    {
                        try
                        {
                            float a = Convert.ToSingle(t.Text);
                            t.Text = a.ToString("0.00");
                        }
                        catch
                        {
                            t.Text = "0.0";
                        }
                    }
                    return;
            }
        }


        /// <summary>
        /// Clamps to 0 to 256.27 and shows two decimals: "300" becomes "256.27" and "-3" becomes
        /// "0.00".
        /// </summary>
        private void textFloat2_MAX_256_27__KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    if (a > 256.27f) a = 256.27f;
                    if (a < 0f) a = 0f;
                    t.Text = a.ToString("0.00");
                }
                catch
                {
                    t.Text = "0.00";
                }
            }
        }
        /// <summary>
        /// One-decimal float box with the same result as the textFloat handlers above.
        /// </summary>
        private void textFloat1_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                t.Text = a.ToString("0.0");
            }
            catch
            {
                t.Text = "0.0";
            }
        }
        private void textFloat1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    t.Text = a.ToString("0.0");
                }
                catch
                {
                    t.Text = "0.0";
                }
            }
        }


        /// <summary>
        /// Accepts values from 0 to 1 inclusive and shows one decimal; the range check uses the
        /// parsed value, not the rounded text.
        /// </summary>
        private void textFloat0_1_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;

            if (e.KeyChar == (char)Keys.Enter)
            {
                try
                {
                    float a = Convert.ToSingle(t.Text);
                    t.Text = a.ToString("0.0");
                    // Example: "0.75" shows "0.8", but "1.04" is above 1 and becomes "0.0" even
                    // though it would round to "1.0".
                    if ((a < 0) || (a > 1))
                        t.Text = "0.0";

                }
                catch
                {
                    t.Text = "0.0";
                }
            }
        }
        /// <summary>
        /// Leave counterpart: out-of-range values are replaced by 0 before formatting, so the
        /// result matches the Enter handler.
        /// </summary>
        private void textFloat0_1_1_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;

            try
            {
                float a = Convert.ToSingle(t.Text);
                if ((a < 0) || (a > 1))
                    a = 0f;
                t.Text = a.ToString("0.0");
            }
            catch
            {
                t.Text = "0.0";
            }
        }
        #endregion
    }
}
