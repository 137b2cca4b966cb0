/*
 * Writes inverter settings to the units listed in the rack's inverter table, and triggers special
 * functions on them, from button and switch click handlers. Each handler walks the table rows in
 * order and points the shared UnitRows[0] at the current row. It keeps a unit only if it has the
 * selected unit's address, or apply-to-all is on, and only if it has the selected unit's TypeChar,
 * or the same-model restriction is off. Most handlers bracket each unit with UnitServiceMode
 * on/off calls, show progress on WaitForm and pump the UI with Application.DoEvents, then set
 * UnitRows[0] back to the selected unit's row. Parameter writes go through a PARS_LIST_GUI_*
 * list's Set_UserValue_Single followed by IsBlocking_Check_Errors, while remote on/off and latch
 * removal build raw frames in the shared AuroraComm TX buffer. A country reset is followed by a
 * restart wait and a plant refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using NationalInstruments.UI;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : UserControl
    {
        /// <summary>
        /// Writes every grid-protection parameter in PARS_LIST_GUI_AC_GRIDPROT, except the two
        /// MAX_VAC_HIGH_PROT_CONV entries, to each unit that passes the selection filters. It then
        /// reloads the grid-protection panel and rechecks fields still marked red. The parent form
        /// is disabled for the whole run, so user input is blocked while the loop pumps messages
        /// with DoEvents.
        /// </summary>
        private void butSetup_ACside_GridProt_Set_Click(object sender, EventArgs e)
        {
            //-[ NEW FORM PARS MANAGEMENT ]-//
            #region "Set new parameter logic"
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                // Answering No leaves the units and the form untouched; this check comes before
                // the form is disabled, so nothing needs re-enabling.
                return;
            }
            this.ParentForm.Enabled = false;

            // The inverter list is a DataTable nested in the first row of the rack table. Every
            // row needs Address (byte), SN (string), TypeChar (byte) and ParametersMode (byte);
            // the unboxing casts below throw if a column holds another type.
            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The bar runs from 0 to the row count and advances once per row, including rows that
            // the filters skip.
            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "PARS WRITE");
            // With the checkbox set, the write uses CalculateFormValueForRelatedPars instead of
            // None; the same option applies to every parameter of every unit.
            Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions formOptions = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None;
            if (checkUpdateRelatedParsByForm.Checked)
                formOptions = Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;

            for (int i = 0; i < devTable.Rows.Count; i++)
            {
                // Service mode is switched on for every row before the filters are tested, so
                // units that are not written still get an on/off pair.
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                // DoEvents keeps the wait panel responsive while units are handled one by one on
                // the UI thread.
                Application.DoEvents();
                // UnitRows[0] is shared form state; it is pointed at the current row here and
                // restored to the selected unit after the loop.
                UnitRows[0] = devTable.Rows[i];
                // A fresh event struct for each unit, passed by ref to the write and then to
                // IsBlocking_Check_Errors.
                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct newEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                // Units with ParametersMode OLD_FixedMap are skipped entirely; only the other
                // modes are written through the parameter list.
                if ((byte)devTable.Rows[i]["ParametersMode"] != (byte)AuroraData.AuroraData_ParametersMode.OLD_FixedMap)
                {
                    // A unit qualifies when it is the selected unit or when apply-to-all is on.
                    // For example, with selected address 2 and the switch off, only the row with
                    // Address 2 is written.
                    if (((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        // Second filter: with the same-model restriction checked, a unit also
                        // needs the selected unit's TypeChar; unchecking it lets any model
                        // through.
                        if (((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            for (int j = 0; j < PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List.Count; j++)// aggiornamento parametri
                            {
                                // These two entries are excluded from this bulk write, so this
                                // handler leaves their values on the unit unchanged.
                                if ((PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[j]._ID.Index != (ushort)AuroraEnumerator.RemoteParameters.MAX_VAC_HIGH_PROT_CONV_CONNECT) &&
                                    (PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[j]._ID.Index != (ushort)AuroraEnumerator.RemoteParameters.MAX_VAC_HIGH_PROT_CONV_STANDALONE))
                                {
                                    // Index 0 and false are passed for every entry; the event
                                    // carries the outcome to the check below.
                                    PARS_LIST_GUI_AC_GRIDPROT.Set_UserValue_Single(ref newEvent, 0, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[j], false, formOptions);
                                    if (IsBlocking_Check_Errors(newEvent, PARS_LIST_GUI_AC_GRIDPROT.Parameter_GUI_List[j]._ID))
                                    {
                                        // The break leaves only the parameter loop. The rest of
                                        // this unit's parameters are skipped, but service mode is
                                        // still turned off and the next unit is still processed.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                // Pairs with the service-mode call at the top of the loop and runs for every row.
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                // i + 1 so the bar reaches the row count after the last row.
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            // Undoes the per-row assignments above, even when the loop ended on a row other than
            // the selected unit.
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            // The panel is reloaded first, so the red checks below look at the colors as they
            // stand after the reload.
            Setup_RefreshAcSide_GridProt();
            this.ParentForm.Enabled = true;
            // Each red text box, from the voltage and frequency thresholds through KLVRT to the
            // trip times, is passed back to textSetup_ACside_GridProt_Value_TextChanged with
            // itself as sender and null event args. Boxes of any other color are left alone.
            if (textMaxVAC_HighProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMaxVAC_HighProt, null);
            }
            if (textMaxVAC_LowProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMaxVAC_LowProt, null);
            }
            if (textMinVAC_LowProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMinVAC_LowProt, null);
            }
            if (textMinVAC_HighProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMinVAC_HighProt, null);
            }
            if (textMaxFAC_HighProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMaxFAC_HighProt, null);
            }
            if (textMaxFAC_LowProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMaxFAC_LowProt, null);
            }
            if (textMinFAC_LowProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMinFAC_LowProt, null);
            }
            if (textMinFAC_HighProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMinFAC_HighProt, null);
            }
            if (textKLVRT.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textKLVRT, null);
            }
            if (textMinVAC_minminmin.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textMinVAC_minminmin, null);
            }
            if (textTripTime_MaxVAC_HighProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MaxVAC_HighProt, null);
            }
            if (textTripTime_MaxVAC_LowProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MaxVAC_LowProt, null);
            }
            if (textTripTime_MinVAC_LowProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MinVAC_LowProt, null);
            }
            if (textTripTime_MinVAC_HighProt.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MinVAC_HighProt, null);
            }
            if (textTripTime_MaxFAC_HighProt_CONV.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MaxFAC_HighProt_CONV, null);
            }
            if (textTripTime_MaxFAC_LowProt_CONV.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MaxFAC_LowProt_CONV, null);
            }
            if (textTripTime_MinFAC_LowProt_CONV.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MinFAC_LowProt_CONV, null);
            }
            if (textTripTime_MinFAC_HighProt_CONV.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MinFAC_HighProt_CONV, null);
            }
            if (textTripTime_MinVAC_minminmin.BackColor == Color.Red)
            {
                textSetup_ACside_GridProt_Value_TextChanged(this.textTripTime_MinVAC_minminmin, null);
            }
            #endregion
        }

        private void switchRemoteOnOff_Enable_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends one SYSTEM_COMMAND to each selected unit with a two-byte payload whose second byte
        /// is 1 when bRemoteOff is true and 0 otherwise. Unlike the parameter writers, service mode
        /// is entered only for units that pass the filters, and the first failing unit stops the
        /// loop.
        /// </summary>
        private void RemoteOnOff(bool bRemoteOff)
        {
            bool bResCh = false;
            int i;
            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // Progress is counted per table row; rows skipped by the filters still advance the
            // bar.
            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "Sending Command...");
            for (i = 0; i < devTable.Rows.Count; i++)
            {
                // Set before the filters are tested, so skipped rows also become the current row
                // briefly.
                UnitRows[0] = devTable.Rows[i];
                if ((((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value))
                {
                    if ((((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                                !checkRestrictSetupOnlyToSameModels.Checked))
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                        Application.DoEvents();
                        bool bRes = true;
                        // The shared buffer is overwritten in place; only its first two bytes are
                        // set here.
                        AuroraComm.TX_DataBuffer[0] = 1;  // Unico Dato da scrivere e'├¿ il remoteOFF
                        if (bRemoteOff)
                            AuroraComm.TX_DataBuffer[1] = 1;
                        else
                            AuroraComm.TX_DataBuffer[1] = 0;

                        // A unit counts as failed when the serial exchange is not COMM_OK or when
                        // the reply's first byte is nonzero.
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)devTable.Rows[i]["Address"], AuroraComm.AuroraCommands.SYSTEM_COMMAND, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            bRes = false;
                            if (AuroraComm.RX_Buffer[0] != 0)
                            {
                                byte dspError = AuroraComm.RX_Buffer[0];

                                // A nonzero reply byte equal to NACK_Rack is reported as "not
                                // available". Any other nonzero byte, and any failed exchange,
                                // gets the generic communication message with the unit's address.
                                if (dspError == AuroraComm.GetValues.NACK_Rack)
                                    MessageBox.Show("Operation not available error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show("Communication error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                MessageBox.Show("Communication error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Service mode is released before the break, so a failing unit also leaves
                        // service mode.
                        AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                        // The first failure ends the loop, and later units receive no command. The
                        // bar is not advanced for the failed row, so it stays at the count of rows
                        // before it.
                        if (!bRes)
                            break;
                    }
                }
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            // Restored even after an early break, since the break only leaves the loop.
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            #region "WAIT_RESTART (34)"
            if (bResCh)
            {
                int index;
                // This block only waits: the bar gets one step per second for
                // UNIT_RESTART_Startup_Timeout_s steps, and no unit is queried.
                WaitForm.DisplayWaitPanel(0, UNIT_RESTART_Startup_Timeout_s, 0, "WAIT UNIT RESTART");
                for (index = 0; index < UNIT_RESTART_Startup_Timeout_s; index++)
                {
                    WaitForm.SetProgressBar(index + 1);
                    Application.DoEvents();
                    // Sleep blocks the UI thread for a second at a time; DoEvents just before it
                    // lets the bar repaint.
                    System.Threading.Thread.Sleep(1000);
                }
                WaitForm.Hide();
            }
            #endregion
        }
        private void butSetup_SpecialFunctions_RemoteServiceMode_Click(object sender, EventArgs e)
        {
            // The checked ON radio passes true, so the second payload byte is 1; otherwise 0 is
            // sent.
            if (radioSetup_SpecialFunctions_RemoteServiceMode_ON.Checked)
                RemoteOnOff(true);
            else
                RemoteOnOff(false);
        }

        /// <summary>
        /// Resets the country selection on each selected unit through GS_Reset_COUNTRY, then waits
        /// for the selected unit to come back and refreshes the plant view. No service-mode calls
        /// are made here, and the parent form is not disabled.
        /// </summary>
        private void buttonSpecialFunctions_CR_Reset_Click(object sender, EventArgs e)
        {
            int i;
            if (MessageBox.Show("Do you really want to reset the COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "Sending Command...");
            for (i = 0; i < devTable.Rows.Count; i++)
            {
                UnitRows[0] = devTable.Rows[i];
                if ((((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value))
                {
                    if ((((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) ||
                                !checkRestrictSetupOnlyToSameModels.Checked))
                    {
                        // The result is cast to byte and any nonzero value counts as failure. The
                        // first failure shows an error and stops the loop, so later units are not
                        // reset.
                        if ((byte)Aurora_GlobalSettings.GS_Reset_COUNTRY((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"]) != 0)
                        {
                            MessageBox.Show("Operation error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                    }
                }
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            // A fixed half-second pause on the UI thread before the wait panel closes.
            System.Threading.Thread.Sleep(500);
            WaitForm.Hide();
            // The restart wait runs whether or not the loop stopped on an error.
            UNIT_RESTART_Wait();
            // The plant refresh is started directly through the main form's click handler with
            // null arguments, after the restart wait has finished.
            ParentWorkspace.MainForm.cmdRefreshPlant_Click(null, null);
        }
        /// <summary>
        /// Waits for a unit restart in two phases on one progress bar. First comes a fixed pause of
        /// UNIT_RESTART_Startup_Timeout_s seconds. Then up to UNIT_RESTART_Verify_Attempts_MAX
        /// FW_READING polls follow, one second apart, stopping at the first good reply. Only the
        /// address in UnitSelection.UnitRow is polled, however many units were reset, and nothing
        /// is returned, so callers cannot tell whether the unit answered.
        /// </summary>
        private void UNIT_RESTART_Wait()
        {
            // 130 is used only as the bar's maximum; the actual duration comes from the two class
            // constants.
            int maxWaitInSeconds = 130;
            int index, i;
            // progress runs across both loops and is shown before it is incremented. With a
            // timeout of 60, the pause shows 0 to 59 and polling continues at 60, 61 and so on.
            int progress = 0;
            WaitForm.DisplayWaitPanel(0, maxWaitInSeconds, 0, "WAIT UNIT RESTART");
            for (index = 0; index < UNIT_RESTART_Startup_Timeout_s; index++)
            {
                WaitForm.SetProgressBar(progress);
                Application.DoEvents();
                progress++;
                System.Threading.Thread.Sleep(1000);
            }
            for (i = 0; i < UNIT_RESTART_Verify_Attempts_MAX; i++)
            {
                WaitForm.SetProgressBar(progress);
                Application.DoEvents();
                progress++;
                // A poll succeeds only when the exchange is COMM_OK and the reply's first byte is
                // 0. The shared TX_DataBuffer is sent as it is, without being filled here.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.FW_READING, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                    break;
                // There is no sleep after a successful poll, because the break comes first.
                System.Threading.Thread.Sleep(1000);
            }
            WaitForm.Hide();
        }
        /// <summary>
        /// Sends a SET_SPECIAL_FUNCTION_CONFIG frame to each selected unit, with configuration
        /// index 1 and a 32-bit register value of 0x0002, without a confirmation prompt.
        /// Service-mode handling, error messages and stopping at the first failure follow the same
        /// pattern as RemoteOnOff.
        /// </summary>
        private void buttonSpecialFunctions_RBH_RemoveLatch_Click(object sender, EventArgs e)
        {
            int i;

            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "Sending Command...");
            for (i = 0; i < devTable.Rows.Count; i++)
            {
                UnitRows[0] = devTable.Rows[i];
                if ((((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value))
                {
                    if ((((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || 
                         !checkRestrictSetupOnlyToSameModels.Checked))
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                        Application.DoEvents();
                        bool bRes = true;
                        AuroraComm.TX_DataBuffer[0] = 1;  // Configuration index : Latch
                        AuroraComm.TX_DataBuffer[1] = 0;  // No used
                        // The register value fills buffer bytes 2 to 5, after the index byte and
                        // the unused byte.
                        int reg = 0x0002;
                        byte[] b = BitConverter.GetBytes(reg);
                        // The loop puts b[0] at index 5 and so on down to b[3] at index 2,
                        // reversing BitConverter's order. On a little-endian machine b is
                        // {2,0,0,0}, so bytes 2 to 5 become 0,0,0,2, most significant byte first.
                        for (int j = 0; j < 4; j++)
                            AuroraComm.TX_DataBuffer[4 - j + 1] = b[j];
                        // Success needs COMM_OK and a zero first reply byte, as in RemoteOnOff.
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)devTable.Rows[i]["Address"], (byte)AuroraEnumerator.CommandMessage.SET_SPECIAL_FUNCTION_CONFIG, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            bRes = false;
                            if (AuroraComm.RX_Buffer[0] != 0)
                            {
                                byte dspError = AuroraComm.RX_Buffer[0];

                                if (dspError == AuroraComm.GetValues.NACK_Rack)
                                    MessageBox.Show("Operation not available error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show("Communication error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                                MessageBox.Show("Communication error on address " + devTable.Rows[i]["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // Released before the break, so a failing unit also leaves service mode.
                        AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                        if (!bRes)
                            break;
                    }
                }
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
        }

        /// <summary>
        /// Toggles bit 0 of the number in textSpecialFunctions_RBH_ConfigurationRegister according
        /// to the switch and writes the result back to the box. It then writes the
        /// RIDE_THROUGH_ENABLE entry of PARS_LIST_GUI_SPECIALFUNCTIONS to each selected unit and
        /// reloads the special-functions panel. There is no confirmation prompt, and the parent
        /// form stays enabled.
        /// </summary>
        private void switchSpecialFunctions_RBH_Enable_Click(object sender, EventArgs e)
        {
            uint Status_bitfield = 0x0001;
            uint Mask_bitfield = 0xFFFFFFFF;
            // Mask_bitfield ends as 0xFFFFFFFE, every bit except bit 0; the 0xFFFFFFFF initial
            // value is overwritten.
            Mask_bitfield = ~Status_bitfield;
            uint SpecialFunctions_RBH = 0;

            // Convert.ToUInt32 throws FormatException for empty or non-numeric text and
            // OverflowException for negative or out-of-range numbers, before anything is sent.
            SpecialFunctions_RBH = Convert.ToUInt32(textSpecialFunctions_RBH_ConfigurationRegister.Text);
            // Only bit 0 changes: 6 with the switch on becomes 7, and 7 with it off becomes 6.
            if (switchSpecialFunctions_RBH_Enable.Value)
                SpecialFunctions_RBH |= Status_bitfield;
            else
                SpecialFunctions_RBH &= Mask_bitfield;
            // The text box is updated before any unit is written.
            textSpecialFunctions_RBH_ConfigurationRegister.Text = SpecialFunctions_RBH.ToString();

            #region "Set new parameter logic"
            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "PARS WRITE");

            for (int i = 0; i < devTable.Rows.Count; i++)
            {
                // As in the grid-protection handler, service mode is entered for every row,
                // including rows the filters skip.
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                Application.DoEvents();
                UnitRows[0] = devTable.Rows[i];
                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct newEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                if ((byte)devTable.Rows[i]["ParametersMode"] != (byte)AuroraData.AuroraData_ParametersMode.OLD_FixedMap)
                {
                    if (((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            for (int j = 0; j < PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List.Count; j++)// aggiornamento parametri
                            {
                                // Only the RIDE_THROUGH_ENABLE entry is written; every other entry
                                // in the list is passed over.
                                if (PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List[j]._ID.Index == (ushort)AuroraEnumerator.RemoteParameters.RIDE_THROUGH_ENABLE)
                                {
                                    PARS_LIST_GUI_SPECIALFUNCTIONS.Set_UserValue_Single(ref newEvent, 0,
                                                                                        PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List[j], false,
                                                                                        Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(newEvent, PARS_LIST_GUI_SPECIALFUNCTIONS.Parameter_GUI_List[j]._ID))
                                    {
                                        // Ends the parameter loop for this unit only; the next
                                        // unit is still written.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();
            #endregion

            // The panel reload comes after UnitRows[0] has been set back to the selected unit.
            Setup_SpecialFunctions_Refresh();
        }
        /// <summary>
        /// Writes every AC average-derating parameter except PROTECTION_ENABLE to the selected
        /// units. It uses the same confirm, lock, filter and service-mode sequence as the
        /// grid-protection handler, but always with form option None.
        /// </summary>
        private void butSetup_ACside_VoutAvgDerating_Set_Click(object sender, EventArgs e)
        {
            //-[ NEW FORM PARS MANAGEMENT ]-//
            #region "Set new parameter logic"
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                return;
            }
            this.ParentForm.Enabled = false;

            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "PARS WRITE");

            for (int i = 0; i < devTable.Rows.Count; i++)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                Application.DoEvents();
                UnitRows[0] = devTable.Rows[i];
                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct newEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                if ((byte)devTable.Rows[i]["ParametersMode"] != (byte)AuroraData.AuroraData_ParametersMode.OLD_FixedMap)
                {
                    if (((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            for (int j = 0; j < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; j++)// aggiornamento parametri
                            {
                                // PROTECTION_ENABLE is left out here; the two switch handlers
                                // below write only that entry.
                                if (PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j]._ID.Index != (ushort)AuroraEnumerator.RemoteParameters.PROTECTION_ENABLE)
                                {
                                    PARS_LIST_GUI_AC_AVGDERATING.Set_UserValue_Single(ref newEvent, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j], false,
                                                                                Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(newEvent, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            Setup_RefreshAcSide_VoutAvg_Derating();
            this.ParentForm.Enabled = true;
            // Only the threshold box is rechecked: if it is still red after the reload, its
            // TextChanged handler is run again with null arguments.
            if (textVoutAvgDerating_THR.BackColor == Color.Red)
            {
                textSetup_VoutAvgDerating_Value_TextChanged(this.textVoutAvgDerating_THR, null);
            }
            #endregion
        }
        /// <summary>
        /// Sets or clears bit 0 of the number read from text_configread and shows the result in
        /// text_config. It then writes only the PROTECTION_ENABLE entry to each selected unit while
        /// the form is locked. There is no confirmation prompt.
        /// </summary>
        private void switchVoutAvgProtection_Set_Click(object sender, EventArgs e)
        {
            //-[ NEW FORM PARS MANAGEMENT ]-//
            #region "Set new parameter logic"
            ushort Mask = 0xFFFE;
            // The ~ operator on a ushort yields an int, so ~0xFFFE is 0xFFFF0001, and the cast
            // back keeps 0x0001, which is bit 0 only.
            ushort Bit_Mask = (ushort)(~Mask);
            uint INPUT_ABILITIES = 0;
            // The source is text_configread, but the result goes to text_config. Convert.ToUInt32
            // throws on empty, non-numeric or negative text, before the form is locked.
            INPUT_ABILITIES = Convert.ToUInt32(text_configread.Text);
            this.ParentForm.Enabled = false;
            // When on, bit 0 is OR-ed in. When off, the value is AND-ed with Mask | 0xFFFF0000 =
            // 0xFFFFFFFE, which clears bit 0 and keeps the upper 16 bits that ANDing with the
            // 16-bit Mask alone would zero. For example, 0x00010003 off becomes 0x00010002, and 6
            // on becomes 7.
            if (switchVoutAvgProtection_Set.Value)
                INPUT_ABILITIES |= Bit_Mask;
            else
                INPUT_ABILITIES &= Mask | 0xFFFF0000;
            // text_config receives the new number before any unit is written.
            text_config.Text = INPUT_ABILITIES.ToString();

            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "PARS WRITE");

            for (int i = 0; i < devTable.Rows.Count; i++)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                Application.DoEvents();
                UnitRows[0] = devTable.Rows[i];
                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct newEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                if ((byte)devTable.Rows[i]["ParametersMode"] != (byte)AuroraData.AuroraData_ParametersMode.OLD_FixedMap)
                {
                    if (((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            for (int j = 0; j < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; j++)// aggiornamento parametri
                            {
                                // Only PROTECTION_ENABLE is written, the same entry the
                                // average-derating Set button skips.
                                if (PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j]._ID.Index == (ushort)AuroraEnumerator.RemoteParameters.PROTECTION_ENABLE)
                                {
                                    PARS_LIST_GUI_AC_AVGDERATING.Set_UserValue_Single(ref newEvent, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j], false,
                                                                                Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(newEvent, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            // No red-field recheck follows here, unlike the Set button.
            Setup_RefreshAcSide_VoutAvg_Derating();
            this.ParentForm.Enabled = true;

            #endregion
        }

        /// <summary>
        /// Same sequence as the protection switch, but on bit 1 of the text_configread value; the
        /// unit write is again the PROTECTION_ENABLE entry.
        /// </summary>
        private void switchVoutAvgDerating_Set_Click(object sender, EventArgs e)
        {
            //-[ NEW FORM PARS MANAGEMENT ]-//
            #region "Set new parameter logic"
            ushort Mask = 0xFFFD;
            // ~0xFFFD as an int is 0xFFFF0002, so the ushort cast leaves 0x0002, which is bit 1.
            ushort Bit_Mask = (ushort)(~Mask);
            uint INPUT_ABILITIES = 0;
            // Like the protection switch, this throws on text that is not a non-negative 32-bit
            // number, before the form is locked.
            INPUT_ABILITIES = Convert.ToUInt32(text_configread.Text);
            this.ParentForm.Enabled = false;
            // Only bit 1 changes: 5 with the switch on becomes 7, and 7 with it off becomes 5. The
            // OR with 0xFFFF0000 keeps the upper 16 bits when clearing.
            if (switchVoutAvgDerating_Set.Value)
                INPUT_ABILITIES |= Bit_Mask;
            else
                INPUT_ABILITIES &= Mask | 0xFFFF0000;
            text_config.Text = INPUT_ABILITIES.ToString();

            DataTable devTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            WaitForm.DisplayWaitPanel(0, devTable.Rows.Count, 0, "PARS WRITE");

            for (int i = 0; i < devTable.Rows.Count; i++)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], true);
                Application.DoEvents();
                UnitRows[0] = devTable.Rows[i];
                Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct newEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                if ((byte)devTable.Rows[i]["ParametersMode"] != (byte)AuroraData.AuroraData_ParametersMode.OLD_FixedMap)
                {
                    if (((byte)devTable.Rows[i]["Address"] == (byte)UnitSelection.UnitRow["Address"]) || switchApplyToAllUnits.Value)
                    {
                        if (((byte)devTable.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || !checkRestrictSetupOnlyToSameModels.Checked)
                        {
                            for (int j = 0; j < PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List.Count; j++)// aggiornamento parametri
                            {
                                // The same PROTECTION_ENABLE entry the protection switch writes;
                                // no other entry is sent.
                                if (PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j]._ID.Index == (ushort)AuroraEnumerator.RemoteParameters.PROTECTION_ENABLE)
                                {
                                    PARS_LIST_GUI_AC_AVGDERATING.Set_UserValue_Single(ref newEvent, 0, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j], false,
                                                                                Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                                    if (IsBlocking_Check_Errors(newEvent, PARS_LIST_GUI_AC_AVGDERATING.Parameter_GUI_List[j]._ID))
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                AuroraComm.SetValues.UnitServiceMode((byte)devTable.Rows[i]["Address"], (string)devTable.Rows[i]["SN"], false);
                WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }
            UnitRows[0] = UnitSelection.UnitRow;
            WaitForm.Hide();

            // The panel is reloaded first and the form unlocked afterwards, in the same order as
            // the other handlers.
            Setup_RefreshAcSide_VoutAvg_Derating();
            this.ParentForm.Enabled = true;

            #endregion
        }
    }
}
