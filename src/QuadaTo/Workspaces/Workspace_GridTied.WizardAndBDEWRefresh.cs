/*
 * Handles three operator actions on grid-tied units over the serial line: writing a new country
 * selector to the selected unit or to every unit in the first rack's inverter table, switching the
 * selected unit's input mode, and refreshing the special-function display from unit variables.
 * Each write disables the main form, puts the unit into service mode, and sends commands through
 * the shared TX_DataBuffer. A command counts as failed when the send status is not COMM_OK or
 * RX_Buffer[0] is nonzero. On a failed step the handler calls UnitServiceMode with false,
 * re-enables the form and returns, so no later command runs. After the writes, the unit is
 * restarted and the plant structure is refreshed to read back the new settings.
 */
#region Using directives
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;


using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraComm.TXRX;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;

using WSMBS;


#endregion
namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {

        #region WIZARD
        /// <summary>
        /// The country code takes its low nibble from the LSB knob and its high nibble from the MSB
        /// knob. When the parallel-mode switch is off, only the selected unit is written. Otherwise
        /// every row of the rack's inverter table is processed in turn, with the same sequence of
        /// commands.
        /// </summary>
        private void butExtSel_Set_Click(object sender, EventArgs e)
        {
            // Keeps the main form disabled while blocking sends and sleeps run on the UI thread.
            // Every exit path below re-enables it.
            MainForm.Enabled = false;
            byte NewCountryCode = (byte)knobExtSel_LSB.Value;
            // For example, LSB 3 and MSB 2 give 3 | (2 << 4) = 0x23.
            NewCountryCode |= (byte)((byte)knobExtSel_MSB.Value << 4);

            //-------------------------------------
            if (switchSetup_Debug_CountrySel_ParsMode.Value == false)
            {
                //SINGOLO INVERTER
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                // Stays 0 when the read fails. The reset write below is then skipped, and a later
                // freeze write sends VARS_NUM alone.
                UInt16 UsiVar227Value = 0;
                GetValues.GetInt16Result ret = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 227);
                if (ret.CmdOk)
                    UsiVar227Value = (UInt16)ret.Int16Value;
                    
                // Only the high byte is tested and cleared. For example, 0x0312 becomes 0x0012 and
                // is written back before the new code is sent.
                if ((UsiVar227Value & 0xFF00) != 0)
                {
                    //RESET OF VARS_NUM
                    UsiVar227Value &= 0x00FF;
                    // A variable write carries the index in byte 0, then the 16-bit value high
                    // byte first in bytes 1 and 2.
                    TX_DataBuffer[0] = 227;
                    TX_DataBuffer[1] =(byte)(UsiVar227Value >> 8);
                    TX_DataBuffer[2] = (byte)UsiVar227Value;
                    if (SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.VAR_WRITING_GRID_TIED, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MainForm.Enabled = true;
                        return;
                    }
                }

                // Debug command 150 carries the new code in byte 1, followed by a fixed four-byte
                // sequence sent unchanged to every unit.
                TX_DataBuffer[0] = 150;
                TX_DataBuffer[1] = NewCountryCode;
                TX_DataBuffer[2] = 0x54;
                TX_DataBuffer[3] = 0x49;
                TX_DataBuffer[4] = 0x42;
                TX_DataBuffer[5] = 0x53;
                if (SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.DEBUG_COMMAND, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                {
                    // A reply byte of 0x34 gets its own message about software selection being
                    // refused. Any other failure is reported as a communication error.
                    if (RX_Buffer[0] == 0x34)
                        MessageBox.Show("Cannot set country selector with SW commands on this unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    MainForm.Enabled = true;
                    return;
                }

                // Sent only after command 150 was accepted. The handler sets just byte 0 for this
                // command.
                TX_DataBuffer[0] = 101;
                if (SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.DEBUG_COMMAND, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    MainForm.Enabled = true;
                    return;
                }

                // Freezing happens only after the new code was accepted. VARS_NUM is ORed into the
                // value that was read (high byte already cleared if the reset ran), and the result
                // is written back to variable 227.
                if (radioFreezeCountrySelection.Checked)
                {
                    UsiVar227Value |= VARS_NUM;
                    TX_DataBuffer[0] = 227;
                    TX_DataBuffer[1] = (byte)(UsiVar227Value >> 8);
                    TX_DataBuffer[2] = (byte)UsiVar227Value;
                    if (SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.VAR_WRITING_GRID_TIED, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MainForm.Enabled = true;
                        return;
                    }
                }


                System.Threading.Thread.Sleep(1000);
                // Sent after a one-second pause. The result of the restart command is ignored, so
                // the wait below runs even if it fails.
                SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.SUPERVISOR_RESTART, TX_DataBuffer, true, 1);

                // Shows a ten-step panel and pumps messages once per second, so the UI repaints
                // during the roughly ten-second restart wait.
                WaitForm.DisplayWaitPanel(0, 10, 0, "WAIT UNIT RESTART...");

                for (int i = 0; i < 10; i++)
                {
                    WaitForm.SetProgressBar(i + 1);
                    System.Windows.Forms.Application.DoEvents();
                    System.Threading.Thread.Sleep(1000);
                }
                WaitForm.Hide();

                MainForm.Enabled = true;
                MessageBox.Show("New country selector value set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // MaxScanAddress is set to this unit's address only for the duration of the
                // refresh. The saved value is restored right after, so the global setting is left
                // as it was.
                byte PreviousAddressRange = (byte)AuroraLog.MaxScanAddress;
                AuroraLog.MaxScanAddress = (byte)UnitSelection.UnitRow["Address"];
                MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
                AuroraLog.MaxScanAddress = PreviousAddressRange;
                return;
            }

            //-------------------------------------
            //MULTIPLI INVERTER
            DataTable UnitTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            // The delay is validated before any unit is touched. Non-numeric text, or a value
            // outside 0 to 255 such as "300", fails TryParse and aborts.
            byte DelayCheck;
            if (!byte.TryParse(textDebug_CountrySel_DelatBetweenDifferentUnits.Text, out DelayCheck))
            {
                MessageBox.Show("Invalid delay between units (0 to 255 s)!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }

            // The progress maximum is the row count. Each iteration sets progress to its own
            // index, so the bar shows the number of units already started.
            WaitForm.DisplayWaitPanel(0, UnitTable.Rows.Count, 0, "Configuring country selector...");

            for (int i = 0; i < UnitTable.Rows.Count; i++)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // With the restriction checkbox set, rows whose TypeChar differs from the selected
                // unit's are skipped entirely, with no commands and no service-mode change.
                if ((byte)UnitTable.Rows[i]["TypeChar"] != (byte)UnitSelection.UnitRow["TypeChar"] && checkDebug_CountrySel_RestrictSetupOnlyToSameModels.Checked)
                    continue;

                //prima di aggiornare il valore aggiornó su tutti gli inverter lo stato della model
                if (checkDebug_CountrySel_ReloadActualStdOnMultipleUnits.Checked)
                {
                    // With reloading enabled, debug command 100 is sent to each unit, and byte 2
                    // of its reply replaces NewCountryCode. The code written to that unit then
                    // comes from its reply, not from the knobs.
                    TX_DataBuffer[0] = 100;
                    if (SendAuroraMessage((byte)UnitTable.Rows[i]["Address"], AuroraCommands.DEBUG_COMMAND, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Comm. error on unit at address: " + TX_Buffer[0].ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SetValues.UnitServiceMode((byte)UnitTable.Rows[i]["Address"], (string)UnitTable.Rows[i]["SN"], false);
                        WaitForm.Hide();
                        MainForm.Enabled = true;
                        return;
                    }
                    NewCountryCode = RX_Buffer[2];
                }

                // Service mode is entered per unit, only after the optional reload step has
                // succeeded.
                SetValues.UnitServiceMode((byte)UnitTable.Rows[i]["Address"], (string)UnitTable.Rows[i]["SN"], true);
                UInt16 UsiVar227Value = 0;
                // Uses the same default-to-zero rule as the single-unit path: a failed read skips
                // the reset and leaves only VARS_NUM for a freeze.
                GetValues.GetInt16Result ret = GetValues.AuroraGridTied.GetParametersUsiVar(UnitTable.Rows[i], 227);
                if (ret.CmdOk)
                    UsiVar227Value = (UInt16)ret.Int16Value;

                if ((UsiVar227Value & 0xFF00) != 0)
                {
                    //RESET OF VARS_NUM
                    UsiVar227Value &= 0x00FF;
                    TX_DataBuffer[0] = 227;
                    TX_DataBuffer[1] = (byte)(UsiVar227Value >> 8);
                    TX_DataBuffer[2] = (byte)UsiVar227Value;
                    if (SendAuroraMessage((byte)UnitTable.Rows[i]["Address"], AuroraCommands.VAR_WRITING_GRID_TIED, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Comm. error on unit at address: " + TX_Buffer[0].ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SetValues.UnitServiceMode((byte)UnitTable.Rows[i]["Address"], (string)UnitTable.Rows[i]["SN"], false);
                        WaitForm.Hide();
                        MainForm.Enabled = true;
                        return;
                    }
                }

                // Same payload as the single-unit path, addressed to this row's unit.
                TX_DataBuffer[0] = 150;
                TX_DataBuffer[1] = NewCountryCode;
                TX_DataBuffer[2] = 0x54;
                TX_DataBuffer[3] = 0x49;
                TX_DataBuffer[4] = 0x42;
                TX_DataBuffer[5] = 0x53;
                if (SendAuroraMessage((byte)UnitTable.Rows[i]["Address"], AuroraCommands.DEBUG_COMMAND, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                {
                    if (RX_Buffer[0] == 0x34)
                        MessageBox.Show("Cannot set country selector with SW commands on unit at address: " + TX_Buffer[0].ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show("Comm. error on unit at address: " + TX_Buffer[0].ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetValues.UnitServiceMode((byte)UnitTable.Rows[i]["Address"], (string)UnitTable.Rows[i]["SN"], false);
                    WaitForm.Hide();
                    MainForm.Enabled = true;
                    return;
                }

                TX_DataBuffer[0] = 101;
                if (SendAuroraMessage((byte)UnitTable.Rows[i]["Address"], AuroraCommands.DEBUG_COMMAND, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Comm. error on unit at address: " + TX_Buffer[0].ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SetValues.UnitServiceMode((byte)UnitTable.Rows[i]["Address"], (string)UnitTable.Rows[i]["SN"], false);
                    WaitForm.Hide();
                    MainForm.Enabled = true;
                    return;
                }



                // The freeze write runs per unit after that unit's code was accepted. A failure
                // stops the loop, so later units are never written.
                if (radioFreezeCountrySelection.Checked)
                {
                    UsiVar227Value |= VARS_NUM;
                    TX_DataBuffer[0] = 227;
                    TX_DataBuffer[1] = (byte)(UsiVar227Value >> 8);
                    TX_DataBuffer[2] = (byte)UsiVar227Value;
                    if (SendAuroraMessage((byte)UnitTable.Rows[i]["Address"], AuroraCommands.VAR_WRITING_GRID_TIED, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Comm. error on unit at address: " + TX_Buffer[0].ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        SetValues.UnitServiceMode((byte)UnitTable.Rows[i]["Address"], (string)UnitTable.Rows[i]["SN"], false);
                        WaitForm.Hide();
                        MainForm.Enabled = true;
                        return;
                    }
                }

                System.Threading.Thread.Sleep(1000);
                // The restart result is ignored here as well. The loop continues to the delay,
                // then to the next unit.
                SendAuroraMessage((byte)UnitTable.Rows[i]["Address"], AuroraCommands.SUPERVISOR_RESTART, TX_DataBuffer, true, 1);

                // The text was already validated above. The wait is the delay in seconds, e.g. 5
                // gives a 5000 ms sleep, and 0 moves straight on.
                byte WaitSec = Convert.ToByte(textDebug_CountrySel_DelatBetweenDifferentUnits.Text);

                // Blocks the UI thread for the whole delay, with no message pumping between units.
                System.Threading.Thread.Sleep(WaitSec * 1000);

            }

            WaitForm.Hide();
            MainForm.Enabled = true;
            MessageBox.Show("New country selector value set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Unlike the single-unit path, the scan limit is not narrowed, so the refresh covers
            // the full configured address range.
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
        }

        /// <summary>
        /// The switch state becomes a 16-bit value: true gives 1, false gives 0. The same value is
        /// written to variables 105 and 211 in that order, then the unit is restarted and
        /// rescanned. On a failed write the switch value is inverted, service mode is cleared, and
        /// the handler returns.
        /// </summary>
        private void switchInputMode_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            short InputModeSelector = 0;
            // With the switch on, the payload bytes 1 and 2 are 0x00 and 0x01. With it off, both
            // are 0x00.
            if (((Boolean)switchInputMode.Value == true))
                InputModeSelector = 1;
            TX_DataBuffer[0] = 105;
            TX_DataBuffer[1] = (byte)(InputModeSelector >> 8);
            TX_DataBuffer[2] = (byte)InputModeSelector;
            if (SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.VAR_WRITING_GRID_TIED, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                // A reply byte of 0x35 is reported as input mode being refused by software.
                // Anything else is shown as a communication error.
                if (RX_Buffer[0] == 0x35)
                    MessageBox.Show("Cannot set input-mode with SW commands on this unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if ((Boolean)switchInputMode.Value == true)
                    switchInputMode.Value = false;
                else
                    switchInputMode.Value = true;
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MainForm.Enabled = true;
                return;
            }
            // Reached only after variable 105 was accepted. If this write fails, variable 105 has
            // already been written.
            TX_DataBuffer[0] = 211;
            TX_DataBuffer[1] = (byte)(InputModeSelector >> 8);
            TX_DataBuffer[2] = (byte)InputModeSelector;
            if (SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.VAR_WRITING_GRID_TIED, TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                if (RX_Buffer[0] == 0x35)
                    MessageBox.Show("Cannot set input-mode with SW commands on this unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if ((Boolean)switchInputMode.Value == true)
                    switchInputMode.Value = false;
                else
                    switchInputMode.Value = true;
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MainForm.Enabled = true;
                return;
            }
            // The restart result is ignored. A fixed 20-second blocking sleep follows, without a
            // progress panel or message pumping.
            SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraCommands.SUPERVISOR_RESTART, TX_DataBuffer, true, 1);
            System.Threading.Thread.Sleep(20000);
            MainForm.Enabled = true;
            MessageBox.Show("New input-mode set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Same temporary narrowing of MaxScanAddress as in the single-unit country path,
            // restored after the refresh.
            byte PreviousAddressRange = (byte)AuroraLog.MaxScanAddress;
            AuroraLog.MaxScanAddress = (byte)UnitSelection.UnitRow["Address"];
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
            AuroraLog.MaxScanAddress = PreviousAddressRange;
        }
        #endregion


        #region BDEW SETTINGS

        /// <summary>
        /// On each tick, two display refreshes run in order, the second with both flags false.
        /// </summary>
        private void timerBDEW_SettingsRefresh_Tick(object sender, EventArgs e)
        {
            RefreshBDEW_Settings();
            RefreshBDEW_Settings_Fixed(false, false);
        }


        /// <summary>
        /// Reads variables 85, 44 and 84 in order. Any failed read sets the power-limit switch off
        /// and both threshold boxes to "0.000". This discards values already shown from earlier
        /// reads in the same call.
        /// </summary>
        private void RefreshBDEW_Settings_SpecialFunc()
        {
            //UPDATE power-lim
            GetValues.GetInt16Result ret = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 85);
            if (!ret.CmdOk)
            {
                switchPL_FREQ.Value = false;
                textSpecFunc_LVRT_Vout_THR.Text = "0.000";
                textSpecFunc_FullPow_Vout_THR.Text = "0.000";
                return;
            }
            // Any nonzero value of variable 85 turns the switch on; only exactly 0 turns it off.
            if (ret.Int16Value == 0)
                switchPL_FREQ.Value = false;
            else
                switchPL_FREQ.Value = true;

            //UPDATE LVRT Vout THR
            ret = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 44);
            if (!ret.CmdOk)
            {
                switchPL_FREQ.Value = false;
                textSpecFunc_LVRT_Vout_THR.Text = "0.000";
                textSpecFunc_FullPow_Vout_THR.Text = "0.000";
                return;
            }
            // The raw value is converted by variable index and the unit's TypeChar. It is shown
            // with three decimals, so a converted 230.5 appears as "230.500".
            float RealVar = GetRealVarFromConv(44, ret.Int16Value, (Byte)UnitSelection.UnitRow["TypeChar"]);
            textSpecFunc_LVRT_Vout_THR.Text = RealVar.ToString("0.000");

            //UPDATE FullPow Vout THR
            ret = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 84);
            if (!ret.CmdOk)
            {
                switchPL_FREQ.Value = false;
                textSpecFunc_LVRT_Vout_THR.Text = "0.000";
                textSpecFunc_FullPow_Vout_THR.Text = "0.000";
                return;
            }
            RealVar = GetRealVarFromConv(84, ret.Int16Value, (Byte)UnitSelection.UnitRow["TypeChar"]);
            textSpecFunc_FullPow_Vout_THR.Text = RealVar.ToString("0.000");
        }
        #endregion
    }
}
