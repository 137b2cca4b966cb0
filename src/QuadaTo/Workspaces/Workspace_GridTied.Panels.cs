/*
 * Handles the grid-tied workspace's panel events. Each handler turns a UI action into serial
 * messages for the unit addressed by the Address and SN columns of UnitSelection.UnitRow. Many
 * handlers fill the shared AuroraComm.TX_DataBuffer, call SendAuroraMessage, and count the
 * exchange as successful only when it returns COMM_OK and RX_Buffer[0] is zero. Setup changes go
 * through SetVar instead, and its result codes 1 and 2 become error boxes. Changes that need it
 * first put the unit in service mode, and some then reset it behind a timed wait panel. The
 * anti-islanding switch swaps lazily built one- and three-phase debug panels, and the grid
 * handlers default bad cell values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;

using NationalInstruments.UI.WindowsForms;

using ICSharpCode.SharpZipLib.Zip;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using QuadaTo.Forms;

using WSMBS;

namespace QuadaTo.Workspaces {
    public partial class Workspace_GridTied : UserControl {
        /// <summary>
        /// The number of variables transferred from and to the MCU.<br></br> 
        /// VarFifo Commands
        /// </summary>
        public const int MCU_VARS_NUM = 56;
        /// <summary>
        /// Interface command to get statistics graph data
        /// </summary>
        private const int STATISTICS_GRAPH_Rows = 72;

        /// <summary>
        /// Asked to rescan the plant structure once a new maximum-PAC mode has been written and the
        /// unit has restarted.
        /// </summary>
        public RenviLin.Aurora.AuroraMonitor MyMonitor;
        /// <summary>
        /// Disabled for the whole restart wait after a power-limit change, and handed to each
        /// anti-islanding debug panel when it is created.
        /// </summary>
        public frmMain MainForm;
        /// <summary>
        /// Created on the first switch to three-phase mode, then reused; its refresh timer runs
        /// only while it is the panel shown.
        /// </summary>
        private Workspace_GridTied_Debug_AntiIslanding_3_Phase Debug_AntiIslanding_3_Phase;
        /// <summary>
        /// Single-phase counterpart, created on first use and kept afterwards so switching back
        /// does not rebuild it.
        /// </summary>
        private Workspace_GridTied_Debug_AntiIslanding_1_Phase Debug_AntiIslanding_1_Phase;

        /// <summary>
        /// The anti-islanding debug panel mode (single- or three-phase)
        /// </summary>
        private AntiIslandingDebugPanel_Modes AntiIslandingDebugPanel_Mode;

        /// <summary>
        /// The wait panel
        /// </summary>
        frmWait waitPanel;

        /// <summary>
        /// variable indicates whether or not the workspace has been loaded in the display.
        /// </summary>
        bool IsWorkspaceLoadedOnForm = false;


        #region Immunity_Tests_Panel

        /// <summary>
        /// Read once as the number of reset cycles, then reused to show progress as "cycle /
        /// total", for example "3 / 20".
        /// </summary>
        private TextBox textTestMonitoringData_ResetCycles;

        /// <summary>
        /// Anti-Islanding panel mode switch
        /// </summary>
        private Switch switchAntiIslanding_PanelMode;

        #endregion Immunity_Tests_Panel

        #region Plant_Management_Panel

        /// <summary>
        /// Max Pout mode enable/disable
        /// </summary>
        private Switch switchMaxPowerLimit;

        /// <summary>
        /// MPPT Type picture
        /// </summary>
        private PictureBox picMPPT_Type;

        /// <summary>
        /// MPPT Type selection combo
        /// </summary>
        private ComboBox comboMPPT_Type;

        #endregion Plant_Management_Panel

        #region Reactive_Power_Control_Panel

        /// <summary>
        /// Shown only while checkReactPow_ApplyForever is unchecked, together with
        /// textReactPow_Timeout.
        /// </summary>
        private Label labelReactPow_Timeout;
        private CheckBox checkReactPow_ApplyForever;
        private TextBox textReactPow_Timeout;

        #endregion Reactive_Power_Control_Panel

        #region Setup_Panel


        /// <summary>
        /// Single parameter or complete setup switch mode
        /// </summary>
        private Switch switchSetup_ParsMode;

        #endregion Setup_Panel

        #region _OEM___debug_controls


        /// <summary>
        /// Holds a hexadecimal value that is split into four bytes, lowest first, before sending.
        /// </summary>
        private TextBox textDebug_GF_Memory_NewFlashPointer;
        /// <summary>
        /// Parsed as hexadecimal, so it must fit one byte (00–FF); wider text makes Convert.ToByte
        /// throw.
        /// </summary>
        private TextBox textDebug_GF_Memory_RamByte_Value;
        /// <summary>
        /// Same hexadecimal one-byte rule as the value box; it is sent in the byte before the
        /// value.
        /// </summary>
        private TextBox textDebug_GF_Memory_RamByte_Offset;

        #endregion _OEM___debug_controls

        #region (Inner class used by the DataGridView)


        /// <summary>
        /// Last value: PAC
        /// </summary>
        private TextBox PAC;

        #endregion

        /// <summary>
        /// Column 0 holds a byte, column 2 a date-time string, column 3 a count of at least 1 and
        /// column 4 a two-decimal number; the handlers below keep these forms.
        /// </summary>
        private DataGridView gridFill_Log;
        private ComboBox comboDC_Injection_AutoCompensation_ON_OFF;
        private ComboBox comboDC_Injection_AutoCompensation_AC_phase;
        private TextBox textDC_Injection_AutoCompensation_Offset;
        /// <summary>
        /// Holds at most one debug panel at a time, because each mode switch clears it before
        /// adding the chosen one.
        /// </summary>
        private Panel panelDebugAntiIslanding;    

        /// <summary>
        /// Vout average derating enable/disable
        /// </summary>
        private void switchVoutAvgDerating_Set_Click(System.Object sender, System.EventArgs e) {
            // The parent form stays disabled for the whole exchange; every exit path re-enables it
            // before returning.
            ParentForm.Enabled = false;

            #region Get all Parameters

            // Read the current register value from the unit
            AuroraComm.TX_DataBuffer[0] = 0xF1;

            // Bit 15 of the register; the offset mask is its complement, so the two masks together
            // decide only that single bit.
            ushort SUPERVISOR_COMMAND_GAIN_SET_Mask = 0x8000;
            ushort SUPERVISOR_COMMAND_OFFSET_SET_Mask = 0x7FFF;
            ushort Setup_RegisterValue = 0;

            // If the read fails or the unit answers with a non-zero status, nothing is written.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0)) {
                // The register is big-endian in the reply, high byte in RX_Buffer[2] and low byte
                // in RX_Buffer[3]; for example 0x12 and 0x34 give 0x1234.
                Setup_RegisterValue = (ushort)(AuroraComm.RX_Buffer[2]);
                Setup_RegisterValue <<= 8;
                Setup_RegisterValue |= AuroraComm.RX_Buffer[3];
            } else {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }

            // Switch on clears bit 15 and switch off sets it, leaving the other bits as read;
            // 0x1234 stays 0x1234 when on and becomes 0x9234 when off.
            if (switchVoutAvgDerating_Set.Value == true) {
                Setup_RegisterValue &= SUPERVISOR_COMMAND_OFFSET_SET_Mask;
            } else {
                Setup_RegisterValue |= SUPERVISOR_COMMAND_GAIN_SET_Mask;
            }
            // SetVar takes a float, and every 16-bit value is exactly representable in one, so no
            // bits are lost here.
            float VarValue = (float)Setup_RegisterValue;

            #endregion

            // Writes the modified register through SetVar with the setup mode and same-model
            // restriction chosen on the setup panel.
            VarSetup setup_Result = SetVar(241, VarValue, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);

            // Only codes 1 and 2 produce a message, naming the last address SetVar reached; any
            // other result passes silently.
            switch ((int)setup_Result.Result) {
                case 1: {
                        MessageBox.Show("Communication error on address " + setup_Result.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case 2: {
                        MessageBox.Show("Value out of range error on address " + setup_Result.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                default: {

                        break;
                    }
            }

            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Stress test that repeatedly resets the unit, waits for it to answer again, and then
        /// flips bit 0 of the derating-disable register, setting it on odd cycles and clearing it
        /// on even ones.
        /// </summary>
        private void butTestMonitoringData_Start_Click(object sender, EventArgs e) {
            bool SupervisorCmd_LockPowerFilter = false;

            Aurora_GlobalSettings.Parameter_ID parameter = null;
            Aurora_GlobalSettings.Parameter_Value_Get val = null;

            Random random = new Random();

            // Non-numeric text makes Convert.ToInt32 throw before the box is disabled; zero or a
            // negative count skips the loop and goes straight to the completion message.
            int RESET_CYCLES = Convert.ToInt32(textTestMonitoringData_ResetCycles.Text);

            textTestMonitoringData_ResetCycles.Enabled = false;
            for (int cycle = 1; cycle <= RESET_CYCLES; cycle++) {
                // Pumps pending UI messages so the progress text repaints, since the whole test
                // runs on the UI thread.
                Application.DoEvents();

                textTestMonitoringData_ResetCycles.Text = cycle.ToString() + " / " + RESET_CYCLES.ToString();

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)AuroraComm.Variables.RESET, AuroraComm.TX_DataBuffer, true, 1); //RESET

                /* wait 10 first sec */
                int progressStep = 0;
                // The bar's range of 130 covers the fixed 10-second wait plus up to 120 one-second
                // polls.
                AuroraLog.WaitForm.DisplayWaitPanel(0, 0 + 10 + 120, 0, "WAIT UNIT RESTART");
                for (int counter = 0; counter < 10; counter++) {
                    AuroraLog.WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();
                    progressStep++;
                    Thread.Sleep(1000);
                }

                /* Wait unit startup-is complete */
                for (int counter = 0; counter < 120; counter++) {
                    AuroraLog.WaitForm.SetProgressBar(progressStep);
                    Application.DoEvents();
                    progressStep++;

                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], STATISTICS_GRAPH_Rows, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0)) {
                        break;
                    }

                    Thread.Sleep(1000);
                }

                // Random.Next excludes its upper bound, so the pause below lasts 5000 to 9999 ms.
                AuroraLog.WaitForm.Hide();

                // wait between 5 and 10 sec
                Thread.Sleep(random.Next(5000, 10000));


                // Service mode is requested again after the restart, ahead of the register read
                // and write.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                // Clones the standard parameter descriptor so the shared definition is not changed
                // by the calls below.
                parameter = Aurora_GlobalSettings.POWERCOM_StandardParameter_IDs.SUPERVISOR_Derating_DisableRegister.Clone();

                // A failed read leaves the loop with break, so the remaining cycles are skipped
                // but the textbox is re-enabled and the completion message still appears.
                if (Aurora_GlobalSettings.GS_Get_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parameter, ref val) != 0) {
                    MessageBox.Show("Error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }

                // The flag starts false, so cycle 1 sets bit 0 and cycle 2 clears it; for example
                // UI32 = 6 becomes 7, then 6 again.
                if (SupervisorCmd_LockPowerFilter == false) {
                    val.UI32 |= (1 << 0);
                } else {
                    val.UI32 &= ~(1u << 0);
                }


                // The new value is turned back into a string and converted to the parameter's byte
                // form before being written.
                if ((Aurora_GlobalSettings.GS_Set_TargetParameter_UserValue((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], parameter, Aurora_GlobalSettings.GS_GetParvalueBytes_FromStr(parameter, val.UI32.ToString()), false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None) != 0)) {
                    MessageBox.Show("Error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }


                // Toggled only after a successful write, so the next cycle applies the opposite
                // bit state.
                if (SupervisorCmd_LockPowerFilter == false) {
                    SupervisorCmd_LockPowerFilter = true;
                } else {
                    SupervisorCmd_LockPowerFilter = false;
                }
                // Adds a random gap of 0 to 4999 ms before the next reset.
                Thread.Sleep(random.Next(0, 5000));
            }
            textTestMonitoringData_ResetCycles.Enabled = true;
            MessageBox.Show("Test completed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Max Pout mode enable/disable
        /// </summary>
        private void switchMaxPowerLimit_Click(System.Object sender, System.EventArgs e) {
            // On the failure path the form is re-enabled before returning.
            ParentForm.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short PAC_Val = 0;

            // Switch off sends 1 and switch on sends 0.
            if (switchMaxPowerLimit.Value == false) {
                PAC_Val = 1;
            }

            // The value goes after the leading 0xE2 byte, high byte first.
            AuroraComm.TX_DataBuffer[0] = 0xE2;
            AuroraComm.TX_DataBuffer[1] = (byte)(PAC_Val >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(PAC_Val);

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)AuroraComm.Variables.PAC, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) {
                MessageBox.Show("Cannot set power limit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Service mode is left again only when the write failed.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                ParentForm.Enabled = true;
                return;
            } else {
                // After a successful write the main form is locked while the unit resets and a
                // 10-second progress bar runs.
                MainForm.Enabled = false;

                Thread.Sleep(1000);
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)AuroraComm.Variables.RESET, AuroraComm.TX_DataBuffer, true, 1);

                AuroraLog.WaitForm.DisplayWaitPanel(0, 10, 0, "WAIT UNIT RESTART...");
                for (int counter = 0; counter < 10; counter++) {
                    AuroraLog.WaitForm.SetProgressBar(counter + 1);
                    Application.DoEvents();
                    Thread.Sleep(1000);
                }
                AuroraLog.WaitForm.Hide();

                MainForm.Enabled = true;
            }

            MessageBox.Show("New MAX PAC mode set.\r\n\r\nThe system will scan the RS485 line in order to read-back the new unit settings...", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Passing true asks the data logger to rescan the RS485 line, as the message box
            // announces.
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "Aurora Plant");
        }

        #region METHODS

        /// <summary>
        /// Waits the panel start.
        /// </summary>
        private void WaitPanelStart() {
            // A fresh wait form is built on each call and closed at the end; the field only keeps
            // the latest one.
            waitPanel = new frmWait();
            waitPanel.Visible = true;
            waitPanel.Show();
            waitPanel.BringToFront();
            waitPanel.TopMost = true;

            // Loop till workspace has loaded in the display.
            while (IsWorkspaceLoadedOnForm == false) { Application.DoEvents(); };
            // The loop never changes IsWorkspaceLoadedOnForm itself; the call returns only once
            // the flag turns true while messages are pumped, and never returns if it stays false.
            waitPanel.Close();
        }

        #region Configuration_Panel

        /// <summary>
        /// Grounding-kit toggle: switch on sends 1 and off sends 0, and the minimum Vgnd panel is
        /// shown only while the kit is enabled.
        /// </summary>
        private void switchGroundingKit_Click(object sender, EventArgs e) {
            float Setting_Value = 0;

            if (switchGroundingKit.Value == true) {
                Setting_Value = 1;
            }

            // The panel's visibility changes before the write and is not restored if SetVar
            // reports an error.
            panelMinVgnd.Visible = switchGroundingKit.Value;

            VarSetup setup_Result = SetVar(200, Setting_Value, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);

            // Same result handling as the other SetVar callers: codes 1 and 2 are reported and
            // anything else passes silently.
            switch ((int)setup_Result.Result) {
                case 1: {
                        MessageBox.Show("Communication error on address " + setup_Result.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                case 2: {
                        MessageBox.Show("Value out of range error on address " + setup_Result.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }
                default: {

                        break;
                    }
            }
        }

        #endregion Configuration_Panel

        #endregion METHODS

        #region EVENTS

        /// <summary>
        /// Switch off selects the three-phase panel and on selects the single-phase one; the hidden
        /// panel's refresh timer is stopped so only the visible one polls the unit.
        /// </summary>
        private void switchAntiIslanding_PanelMode_StateChanged(object sender, NationalInstruments.UI.ActionEventArgs e) {
            if (switchAntiIslanding_PanelMode.Value == false) {
                // Built once with the shared unit selection, monitoring bar, main form and this
                // workspace.
                if (Debug_AntiIslanding_3_Phase == null) { Debug_AntiIslanding_3_Phase = new Workspace_GridTied_Debug_AntiIslanding_3_Phase(UnitSelection, MonitoringBar, MainForm, this); }
                panelDebugAntiIslanding.Controls.Clear();
                panelDebugAntiIslanding.Controls.Add(Debug_AntiIslanding_3_Phase);

                if (Debug_AntiIslanding_1_Phase != null) {
                    Debug_AntiIslanding_1_Phase.timerAntiIslanding_Refresh_Enable(false);
                }
                if (Debug_AntiIslanding_3_Phase != null) {
                    Debug_AntiIslanding_3_Phase.timerAntiIslanding_Refresh_Enable(true);
                }

                // Values and settings are read right away so the panel is filled before its first
                // timer tick.
                Debug_AntiIslanding_3_Phase.RefreshAntiIslanding_Values();
                Debug_AntiIslanding_3_Phase.RefreshAntiIslanding_Settings();

                // Records the mode last shown so other code can tell which panel is active.
                AntiIslandingDebugPanel_Mode = AntiIslandingDebugPanel_Modes.MODE_3_PHASE;
            } else {
                // Mirror of the branch above for the single-phase panel.
                if (Debug_AntiIslanding_1_Phase == null) { Debug_AntiIslanding_1_Phase = new Workspace_GridTied_Debug_AntiIslanding_1_Phase(UnitSelection, MonitoringBar, MainForm, this); }
                panelDebugAntiIslanding.Controls.Clear();
                panelDebugAntiIslanding.Controls.Add(Debug_AntiIslanding_1_Phase);

                if (Debug_AntiIslanding_3_Phase != null) {
                    Debug_AntiIslanding_3_Phase.timerAntiIslanding_Refresh_Enable(false);
                }
                if (Debug_AntiIslanding_1_Phase != null) {
                    Debug_AntiIslanding_1_Phase.timerAntiIslanding_Refresh_Enable(true);
                }

                Debug_AntiIslanding_1_Phase.RefreshAntiIslanding_Values();
                Debug_AntiIslanding_1_Phase.RefreshAntiIslanding_Settings();

                AntiIslandingDebugPanel_Mode = AntiIslandingDebugPanel_Modes.MODE_1_PHASE;
            }
        }

        #endregion EVENTS

        #region Plant_Management_Panel

        /// <summary>
        /// Only the two listed names change the picture; a null selection or any other text leaves
        /// the current image in place.
        /// </summary>
        private void comboMPPT_Type_SelectedIndexChanged(object sender, EventArgs e) {
            if (comboMPPT_Type.SelectedItem != null) {
                // Photovolatic
                if ((string)comboMPPT_Type.SelectedItem == "Photovoltaic") {
                    picMPPT_Type.BackgroundImage = QuadaTo.Properties.Resources.sun_32;
                }

                // Eolic
                if ((string)comboMPPT_Type.SelectedItem == "Eolic") {
                    picMPPT_Type.BackgroundImage = QuadaTo.Properties.Resources.wind_32;
                }
            }
        }

        #endregion Plant_Management_Panel

        #region Reactive_Power_Control_Panel

        /// <summary>
        /// "Apply forever" hides the timeout box and its label, and clearing it shows them again.
        /// </summary>
        private void checkReactPow_ApplyForever_CheckedChanged(object sender, EventArgs e) {
            if (checkReactPow_ApplyForever.Checked == true) {
                textReactPow_Timeout.Visible = false;
                labelReactPow_Timeout.Visible = false;
            } else {
                textReactPow_Timeout.Visible = true;
                labelReactPow_Timeout.Visible = true;
            }

            // Rebuilds the displayed command frame after every change, since whether a timeout
            // applies depends on this box.
            ShowReactPowCommandFrame();
        }

        private TextBox textReactPow_CommandFrame;
        private Label labelReactPow_CommandFrame;
        private CheckBox checkReactPow_ShowCommandFrame;

        /// <summary>
        /// Only toggles visibility of the frame text and its label; the frame content itself is not
        /// rebuilt here.
        /// </summary>
        private void checkReactPow_ShowCommandFrame_CheckedChanged(object sender, EventArgs e) {
            if (checkReactPow_ShowCommandFrame.Checked == true) {
                textReactPow_CommandFrame.Visible = true;
                labelReactPow_CommandFrame.Visible = true;
            } else {
                textReactPow_CommandFrame.Visible = false;
                labelReactPow_CommandFrame.Visible = false;
            }
        }

        #endregion Reactive_Power_Control_Panel

        #region Debuf_Panel

        private void butDebug_GF_Memory_SetFlashPointer_Click(object sender, EventArgs e) {
            // Parsed as base 16, so "12345678" is sent as 0x78, 0x56, 0x34, 0x12, lowest byte
            // first; text that is not valid hex throws before anything is sent.
            uint FlashPointer = Convert.ToUInt32(textDebug_GF_Memory_NewFlashPointer.Text, 16);

            AuroraComm.TX_DataBuffer[0] = (byte)(FlashPointer);
            AuroraComm.TX_DataBuffer[1] = (byte)(FlashPointer >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(FlashPointer >> 16);
            AuroraComm.TX_DataBuffer[3] = (byte)(FlashPointer >> 24);

            // Command 45 carries the four pointer bytes; a bad status or failed exchange shows an
            // error and nothing else happens.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 45, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) {
                MessageBox.Show("Comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } else {
                MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region MCU_Memory

        /// <summary>
        /// Writes one byte into MCU RAM: byte 0 is 0x01, followed by the offset and the value, all
        /// taken as hexadecimal text.
        /// </summary>
        private void butDebug_GF_Memory_SetRamByte_Click(object sender, EventArgs e) {
            byte RamByte_Offset = Convert.ToByte(textDebug_GF_Memory_RamByte_Offset.Text, 16);
            byte RamByte_Value = Convert.ToByte(textDebug_GF_Memory_RamByte_Value.Text, 16);

            AuroraComm.TX_DataBuffer[0] = 0x01;
            AuroraComm.TX_DataBuffer[1] = RamByte_Offset;
            AuroraComm.TX_DataBuffer[2] = RamByte_Value;

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 46, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) {
                MessageBox.Show("Comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } else {
                MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion MCU_Memory

        #region MCU_Fault_Simulation

        /// <summary>
        /// Each fault-simulation handler sends command 48 with byte 0 zero and a selector in byte
        /// 1; this one uses 0x00.
        /// </summary>
        private void butDebug_GF_SimulateTimerInterruptFault_Click(object sender, EventArgs e) {
            AuroraComm.TX_DataBuffer[0] = 0x00;
            AuroraComm.TX_DataBuffer[1] = 0x00;

            // The reply status is not inspected here, so the confirmation box follows the send
            // whatever the unit answered.
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 48, AuroraComm.TX_DataBuffer, true, 1);

            MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Selector 0x01 in byte 1; as with selector 0x00, the confirmation follows without
        /// checking the reply.
        /// </summary>
        private void butDebug_GF_SimulateMainOscFault_Click(object sender, EventArgs e) {
            AuroraComm.TX_DataBuffer[0] = 0x00;
            AuroraComm.TX_DataBuffer[1] = 0x01;

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 48, AuroraComm.TX_DataBuffer, true, 1);

            MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Selector 0x02; unlike the 0x00 and 0x01 handlers, this one checks the reply before
        /// confirming.
        /// </summary>
        private void butDebug_GF_SimulateAdcFault_Click(object sender, EventArgs e) {
            AuroraComm.TX_DataBuffer[0] = 0x00;
            AuroraComm.TX_DataBuffer[1] = 0x02;

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 48, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) {
                MessageBox.Show("Comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } else {
                MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Selector 0x03, also confirmed only on COMM_OK with status 0.
        /// </summary>
        private void butDebug_GF_SimulateAdcMuxFault_Click(object sender, EventArgs e) {
            AuroraComm.TX_DataBuffer[0] = 0x00;
            AuroraComm.TX_DataBuffer[1] = 0x03;

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 48, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) {
                MessageBox.Show("Comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } else {
                MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Selector 0x04, sent without a status check before the confirmation appears.
        /// </summary>
        private void butDebug_GF_SimulateWatchdogFault_Click(object sender, EventArgs e) {
            AuroraComm.TX_DataBuffer[0] = 0x00;
            AuroraComm.TX_DataBuffer[1] = 0x04;

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 48, AuroraComm.TX_DataBuffer, true, 1);

            MessageBox.Show("Operation executed.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion MCU_Fault_Simulation

        /// <summary>
        /// Disables the parent control (not the parent form), enters service mode and resets the
        /// unit, then re-enables after a fixed 500 ms.
        /// </summary>
        private void butDebug_TestSleepMode_Click(object sender, EventArgs e) {
            Parent.Enabled = false;

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)AuroraComm.Variables.RESET, AuroraComm.TX_DataBuffer, true, 1); //RESET

            Thread.Sleep(500);

            Parent.Enabled = true;
        }

        #endregion Debuf_Panel

        /// <summary>
        /// DC injection auto-compensation setup
        /// </summary>
        private void butDC_Injection_AutoCompensation_Set_Click(object sender, EventArgs e) {
            // Builds a 16-bit word: bit 0 is the on/off flag, bits 1 and up hold the phase index
            // plus one, and bits 3 and up hold the offset.
            ParentForm.Enabled = false;

            #region Get all Parameters
            ushort DC_Injection_AutoCompensation = 0;

            if ((string)comboDC_Injection_AutoCompensation_ON_OFF.SelectedItem == "ON") {
                DC_Injection_AutoCompensation |= 0x0001;
            }

            // With no phase selected SelectedIndex is -1, which casts to 65535 and wraps to 0 on
            // increment, so the phase bits stay zero.
            ushort AC_phase = (ushort)comboDC_Injection_AutoCompensation_AC_phase.SelectedIndex;
            AC_phase++;
            // Example: "ON", phase index 1 and offset 10 give 0x0001 | 0x0004 | 0x0050 = 0x0055.
            DC_Injection_AutoCompensation |= (ushort)(AC_phase << 1);

            // Offsets above 8191 lose their top bits in the 16-bit cast after the shift.
            // Non-numeric text is rejected and the form is enabled again.
            ushort DCinjCompValue;
            if (!ushort.TryParse(textDC_Injection_AutoCompensation_Offset.Text, out DCinjCompValue)) {
                MessageBox.Show("Invalid offset value!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ParentForm.Enabled = true;
                return;
            }
            DC_Injection_AutoCompensation |= (ushort)(DCinjCompValue << 3);
            #endregion

            // Service mode is entered only after the input is validated, so a rejected offset
            // leaves the unit's mode untouched.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            #region Sent new value to the unit

            // The word goes after the leading 0xCD byte, high byte first; 0x0055 is sent as 0x00,
            // 0x55.
            AuroraComm.TX_DataBuffer[0] = 0xCD;
            AuroraComm.TX_DataBuffer[1] = (byte)(DC_Injection_AutoCompensation >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(DC_Injection_AutoCompensation);
            
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (int)AuroraComm.Variables.DCinjCompPower, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0)) {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            #endregion

            // Service mode is left whether the send succeeded or not.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Adds the chosen number of default rows but caps the grid at 100 rows: with 95 rows and
        /// 10 requested, only 5 are added.
        /// </summary>
        private void insertNewRowToolStripMenuItem_Click(object sender, EventArgs e) {
            frmMyByteSel dialog;

            dialog = new frmMyByteSel();
            if (dialog.ShowDialog() == DialogResult.OK) {
                int nrows = dialog.SelectedValue + gridFill_Log.Rows.Count;
                // At exactly 100 the requested count is used unchanged, since the grid total is
                // then exactly 100.
                if (nrows > 100) {
                    nrows = 100 - gridFill_Log.Rows.Count;
                } else {
                    nrows = dialog.SelectedValue;
                }

                for (int i = 0; i < nrows; i++) {
                    gridFill_Log.Rows.Add();
                    {
                        // New rows start with byte 1, the current time, count 1 and value 0.00,
                        // which already pass the end-edit checks.
                        gridFill_Log.Rows[gridFill_Log.Rows.Count - 1].Cells[0].Value = "1";
                        gridFill_Log.Rows[gridFill_Log.Rows.Count - 1].Cells[2].Value = System.DateTime.Now.ToString();
                        gridFill_Log.Rows[gridFill_Log.Rows.Count - 1].Cells[3].Value = "1";
                        gridFill_Log.Rows[gridFill_Log.Rows.Count - 1].Cells[4].Value = "0.00";

                        gridFill_Log.Rows[gridFill_Log.Rows.Count - 1].Cells[0].Value = "1";
                    }
                }
            }
        }

        /// <summary>
        /// Removes only the first entry of SelectedRows, even when several rows are selected.
        /// </summary>
        private void deleteSelectedRowToolStripMenuItem_Click(object sender, EventArgs e) {
            if (gridFill_Log.SelectedRows.Count > 0) {
                gridFill_Log.Rows.Remove(gridFill_Log.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Only column 2, the date-time column, opens the calendar picker; clicks in other columns
        /// are ignored.
        /// </summary>
        private void gridFill_Log_CellContentClick(object sender, DataGridViewCellEventArgs e) {
            int column_ix = e.ColumnIndex;

            if (column_ix != 2) { return; }

            frmMyCalendarSel dialog;
            System.DateTime dt;

            dialog = new frmMyCalendarSel();
            // Captured before the dialog opens, so cancelling writes the time the click happened
            // rather than keeping the old cell value.
            dt = DateTime.Now;
            if (dialog.ShowDialog() == DialogResult.OK) {
                dt = dialog.SelectedDateTime;
            }

            gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dt.ToString();
            // Commits the new text at once so the grid does not stay in edit mode on the date
            // cell.
            gridFill_Log.EndEdit();
        }

        /// <summary>
        /// Validates a cell when editing ends and replaces bad input with a default instead of
        /// rejecting it.
        /// </summary>
        private void gridFill_Log_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            switch (e.ColumnIndex) {
                case 0: {
                        try {
                            // The parsed byte is discarded; the call only checks the text, so
                            // "300" or "abc" throws and the cell becomes 0, while a null cell
                            // converts to 0 without error.
                            Convert.ToByte((string)gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        } catch {
                            gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                        }

                    break;
                    }

                case 3: {
                        try {
                            // Accepts 1 to 65535; 0 is raised to 1, and text that does not parse
                            // or overflows also becomes 1.
                            ushort res = Convert.ToUInt16((string)gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            if (res < 1) {
                                gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                            }
                        } catch {
                            gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 1;
                        }

                        break;
                    }

                case 4: {
                        try {
                            // Reformats valid numbers to two decimals in the current culture, so
                            // "3.14159" becomes "3.14"; failures become "0.00".
                            float val = Convert.ToSingle((string)gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                            gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = val.ToString("0.00");
                        } catch {
                            gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.00";
                        }

                        break;
                    }

                default: {
                        break;
                    }
            }
        }
    }
}
