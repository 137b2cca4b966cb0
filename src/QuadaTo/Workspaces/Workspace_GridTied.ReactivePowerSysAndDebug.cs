/*
 * Binds the reactive-power text boxes of the grid-tied workspace to device parameters and test
 * offsets, and runs a set of debug actions over the Aurora serial link. Most link operations go
 * through the shared AuroraComm.TX_DataBuffer and RX_Buffer, so handlers that share the link with
 * a monitoring thread first wait for that thread to stop, then stop its timer and MonitoringBar,
 * and restart both when done. Writes that change device behaviour are wrapped between
 * UnitServiceMode(true) and UnitServiceMode(false). The UART traffic test and the SD update poll
 * run on their own threads with an en-US culture. Those threads report back only through
 * SetTextBox.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraTestInterface;
using System.Threading;
using System.Data;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Rebuilds the reactive-power parameter list from scratch for the currently selected unit.
        /// Entries are added in a fixed order: 5893, 5894, 5895, 5896, 5897, then the entry found
        /// by index 520. The intentional-delay Set handler reads Parameter_GUI_List[4] by position.
        /// Inserting or reordering entries before 5897 changes which parameter that handler writes.
        /// </summary>
        private void Workspace_ReactivePower_Sys()
        {
            Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI _Parameter_GUI_ToAdd;
            // The list is built over a one-element array holding only the selected unit's row, and
            // assigning it replaces any previous list.
            Workspace_ReactivePower_PARS_LIST_GUI = new Aurora_GlobalSettings.Parameters_GUI(new DataRow[] { UnitSelection.UnitRow });

            // Each entry binds one text box as both its input and its output object, through the
            // control's Text property.
            _Parameter_GUI_ToAdd = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(new Aurora_GlobalSettings.Parameter_ID { Index = 5893, DataType = 6, _Owner = {_Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM, _SharingMask = 0, _Node_ID = Aurora_GlobalSettings.Node_ID.UI_SystemController } },
                                                                                                                                3,
                                                                                                                                new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_fP_Vperc_LockIn, Prop = "Text" },
                                                                                                                                new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_fP_Vperc_LockIn, Prop = "Text" }
                                                                                                                              );
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(_Parameter_GUI_ToAdd);

            _Parameter_GUI_ToAdd = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(new Aurora_GlobalSettings.Parameter_ID { Index = 5894, DataType = 6, _Owner = { _Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM, _SharingMask = 0, _Node_ID = Aurora_GlobalSettings.Node_ID.UI_SystemController } },
                                                                                                                            3,
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_fP_Vperc_LockOut, Prop = "Text" },
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_fP_Vperc_LockOut, Prop = "Text" }
                                                                                                                          );
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(_Parameter_GUI_ToAdd);

            ///////////////////////////////////////////////

            _Parameter_GUI_ToAdd = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(new Aurora_GlobalSettings.Parameter_ID { Index = 5895, DataType = 6, _Owner = { _Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM, _SharingMask = 0, _Node_ID = Aurora_GlobalSettings.Node_ID.UI_SystemController } },
                                                                                                                            5,
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_Pperc_LockIn, Prop = "Text" },
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_Pperc_LockIn, Prop = "Text" }
                                                                                                                          );
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(_Parameter_GUI_ToAdd);

            _Parameter_GUI_ToAdd = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(new Aurora_GlobalSettings.Parameter_ID { Index = 5896, DataType = 6, _Owner = { _Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM, _SharingMask = 0, _Node_ID = Aurora_GlobalSettings.Node_ID.UI_SystemController } },
                                                                                                                            5,
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_Pperc_LockOut, Prop = "Text" },
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_Pperc_LockOut, Prop = "Text" }
                                                                                                                          );
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(_Parameter_GUI_ToAdd);

            // Fifth entry, at list index 4. It is the only one here with DataType 4 and a second
            // argument of 0, and it is the entry the flash-mode branch of the intentional-delay
            // Set handler writes.
            _Parameter_GUI_ToAdd = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(new Aurora_GlobalSettings.Parameter_ID { Index = 5897, DataType = 4, _Owner = { _Group = Aurora_GlobalSettings.Parameter_ID.Owner.Group.POWERCOM, _SharingMask = 0, _Node_ID = Aurora_GlobalSettings.Node_ID.UI_SystemController } },
                                                                                                                            0,
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_IntentionalDelay, Prop = "Text" },
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_IntentionalDelay, Prop = "Text" }
                                                                                                                          );
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(_Parameter_GUI_ToAdd);
            
            // These three controls are made visible unconditionally once the delay parameter has
            // been registered.
            textCosPhi_Q_U_IntentionalDelay.Visible = true;
            labelCosPhi_Q_U_IntentionalDelay.Visible = true;
            butCosPhi_Q_U_IntentionalDelay_Set.Visible = true;

            // The fallback ID is the one just used for 5897. It is kept if no entry in
            // _Workspace_Parameters_Sys.PARS_LIST has index 520.
            Aurora_GlobalSettings.Parameter_ID _Parameter_ID_ToAdd = _Parameter_GUI_ToAdd._ID;
            // Scans for the first entry with index 520 and copies its index, data type, group byte
            // and node ID into a new ID, then stops at that match.
            for (int i = 0; i < _Workspace_Parameters_Sys.PARS_LIST.Count; i++) { if (_Workspace_Parameters_Sys.PARS_LIST[i]._ID.ID.Index == 520) { _Parameter_ID_ToAdd = new Aurora_GlobalSettings.Parameter_ID { Index = _Workspace_Parameters_Sys.PARS_LIST[i]._ID.ID.Index, DataType = _Workspace_Parameters_Sys.PARS_LIST[i]._ID.ID.DataType, _Owner = { _GroupByte = _Workspace_Parameters_Sys.PARS_LIST[i]._ID.ID._Owner._GroupByte, _Node_ID = _Workspace_Parameters_Sys.PARS_LIST[i]._ID.ID._Owner._Node_ID } }; break; } }
            _Parameter_GUI_ToAdd = new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI(_Parameter_ID_ToAdd,
                                                                                                                            3,
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_Vnom, Prop = "Text" },
                                                                                                                            new Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI.IO_Object { IO = textCosPhi_Q_U_Vnom, Prop = "Text" }
                                                                                                                          );
            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List.Add(_Parameter_GUI_ToAdd);

            ///////////////////////////////////////////////

            Workspace_ReactivePower_Testing_Mode9_Input_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Data_ID_Base.Power_Reactive_Mode9_Input_Offset, 0, DataType.DATA_TYPE_Float);
            Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Data_ID_Base.Power_Reactive_Mode9_Input_Lockin_Offset, 0, DataType.DATA_TYPE_Float);

            // If either mode 9 offset object did not reach the Ok state, the whole mode 9 test
            // group is disabled so its Set button cannot write to it.
            if (Workspace_ReactivePower_Testing_Mode9_Input_Offset._State != Data_Op_Result.Ok || Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset._State != Data_Op_Result.Ok) { groupCosPhi_fP_Test.Enabled = false; }

            Workspace_ReactivePower_Testing_Mode10_Input_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Data_ID_Base.Power_Reactive_Mode10_Input_Offset, 0, DataType.DATA_TYPE_Float);
            Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset = new Data_Explicit((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], Data_ID_Base.Power_Reactive_Mode10_Input_Lockin_Offset, 0, DataType.DATA_TYPE_Float);

            // The same check applies to the mode 10 pair and its own test group; the two groups
            // are enabled independently.
            if (Workspace_ReactivePower_Testing_Mode10_Input_Offset._State != Data_Op_Result.Ok || Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset._State != Data_Op_Result.Ok) { groupCosPhi_Q_U_Test.Enabled = false; }
        }

        /// <summary>
        /// Writes the Q(U) intentional delay. The route depends on where the unit keeps its
        /// parameters: a ParametersMode of 0 uses the variable-number path, and 1 uses the
        /// parameter list. Any other value writes nothing but still restarts the timer and bar.
        /// </summary>
        private void butCosPhi_Q_U_IntentionalDelay_Set_Click(object sender, EventArgs e)
        {
            // Pumps UI messages while waiting for any running mode 10 monitoring thread to reach
            // Stopped, so that thread does not use the link during the write.
            if (CosPhiMode10_Monitoring_Thread != null) { while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); } }
            // The timer is stopped after the wait so no new monitoring pass starts until the write
            // is finished.
            timerCosPhiMode10_Monitoring.Stop(); MonitoringBar.Stop();

            switch ((byte)UnitSelection.UnitRow["ParametersMode"])
            {
                case 0: //ROM region
                    VarTextBox_Object[] _MuliVarTextBox = new VarTextBox_Object[1];
                    _MuliVarTextBox[0] = new VarTextBox_Object();
                    _MuliVarTextBox[0].InputBox = textCosPhi_Q_U_IntentionalDelay;
                    // The same box serves as input and output, and the format "0" shows the
                    // read-back value without decimals, e.g. 2.6 is shown as 3.
                    _MuliVarTextBox[0].Var_Object.VarNum = (int)Vars_Num.CosPhiMode10_IntentionalDelay; _MuliVarTextBox[0].OutputBox = textCosPhi_Q_U_IntentionalDelay; _MuliVarTextBox[0].OutputboxFormatStr = "0";
                    // The switch value and the same-models checkbox are passed straight through
                    // from the reactive-power page.
                    SetVarFromTextBox_Multiple(ref _MuliVarTextBox, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked);
                    break;

                case 1: //Flash memory region
                    Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct _Event_Struct = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                    // Index 4 is the 5897 entry added in Workspace_ReactivePower_Sys. A fresh
                    // event struct is passed by reference for the call to fill.
                    Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref _Event_Struct, 0, Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[4], true, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    break;
            }

            timerCosPhiMode10_Monitoring.Start(); MonitoringBar.Start();
        }
 
        private void butCosPhi_fP_TestSettings_Set_Click(object sender, EventArgs e)
        {
            if (CosPhiMode9_Monitoring_Thread != null) { while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); } }
            timerCosPhiMode9_Monitoring.Stop(); MonitoringBar.Stop();

            // Convert.ToSingle parses with the UI thread's culture and throws on bad text. If the
            // first conversion throws, nothing is set and the timer is still restarted.
            try
            {
                // The parsed float is turned into its four raw bytes in machine order. For
                // example, "12.5" gives 00 00 48 41 on a little-endian machine. Those bytes are
                // wrapped in a Value_Get and assigned to the offset object.
                Workspace_ReactivePower_Testing_Mode9_Input_Offset._Value = new Value_Get(BitConverter.GetBytes(Convert.ToSingle(textCosPhi_fP_Input_Offset.Text)), 0, false, DataType.DATA_TYPE_Float);
                Workspace_ReactivePower_Testing_Mode9_Input_Lockin_Offset._Value = new Value_Get(BitConverter.GetBytes(Convert.ToSingle(textCosPhi_fP_Input_Lockin_Offset.Text)), 0, false, DataType.DATA_TYPE_Float);
            }
            finally
            {
                timerCosPhiMode9_Monitoring.Start(); MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Mode 10 counterpart of the mode 9 handler. It waits on and pauses the mode 10 thread and
        /// timer instead. A parse failure still propagates to the caller, but only after finally
        /// has restarted the timer and bar.
        /// </summary>
        private void butCosPhi_Q_U_TestSettings_Set_Click(object sender, EventArgs e)
        {
            if (CosPhiMode10_Monitoring_Thread != null) { while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); } }
            timerCosPhiMode10_Monitoring.Stop(); MonitoringBar.Stop();

            try
            {
                // If the first text fails to parse, the lock-in offset assignment on the next line
                // is skipped as well.
                Workspace_ReactivePower_Testing_Mode10_Input_Offset._Value = new Value_Get(BitConverter.GetBytes(Convert.ToSingle(textCosPhi_Q_U_Input_Offset.Text)), 0, false, DataType.DATA_TYPE_Float);
                Workspace_ReactivePower_Testing_Mode10_Input_Lockin_Offset._Value = new Value_Get(BitConverter.GetBytes(Convert.ToSingle(textCosPhi_Q_U_Input_Lockin_Offset.Text)), 0, false, DataType.DATA_TYPE_Float);
            }
            finally
            {
                timerCosPhiMode10_Monitoring.Start(); MonitoringBar.Start();
            }
        }

        /// <summary>
        /// The button's BackColor is the toggle state: Transparent means the test is idle, and
        /// Tomato means it is running. Starting resets both counters. Stopping aborts the worker
        /// thread.
        /// </summary>
        private void butDebug_UartTraffic_Click(object sender, EventArgs e)
        {
            if (butDebug_UartTraffic.BackColor == System.Drawing.Color.Transparent)
            {
                butDebug_UartTraffic.BackColor = System.Drawing.Color.Tomato;
                butDebug_UartTraffic.Text = "STOP TEST";

                Debug_UartTraffic_Transfers_Ok = 0;
                Debug_UartTraffic_Transfers_Failed = 0;

                // Without a parent the button still turns red and the counters reset, but no
                // thread is started.
                if (this.Parent != null)
                { 
                    if (Debug_UartTraffic_Thread != null) 
                    { 
                        // A thread already in the Running state is left alone, so a repeated start
                        // request does not launch a second worker.
                        if (Debug_UartTraffic_Thread.ThreadState != System.Threading.ThreadState.Running) 
                        { 
                            Debug_UartTraffic_Thread = new Thread(Debug_UartTraffic);
                            // The en-US culture fixes how the worker parses the timeout and period
                            // text and formats the loss percentage, with '.' as the decimal
                            // separator.
                            Debug_UartTraffic_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                            Debug_UartTraffic_Thread.Start(); 
                        } 
                    }
                    else 
                    { 
                        Debug_UartTraffic_Thread = new Thread(Debug_UartTraffic);
                        Debug_UartTraffic_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                        Debug_UartTraffic_Thread.Start(); 
                    }
                }
            }
            else
            {
                butDebug_UartTraffic.BackColor = System.Drawing.Color.Transparent;
                butDebug_UartTraffic.Text = "UART TRAFFIC TEST";

                // Abort raises ThreadAbortException inside the endless loop of Debug_UartTraffic.
                // That is the only way the loop ends.
                if (Debug_UartTraffic_Thread != null) { Debug_UartTraffic_Thread.Abort(); }
            }
        }

        /// <summary>
        /// Pings the unit in an endless loop and keeps running totals of good and failed replies.
        /// The timeout and period are read again from their boxes on every pass, so edits take
        /// effect on the next ping.
        /// </summary>
        private void Debug_UartTraffic()
        {
            uint Debug_UartTraffic_Timeout_ms;
            uint Debug_UartTraffic_Transfer_Period_ms;
            float Debug_UartTraffic_Loss_Percentage;

            while (true)
            {
                // Parsed with the thread's en-US culture. Text that is negative, non-numeric or
                // too large for a uint makes Convert throw.
                Debug_UartTraffic_Timeout_ms = Convert.ToUInt32(textDebug_UartTraffic_Timeout_ms.Text);
                Debug_UartTraffic_Transfer_Period_ms = Convert.ToUInt32(textDebug_UartTraffic_Period_ms.Text);
                // The test timeout replaces the port's timeout only for this single ping. It is
                // set back to AURORA_DEFAULT_TIMEOUT before the sleep.
                AuroraComm.PortConf.ChangeAuroraPortTimeout((int)Debug_UartTraffic_Timeout_ms);

                // A transfer counts as good only if the send reports COMM_OK and the first reply
                // byte is 0. Any other outcome, including a timeout, counts as failed.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Command_Input.AURORA_PING, AuroraComm.TX_DataBuffer, false, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0) { Debug_UartTraffic_Transfers_Ok++; }
                else { Debug_UartTraffic_Transfers_Failed++; }

                // Loss is failed divided by the total, times 100. For example, 97 good and 3
                // failed give 3 / 100 × 100 = 3.000. The total is never zero here because one
                // counter was incremented just above.
                Debug_UartTraffic_Loss_Percentage = ((float)Debug_UartTraffic_Transfers_Failed / (float)(Debug_UartTraffic_Transfers_Ok + Debug_UartTraffic_Transfers_Failed));
                Debug_UartTraffic_Loss_Percentage *= 100;

                AuroraComm.PortConf.ChangeAuroraPortTimeout(AuroraComm.AURORA_DEFAULT_TIMEOUT);
                // The period is a pause added after each ping, so one cycle lasts the ping time
                // plus this delay.
                Thread.Sleep((int)Debug_UartTraffic_Transfer_Period_ms);

                SetTextBox(textDebug_UartTraffic_Transfers_Ok, Debug_UartTraffic_Transfers_Ok.ToString());
                SetTextBox(textDebug_UartTraffic_Transfers_Failed, Debug_UartTraffic_Transfers_Failed.ToString());
                SetTextBox(textDebug_UartTraffic_Transfers_Perc, Debug_UartTraffic_Loss_Percentage.ToString("0.000"));

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Asks the unit to switch its serial protocol. Service mode is entered before the request.
        /// On success it is deliberately left on, and the user is warned that the Aurora link is
        /// gone. On failure service mode is turned off again.
        /// </summary>
        private void butDebug_Uart_ModbusProtocol_Set_Click(object sender, EventArgs e)
        {

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // The single payload byte 1 is the value sent with the force-protocol command.
            AuroraComm.TX_DataBuffer[0] = 1;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Command_Input.AURORA_GUI_FORCE_PROTOCOL_MODBUS, AuroraComm.TX_DataBuffer, false, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                MessageBox.Show("Protocol was switched to MODBUS RTU.\r\n\r\nCommunication link using Aurora protocol is no more available.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Cannot set new protocol.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
        }

        /// <summary>
        /// Starts a new single-pass SD poll thread only if none exists or the previous one has
        /// finished (IsAlive is false). Ticks that arrive while a poll is still running are
        /// skipped.
        /// </summary>
        private void timerDebug_FwUpdate_Tick(object sender, EventArgs e)
        {
            if (Debug_SD_Update_Monitoring_Thread != null) { if (!Debug_SD_Update_Monitoring_Thread.IsAlive) { Debug_SD_Update_Monitoring_Thread = new Thread(Debug_SD_Update_Monitoring); Debug_SD_Update_Monitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US"); Debug_SD_Update_Monitoring_Thread.Start(); } }
            else { Debug_SD_Update_Monitoring_Thread = new Thread(Debug_SD_Update_Monitoring); Debug_SD_Update_Monitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US"); Debug_SD_Update_Monitoring_Thread.Start(); }
        }

        /// <summary>
        /// Values are produced by casting a raw reply byte, so each member's position is its device
        /// code, from Invalid = 0 to Not_Available = 10. Reordering the members changes the
        /// decoding. A byte above 10 casts without error and ToString shows it as a plain number.
        /// </summary>
        private enum SD_Update_State { Invalid, Processing, Done, Error_Parsing_Target_File, Error_Launching_Update, Waiting_User_Response, Analysis_In_Progress, Target_Files_Correct, Target_Files_Not_Found, NoData, Not_Available };
        /// <summary>
        /// Runs one poll and ends. It sends the same 0x5C 0x0A debug request twice and reads
        /// different reply bytes each time. The defaults of Not_Available remain on screen when a
        /// request fails.
        /// </summary>
        private void Debug_SD_Update_Monitoring()
        {
            SD_Card_State _SD_Card_State = SD_Card_State.Not_Available;
            SD_Update_State _SD_Update_State = SD_Update_State.Not_Available;

            //Get SD card state
            AuroraComm.TX_DataBuffer[0] = 0x5C; AuroraComm.TX_DataBuffer[1] = 0x0A;
            // In the first reply, byte 2 is taken as the SD card state.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, false, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0) { try { _SD_Card_State = (SD_Card_State)AuroraComm.RX_Buffer[2]; } catch { } }
            SetTextBox(textDebug_SD_Card_State, _SD_Card_State.ToString());

            //Get SD update feedback status
            AuroraComm.TX_DataBuffer[0] = 0x5C; AuroraComm.TX_DataBuffer[1] = 0x0A;
            // In the second reply, byte 2 is the processed-target count, byte 3 the total-target
            // count and byte 4 the update state. On failure both counts show "N/A".
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, false, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0) 
            { 
                try { _SD_Update_State = (SD_Update_State)AuroraComm.RX_Buffer[4]; } catch { } 
                SetTextBox(textDebug_SD_Update_TotalTargets, AuroraComm.RX_Buffer[3].ToString()); 
                SetTextBox(textDebug_SD_Update_ProcessedTargets, AuroraComm.RX_Buffer[2].ToString());
            }   
            else { SetTextBox(textDebug_SD_Update_TotalTargets, "N/A"); SetTextBox(textDebug_SD_Update_ProcessedTargets, "N/A"); }
            SetTextBox(textDebug_SD_Update_State, _SD_Update_State.ToString());
            
        }

        /// <summary>
        /// Waits for any SD poll thread to stop and pauses the timer, so the poll cannot overwrite
        /// the shared TX buffer. It then sends the 0x5C 0x64 debug request under service mode. The
        /// reply is not acted on, and service mode is always turned off again.
        /// </summary>
        private void butDebug_SD_Update_LaunchUpdate_Click(object sender, EventArgs e)
        {
            if (Debug_SD_Update_Monitoring_Thread != null) { while (Debug_SD_Update_Monitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); } }
            timerDebug_FwUpdate.Stop(); MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // This request differs from the one in the refuse handler only in byte 2, which is 1
            // here and 0 there.
            AuroraComm.TX_DataBuffer[0] = 0x5C; AuroraComm.TX_DataBuffer[1] = 0x64; AuroraComm.TX_DataBuffer[2] = 0x01; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = 0x00; AuroraComm.TX_DataBuffer[5] = 0x00;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) { if (AuroraComm.RX_Buffer[0] == 0) { } }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            timerDebug_FwUpdate.Start(); MonitoringBar.Start();
        }

        /// <summary>
        /// Same sequence as the launch handler, with byte 2 of the request set to 0.
        /// </summary>
        private void butDebug_SD_Update_RefuseUpdate_Click(object sender, EventArgs e)
        {
            if (Debug_SD_Update_Monitoring_Thread != null) { while (Debug_SD_Update_Monitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); } }
            timerDebug_FwUpdate.Stop(); MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 0x5C; AuroraComm.TX_DataBuffer[1] = 0x64; AuroraComm.TX_DataBuffer[2] = 0x00; AuroraComm.TX_DataBuffer[3] = 0x00; AuroraComm.TX_DataBuffer[4] = 0x00; AuroraComm.TX_DataBuffer[5] = 0x00;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) { if (AuroraComm.RX_Buffer[0] == 0) { } }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            timerDebug_FwUpdate.Start(); MonitoringBar.Start();
        }

        /// <summary>
        /// Reads one field of an alarm profile without entering service mode. The request is 0xF1,
        /// 0x00, alarm code, field index. A code outside 0–255 or non-numeric text makes
        /// Convert.ToByte throw into the empty catch, and the value box is left unchanged.
        /// </summary>
        private void butDebug_AlarmProfile_Get_Click(object sender, EventArgs e)
        {
            try
            {
                AuroraComm.TX_DataBuffer[0] = 0x0F1; AuroraComm.TX_DataBuffer[1] = 0x00;
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(textDebug_AlarmProfile_Code.Text);
                // With no field selected, SelectedIndex is -1, which the cast turns into 255 in
                // the default unchecked context.
                AuroraComm.TX_DataBuffer[3] = (byte)comboDebug_AlarmProfile_Field.SelectedIndex;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // The field value is the 16-bit number in reply bytes 2–3, in machine byte
                        // order. For example, 0x10 0x27 reads as 10000 on a little-endian machine.
                        UInt16 _value = BitConverter.ToUInt16(AuroraComm.RX_Buffer, 2);
                        textDebug_AlarmProfile_FieldValue.Text = _value.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes one alarm profile field under service mode. The request is 0xF1, 0x64, code,
        /// field index, then the value's low and high bytes. A parse failure skips the send, but
        /// service mode is still turned off after the catch.
        /// </summary>
        private void butDebug_AlarmProfile_Set_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {
                AuroraComm.TX_DataBuffer[0] = 0x0F1; AuroraComm.TX_DataBuffer[1] = 0x64;
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(textDebug_AlarmProfile_Code.Text);
                AuroraComm.TX_DataBuffer[3] = (byte)comboDebug_AlarmProfile_Field.SelectedIndex;
                // The value must fit 0–65535. For example, 1000 is 0x03E8 and is sent as E8 then
                // 03 on a little-endian machine.
                UInt16 _value = Convert.ToUInt16(textDebug_AlarmProfile_FieldValue.Text);
                byte[] _value_Array = BitConverter.GetBytes(_value);
                AuroraComm.TX_DataBuffer[4] = _value_Array[0]; AuroraComm.TX_DataBuffer[5] = _value_Array[1];
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) { if (AuroraComm.RX_Buffer[0] == 0) { } }
            }
            catch { }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Sends the two-byte debug request 0xF1, 0x65 under service mode. The reply is not
        /// inspected. Service mode is turned off afterwards whether or not the send succeeded.
        /// </summary>
        private void butDebug_Alarm_Reset_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {
                AuroraComm.TX_DataBuffer[0] = 0x0F1; AuroraComm.TX_DataBuffer[1] = 0x65;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) { if (AuroraComm.RX_Buffer[0] == 0) { } }
            }
            catch { }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Sends 0xF2 followed by the code typed by the user, under service mode. A code that is
        /// not a number from 0 to 255 skips the send, and service mode is still turned off.
        /// </summary>
        private void butDebug_SimulateGlobalState_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {
                AuroraComm.TX_DataBuffer[0] = 0x0F2; AuroraComm.TX_DataBuffer[1] = Convert.ToByte(textDebug_SimulateGlobalState_Code.Text);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.DEBUG_COMMAND, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) { if (AuroraComm.RX_Buffer[0] == 0) { } }
            }
            catch { }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        private void button_calc_sc_Click(object sender, EventArgs e)
        {
            // The main form is disabled for the duration of the blocking statistics call so the
            // user cannot start other link traffic. If the offset or days text is not an integer,
            // Convert throws before the call and the form is enabled again.
            MainForm.Enabled = false;
            try
            {
                // Asks for command statistics of the system-controller node, using the shared
                // offset and day-count boxes, and shows the returned text.
                textBox_sc.Text = SndCommandStatistics_Group((byte)Aurora_GlobalSettings.Node_ID.UI_SystemController, Convert.ToInt32(textBox_offset.Text), Convert.ToInt32(textBox_Ndays.Text));
            }
            finally
            {
                MainForm.Enabled = true;
            }
        }

        /// <summary>
        /// Same as the system-controller button but for the power supervisor node. Both buttons
        /// read the same offset and day-count boxes. The form is disabled and re-enabled in the
        /// same way.
        /// </summary>
        private void button_calc_ss_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            try
            {
                textBox_ss.Text = SndCommandStatistics_Group((byte)Aurora_GlobalSettings.Node_ID.POW_Supervisor, Convert.ToInt32(textBox_offset.Text), Convert.ToInt32(textBox_Ndays.Text));
            }
            finally
            {
                MainForm.Enabled = true;
            }
        }
    }
}
