/*
 * Writes the manual input-voltage (Vin) reference and its channel mask to inverters, and switches
 * the calibration tabs between their refresh timers and background threads. The send handler turns
 * the text-box values into a signed 16-bit fraction of FS_V_IN and sends it as parameter 137, then
 * sends the mask as parameter 138, to the selected unit or to each matching rack unit. Each unit
 * is put in service mode before its writes and taken out after them. With ramping on, the
 * reference starts at the unit's present reading and moves toward the target once per
 * timerVinRampStep interval. RefreshManualVinSettings reads both parameters back into the
 * controls, and a tab change waits for the measurement threads before restarting only the selected
 * tab's timer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using ClosedXML.Excel;
using RenviLin.Aurora;
using QuadaTo.UtilityClasses.LabelTranslation;
using NationalInstruments.UI;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        #region Start and Stop of this Workspace

        /// <summary>
        /// Runs on the UI thread from start to end. Errors are shown in message boxes rather than
        /// thrown, and a failed write skips only the later writes for that unit.
        /// </summary>
        private void butSendManualVinSettings_Click(object sender, EventArgs e)
        {
            // Locks the main form while the serial exchange runs. Both exits, the parse-error
            // return and the end of the method, unlock it again.
            MainForm.Enabled = false;

            uint IsVinRampStepTime;
            float IsVinRampTime;
            float TargetVdc;
            try
            {
                // Each Replace strips the localized unit suffix that the box shows, and Convert
                // then parses what is left with the current culture. Leftover text, an empty box,
                // or a negative step time for the unsigned value throws, and the catch below
                // reports that before anything is sent.
                IsVinRampStepTime = Convert.ToUInt32(textVinRampStepTime.Text.Replace(TranslateLabel.GetStringFromName("msStep"), ""));
                IsVinRampTime = Convert.ToSingle(textVinRampTime.Text.Replace(TranslateLabel.GetStringFromName("sTime"), ""));
                TargetVdc = Convert.ToSingle(textVinRef.Text.Replace(TranslateLabel.GetStringFromName("Volt"), ""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }
            // Number of ramp steps, truncated toward zero. Example: 2 s with a 100 ms step gives
            // 2*1000/100 = 20, and 2.05 s with a 100 ms step gives 20.5, cast to 20.
            int Total_Step = (int)(IsVinRampTime * 1000 / IsVinRampStepTime);
            float IvVinCh1 = 0;
            float IvVinCh2 = 0;
            float OneIncrementalStep = 0;

            // Scales the target to a Q15 fraction of the full-scale input voltage. Example: with
            // FS_V_IN at 1000 and a 500 V target, 0.5 * 32768 = 16384 is sent.
            Int16 IuVinVal = (Int16)((TargetVdc / FS_V_IN) * (float)(Math.Pow(2, 15)));
            // Bit 0 enables channel 1 and bit 1 enables channel 2. The mask stays 0 when neither
            // box is checked.
            int ManualVin_Mask = 0;
            if (checkManualVinEnableCh1.Checked == true && checkManualVinEnableCh2.Checked == true)
            {
                ManualVin_Mask = 3;
            }
            else if (checkManualVinEnableCh1.Checked == true && checkManualVinEnableCh2.Checked == false)
            {
                ManualVin_Mask = 1;
            }
            else if (checkManualVinEnableCh1.Checked == false && checkManualVinEnableCh2.Checked == true)
            {
                ManualVin_Mask = 2;
            }

            // An off switch targets only the unit in UnitSelection.UnitRow. The else branch writes
            // to every listed rack unit.
            if (switch1.Value == (Boolean) false) // Single Unit
            {
                // Service mode is entered first and is cleared further down whether or not the
                // writes succeed.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                // With ramping off, or with no channel enabled, the target goes out in a single
                // write.
                if (checkUseVinRamp.Checked == false || ManualVin_Mask == 0)
                {
                    // Payload layout: byte 0 is the parameter number (137), and bytes 1 and 2 hold
                    // the value high byte first.
                    AuroraComm.TX_DataBuffer[0] = 137;
                    AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);

                    // A write counts as failed when the link state is not COMM_OK or the first
                    // reply byte is non-zero. A reply code of 0x35 gets the bad-value message and
                    // any other code gets the generic one. Parameter 138 is sent only after 137
                    // succeeds.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        if (AuroraComm.RX_Buffer[0] == 0x35)
                            MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // The mask is sent in the same high-byte-first form. Its high byte is
                        // always 0 because the mask is at most 3.
                        AuroraComm.TX_DataBuffer[0] = 138;
                        AuroraComm.TX_DataBuffer[1] = (byte)(ManualVin_Mask >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(ManualVin_Mask);
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else // Use Vin Ramp
                {
                    // Reads two float values with selectors 0x17 and 0x1A. These serve as the
                    // channel 1 and channel 2 starting points for the ramp.
                    IvVinCh1 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 0x3B, 0x17, 0, 1);
                    IvVinCh2 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 0x3B, 0x1A, 0, 1);

                    // Absolute distance of each reading from the target, used to choose the ramp's
                    // starting point.
                    float Diff_Ch1 = IvVinCh1 - TargetVdc;
                    if (Diff_Ch1 < 0)
                    {
                        Diff_Ch1 = Diff_Ch1 * -1;
                    }

                    float Diff_Ch2 = IvVinCh2 - TargetVdc;
                    if (Diff_Ch2 < 0)
                    {
                        Diff_Ch2 = Diff_Ch2 * -1;
                    }

                    // Picks the ramp start. A single enabled channel uses its own reading. With
                    // both enabled, the reading farther from the target wins, and ties go to
                    // channel 2. Example: target 400, ch1 350 (diff 50) and ch2 390 (diff 10)
                    // start at 350. Only IvVinCh1 is used after this.
                    switch (ManualVin_Mask)
                    {
                        case 1:
                            IvVinCh2 = IvVinCh1;
                            break;
                        case 2:
                            IvVinCh1 = IvVinCh2;
                            break;
                        case 3:
                            if (Diff_Ch1 > Diff_Ch2)
                            {
                                IvVinCh2 = IvVinCh1;
                            }
                            else
                            {
                                IvVinCh1 = IvVinCh2;
                            }
                            break;
                        default:
                            break;
                    }

                    // Per-step increment, negative when ramping down. Example: from 350 to 400 in
                    // 20 steps gives 2.5 V per step.
                    OneIncrementalStep = (TargetVdc - IvVinCh1) / Total_Step;

                    // Writes the starting value first, so the reference begins at the present
                    // reading instead of jumping straight to the target.
                    IuVinVal = (Int16)((IvVinCh1 / FS_V_IN) * (float)(Math.Pow(2, 15)));
                    AuroraComm.TX_DataBuffer[0] = 137;
                    AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        if (AuroraComm.RX_Buffer[0] == 0x35)
                            MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        else
                            MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else // CH1 values are ok
                    {
                        AuroraComm.TX_DataBuffer[0] = 138;
                        AuroraComm.TX_DataBuffer[1] = (byte)(ManualVin_Mask >> 8);
                        AuroraComm.TX_DataBuffer[2] = (byte)(ManualVin_Mask);
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else // Now increment step by step the Vin
                        {
                            // Arms the step timer before the loop, so the first ramp value is sent
                            // one interval after the start value.
                            IsVinRampTimerTick = false;
                            timerVinRampStep.Interval = (int)IsVinRampStepTime;
                            timerVinRampStep.Enabled = true;
                            timerVinRampStep.Start();
                            // Makes Total_Step + 1 passes. Pass c sends start + (c+1)*step, and
                            // the last pass is forced to exactly TargetVdc. Example: 350 V, +2.5
                            // V, 20 steps sends 352.5 on pass 0, 400.0 on pass 19 and 400 again on
                            // pass 20.
                            for (int c = 0; c < (Total_Step + 1); c++)
                            {
                                // Busy-waits until IsVinRampTimerTick turns true. DoEvents pumps
                                // the message queue, which lets the WinForms timer's tick be
                                // delivered on this same thread.
                                while (IsVinRampTimerTick == false)
                                {
                                    Application.DoEvents();
                                }
                                // Clears the flag and re-arms the timer before sending, so the
                                // send time falls inside the next interval instead of adding to
                                // it.
                                IsVinRampTimerTick = false;
                                timerVinRampStep.Interval = (int)IsVinRampStepTime;
                                timerVinRampStep.Enabled = true;
                                timerVinRampStep.Start();

                                IvVinCh1 += OneIncrementalStep;
                                if (c == Total_Step)
                                {
                                    // Overrides the accumulated float sum, so the ramp ends on the
                                    // exact target despite rounding in OneIncrementalStep.
                                    IvVinCh1 = TargetVdc;
                                }

                                // Shows each intermediate value in the reference box. When the
                                // ramp completes, the box ends at the target.
                                textVinRef.Text = IvVinCh1.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
                                Application.DoEvents();

                                IuVinVal = (Int16)((IvVinCh1 / FS_V_IN) * (float)(Math.Pow(2, 15)));
                                AuroraComm.TX_DataBuffer[0] = 137;
                                AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);

                                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    if (AuroraComm.RX_Buffer[0] == 0x35)
                                        MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    else
                                        MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    // A rejected step ends the ramp for this unit. The reference
                                    // stays at the last accepted value.
                                    break;
                                }
                            }
                        }
                    }
                }

                // Leaves service mode after the writes, including after any failed write above.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);


                // Reads 137 and 138 back, so the controls show what the unit actually holds.
                RefreshManualVinSettings();
            }
            else // Global Action
            {
                // The first row of rackTable holds the rack's inverter list as a nested DataTable.
                // Each row supplies that unit's Address, SN and TypeChar.
                DataTable GridTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                // Progress runs from 0 to the inverter count and advances once per unit, including
                // units the filter below skips.
                RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, GridTable.Rows.Count, 0, TranslateLabel.GetStringFromName("WritingParameters"));
                for (int i = 0; i < GridTable.Rows.Count; i++)
                {
                    RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                    Application.DoEvents();

                    // Writes only to units of the same type as the selected unit, unless
                    // checkIsSameModel is cleared, in which case every unit is written.
                    if ((((byte)GridTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkIsSameModel.Checked == false)))
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)GridTable.Rows[i]["Address"], (string)GridTable.Rows[i]["SN"], true);

                        // Same choice as in the single-unit path. A failure on one unit is
                        // reported and the loop continues with the next unit.
                        if (checkUseVinRamp.Checked == false || ManualVin_Mask == 0)
                        {
                            AuroraComm.TX_DataBuffer[0] = 137;
                            AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);

                            if (AuroraComm.TXRX.SendAuroraMessage((byte)GridTable.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                // Error messages append the unit's serial number through the
                                // localized format string, so the failing unit can be identified.
                                string SN_Name = TranslateLabel.GetStringFromName("UnitSNXWhenWritingPar137");

                                if (AuroraComm.RX_Buffer[0] == 0x35)
                                    MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                AuroraComm.TX_DataBuffer[0] = 138;
                                AuroraComm.TX_DataBuffer[1] = (byte)(ManualVin_Mask >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)(ManualVin_Mask);
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)GridTable.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    string SN_Name = TranslateLabel.GetStringFromName("UnitSNXWhenWritingPar138");
                                    MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                        }
                        else // Use Vin Ramp
                        {
                            // Each unit gets its own starting point and step size from its own
                            // readings. The ramps run one unit after another, so the total time
                            // grows with the unit count.
                            IvVinCh1 = AuroraComm.GetValues.RequestFloatValue((byte)GridTable.Rows[i]["Address"], 0x3B, 0x17, 0, 1);
                            IvVinCh2 = AuroraComm.GetValues.RequestFloatValue((byte)GridTable.Rows[i]["Address"], 0x3B, 0x1A, 0, 1);

                            float Diff_Ch1 = IvVinCh1 - TargetVdc;
                            if (Diff_Ch1 < 0)
                            {
                                Diff_Ch1 = Diff_Ch1 * -1;
                            }

                            float Diff_Ch2 = IvVinCh2 - TargetVdc;
                            if (Diff_Ch2 < 0)
                            {
                                Diff_Ch2 = Diff_Ch2 * -1;
                            }

                            switch (ManualVin_Mask)
                            {
                                case 1:
                                    IvVinCh2 = IvVinCh1;
                                    break;
                                case 2:
                                    IvVinCh1 = IvVinCh2;
                                    break;
                                case 3:
                                    if (Diff_Ch1 > Diff_Ch2)
                                    {
                                        IvVinCh2 = IvVinCh1;
                                    }
                                    else
                                    {
                                        IvVinCh1 = IvVinCh2;
                                    }
                                    break;
                                default:
                                    break;
                            }

                            OneIncrementalStep = (TargetVdc - IvVinCh1) / Total_Step;

                            IuVinVal = (Int16)((IvVinCh1 / FS_V_IN) * (float)(Math.Pow(2, 15)));
                            AuroraComm.TX_DataBuffer[0] = 137;
                            AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)GridTable.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                string SN_Name = TranslateLabel.GetStringFromName("UnitSNXWhenWritingPar137");
                                if (AuroraComm.RX_Buffer[0] == 0x35)
                                    MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else // CH1 values are ok
                            {
                                AuroraComm.TX_DataBuffer[0] = 138;
                                AuroraComm.TX_DataBuffer[1] = (byte)(ManualVin_Mask >> 8);
                                AuroraComm.TX_DataBuffer[2] = (byte)(ManualVin_Mask);
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)GridTable.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    string SN_Name = TranslateLabel.GetStringFromName("UnitSNXWhenWritingPar138");
                                    MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else // Now increment step by step the Vin
                                {
                                    // Same timer handshake as the single-unit ramp: wait for the
                                    // flag, re-arm the timer, then send the next value.
                                    IsVinRampTimerTick = false;
                                    timerVinRampStep.Interval = (int)IsVinRampStepTime;
                                    timerVinRampStep.Enabled = true;
                                    timerVinRampStep.Start();
                                    for (int c = 0; c < (Total_Step + 1); c++)
                                    {
                                        while (IsVinRampTimerTick == false)
                                        {
                                            Application.DoEvents();
                                        }
                                        IsVinRampTimerTick = false;
                                        timerVinRampStep.Interval = (int)IsVinRampStepTime;
                                        timerVinRampStep.Enabled = true;
                                        timerVinRampStep.Start();

                                        IvVinCh1 += OneIncrementalStep;
                                        if (c == Total_Step)
                                        {
                                            IvVinCh1 = TargetVdc;
                                        }

                                        textVinRef.Text = IvVinCh1.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
                                        Application.DoEvents();

                                        IuVinVal = (Int16)((IvVinCh1 / FS_V_IN) * (float)(Math.Pow(2, 15)));
                                        AuroraComm.TX_DataBuffer[0] = 137;
                                        AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                                        AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);
                                        if (AuroraComm.TXRX.SendAuroraMessage((byte)GridTable.Rows[i]["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                        {
                                            string SN_Name = TranslateLabel.GetStringFromName("UnitSNXWhenWritingPar137");
                                            if (AuroraComm.RX_Buffer[0] == 0x35)
                                                MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            else
                                                MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue") + string.Format(SN_Name, (string)GridTable.Rows[i]["SN"]), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                                            // Stops this unit's ramp only. The outer loop still
                                            // takes the unit out of service mode and moves on to
                                            // the next one.
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Service mode is cleared for every unit that passed the filter, whatever
                        // the result of its writes.
                        AuroraComm.SetValues.UnitServiceMode((byte)GridTable.Rows[i]["Address"], (string)GridTable.Rows[i]["SN"], false);
                    }
                }
                // Closes the progress panel before the read-back, which may show its own error
                // box.
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();

                // This reads the selected unit, not the rack units just written.
                RefreshManualVinSettings();
           }


            // Unlocks the form on every path that gets past parsing.
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Reads parameters 137 and 138 from the selected unit. 137 is converted back from Q15 to
        /// volts (example: 16384 / 32768 * FS_V_IN = half of full scale). Each control changes only
        /// when its own read succeeded, and one shared message reports either failure.
        /// </summary>
        private void RefreshManualVinSettings()
        {
            MainForm.Enabled = false;

            float TargetVdc;
            AuroraComm.GetValues.GetInt16Result RequestValue_137 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 137);
            AuroraComm.GetValues.GetInt16Result RequestValue_138 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 138);

            if (RequestValue_137.CmdOk == true)
            {
                TargetVdc = (float)RequestValue_137.Int16Value;
                TargetVdc /= (float)Math.Pow(2, 15);
                TargetVdc *= FS_V_IN;
                textVinRef.Text = TargetVdc.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
            }

            if (RequestValue_138.CmdOk == true)
            {
                // The inverse of the mask built in the send handler. Any value other than 1, 2 or
                // 3 clears both boxes.
                switch (RequestValue_138.Int16Value)
                {
                    case 1:
                        checkManualVinEnableCh1.Checked = true;
                        checkManualVinEnableCh2.Checked = false;
                        break;
                    case 2:
                        checkManualVinEnableCh1.Checked = false;
                        checkManualVinEnableCh2.Checked = true;
                        break;
                    case 3:
                        checkManualVinEnableCh1.Checked = true;
                        checkManualVinEnableCh2.Checked = true;
                        break;
                    default:
                        checkManualVinEnableCh1.Checked = false;
                        checkManualVinEnableCh2.Checked = false;
                        break;
                }
            }

            if (RequestValue_137.CmdOk == false || RequestValue_138.CmdOk == false)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadActualManualVinSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Before switching pages, waits for each of the three measurement threads to reach
        /// Stopped. Meanwhile it pumps messages, so the UI keeps painting and the timers keep
        /// ticking.
        /// </summary>
        private void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                
                // Any exception while checking a thread is swallowed, and the next thread is still
                // checked.
                if ((RefreshCalibrationMeasures_Thread != null))
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            { }

            try
            {
                if ((RefreshDC_Inj_Measures_Thread != null))
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            { }

            try
            {
                if ((RefreshDC_Inj_Measures_NEW_Thread != null))
                {
                    while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            { }

            // Does the actual page switch, which repeats the waits and also stops the timers.
            ActualPageRefresh();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Stops every monitoring activity, then starts only what the selected tab needs. The same
        /// call serves both a tab change and a plain refresh of the current page.
        /// </summary>
        private void ActualPageRefresh()
        {
            MainForm.Enabled = false;

            try
            {
                if ((RefreshCalibrationMeasures_Thread != null))
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }

                    // Stops this thread's timer once the thread has finished. The unconditional
                    // stops below cover threads that were never created.
                    timerCalibrationMonitoring.Stop();
                }
            }
            catch
            { }

            try
            {
                if ((RefreshDC_Inj_Measures_Thread != null))
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }

                    timerDC_Inj_Monitoring.Stop();
                }
            }
            catch
            { }

            try
            {
                if ((RefreshDC_Inj_Measures_NEW_Thread != null))
                {
                    while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }

                    timerDC_Inj_Monitoring_NEW.Stop();
                }
            }
            catch
            { }

            // Stopping all three timers and the bar here means no refresh from the previous tab
            // can start after the switch.
            timerCalibrationMonitoring.Stop();
            timerDC_Inj_Monitoring.Stop();
            timerDC_Inj_Monitoring_NEW.Stop(); 
            MonitoringBar.Stop();

            // The manual Vin page reads its settings once and starts no timer.
            if (tabCalibration_Options.SelectedTab == tabCalibration_ManualVin)
            {
                RefreshManualVinSettings();
            }

            // The measures and DC-injection pages reload their settings before their timers start,
            // so the first tick works against current values.
            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            if (tabCalibration_Options.SelectedTab == tabCalibration_DC_Inj)
            {
                RefreshDC_Inj_Settings();
                timerDC_Inj_Monitoring.Start();
                MonitoringBar.Start();
            }

            // The auto-compensation page starts only its own timer and the monitoring bar, without
            // a settings refresh.
            if ((tabCalibration_Options.SelectedTab == tabCalibration_DC_Inj_Monitoring_AutoCompensation))
            {
                timerDC_Inj_Monitoring_NEW.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        private void timerDC_Inj_Monitoring_Tick(object sender, EventArgs e)
        {
            // Ticks that arrive after the workspace has been removed from its parent, or while the
            // previous refresh is still running, do nothing.
            if (this.Parent != null && (RefreshDC_Inj_Measures_Thread == null || !RefreshDC_Inj_Measures_Thread.IsAlive)) // If the workspace is present then enter into the timer
            {
                // When the calibration thread exists, a DC-injection refresh starts only if that
                // thread is not Running. In that case the NEW thread is not checked.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    if (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Running)
                    {
                        RefreshDC_Inj_Measures_Thread = new Thread(RefreshDC_Inj_Measures);
                        // Threads started here use en-US culture, so culture-dependent number
                        // formatting and parsing inside the refresh follow en-US rules.
                        RefreshDC_Inj_Measures_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                        RefreshDC_Inj_Measures_Thread.Start();
                    }
                }
                else if(RefreshDC_Inj_Measures_NEW_Thread != null)
                {
                    // Used only when the calibration thread was never created. A refresh starts
                    // only if the NEW thread is not Running.
                    if (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != ThreadState.Running)
                    {
                        RefreshDC_Inj_Measures_Thread = new Thread(RefreshDC_Inj_Measures);
                        RefreshDC_Inj_Measures_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                        RefreshDC_Inj_Measures_Thread.Start();
                    }
                }
                else
                {
                    // Neither of the other refresh threads exists, so a refresh starts straight
                    // away.
                    RefreshDC_Inj_Measures_Thread = new Thread(RefreshDC_Inj_Measures);
                    RefreshDC_Inj_Measures_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    RefreshDC_Inj_Measures_Thread.Start();
                }
            }
        }

        #endregion
    }
}
