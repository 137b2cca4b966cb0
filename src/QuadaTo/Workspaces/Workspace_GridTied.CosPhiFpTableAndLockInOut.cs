/*
 * Reads and writes a four-point power/cos phi curve table and the lock-in and lock-out thresholds
 * on the selected unit over the AuroraComm serial link, and also sends a single power offset
 * value. Each button and switch handler waits for CosPhiMode9_Monitoring_Thread to reach Stopped
 * and stops timerCosPhiMode9_Monitoring and MonitoringBar before touching the link, then starts
 * both again on every path out. This keeps the background poll from using AuroraComm.TX_DataBuffer
 * and RX_Buffer at the same time as a foreground request. The timer tick starts a fresh monitoring
 * thread whenever the previous one has finished. Table writes and the offset write bracket their
 * requests with UnitServiceMode true and false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;

using RenviLin;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Fills the four rows of gridCosPhi_fP from the unit with eight command 122 requests, one
        /// per table value. The request index is point * 2 + value, so W = 0 is power and W = 1 is
        /// cos phi; for example, point 2 cos phi is index 5.
        /// </summary>
        private void butCosPhi_fP_ReadTable_Click(object sender, EventArgs e)
        {
            // Message pumping keeps the UI responsive while the loop waits for the background
            // thread to finish its current poll.
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            // The timer is stopped only after the thread has finished, so no new poll can start in
            // the middle of this request sequence.
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();
            // A fixed pause before the first request. Unlike the write path, reading does not
            // enter service mode.
            Thread.Sleep(500);

            UInt16 P;
            UInt16 W;
            Single val_float;

            for (P = 0; P < 4; P++)
            {
                for (W = 0; W < 2; W++)
                {
                    // A short pause between consecutive requests to the same address.
                    Thread.Sleep(50);

                    // A zero first byte followed by the table index forms the read request. The
                    // write request differs only by the 16 in its first byte.
                    AuroraComm.TX_DataBuffer[0] = 0;
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte(P * 2 + W);
                    // A failure counts as either a non-COMM_OK send result or a non-zero first
                    // reply byte. Rows already filled in this pass keep their new values when the
                    // method returns early.
                    if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 122, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        // Monitoring is restarted here because this return skips the restart at
                        // the end of the method.
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerCosPhiMode9_Monitoring.Start();
                        MonitoringBar.Start();
                        return;
                    }

                    // Convert
                    val_float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    // The device holds power as a fraction, and the grid shows it times 100. For
                    // example, 0.5 from the unit is displayed as 50.000.
                    if (W == 0)
                    {
                        // Power
                        val_float *= 100;
                        gridCosPhi_fP.Rows[P].Cells[1].Value = val_float.ToString("0.000");
                    }
                    else
                    {
                        // Cosphi
                        var gridviewTemp =
                            (DataGridViewComboBoxCell)gridCosPhi_fP.Rows[P].Cells[3];
                        // The sign of the cos phi value carries the excitation. For example, -0.95
                        // is shown as 0.950 with "OVER excited", and 0.95 is shown as 0.950 with
                        // "UNDER excited".
                        if (val_float < 0)
                        {
                            val_float *= -1;
                            gridviewTemp.Value = "OVER excited";
                        }
                        else
                        {
                            gridviewTemp.Value = "UNDER excited";
                        }
                        gridCosPhi_fP.Rows[P].Cells[2].Value = val_float.ToString("0.000");
                    }
                }
            }

            // Runs the same handler that the write path calls before it checks
            // IsTableOk_CosPhi_fP, this time on the freshly read rows.
            butCosPhi_fP_GraphTable_Click(null, null);
            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }
        /// <summary>
        /// Sends the eight grid values back with command 122. It targets either the selected unit
        /// alone or, when switchReactPow_ParsMode is on, every eligible inverter in the rack table.
        /// The write is refused when the table is invalid or the user does not answer Yes. Both of
        /// those checks happen before monitoring is stopped, so those returns do not need to
        /// restart it.
        /// </summary>
        private void butCosPhi_fP_WriteTable_Click(object sender, EventArgs e)
        {
            // Check table validity
            butCosPhi_fP_GraphTable_Click(null, null);
            // IsTableOk_CosPhi_fP is read immediately after the graph handler runs on the current
            // grid contents.
            if (IsTableOk_CosPhi_fP == false)
            {
                MessageBox.Show("Curve values are not valid.\r\n\r\nYou cannot load an invalid table.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Continue Y/N?
            if (MessageBox.Show("This operation will overwrite the existing curve table.\r\n\r\nDo you wish to proceed?", "Update curve table", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            { return; }

            // Wait for monitoring thread to stop
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();

            // When the switch is off, only the unit in UnitSelection.UnitRow is written.
            if (switchReactPow_ParsMode.Value == false)
            {
                UInt16 point;
                UInt16 wattage;
                Single valueToSend;

                // Service mode is turned on once for the whole eight-value sequence. It is turned
                // off again both after success and on the failure path.
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);

                for (point = 0; point < 4; point++)
                {
                    for (wattage = 0; wattage < 2; wattage++)
                    {
                        if (wattage == 0)
                        {
                            // Power
                            valueToSend = Convert.ToSingle(gridCosPhi_fP.Rows[point].Cells[1].Value);
                            // This reverses the read-side scaling: 50 in the grid is sent as 0.5.
                            valueToSend /= 100;
                        }
                        else
                        {
                            // Cosphi
                            valueToSend = Convert.ToSingle(gridCosPhi_fP.Rows[point].Cells[2].Value);
                            var gridviewTemp =
                                (DataGridViewComboBoxCell)gridCosPhi_fP.Rows[point].Cells[3];
                            // "OVER excited" turns the magnitude back into a negative value,
                            // mirroring the sign test used when reading.
                            if ((string)gridviewTemp.Value == "OVER excited") valueToSend *= -1;

                        }

                        // BitConverter returns the bytes in machine order. Copying bytes[3] first
                        // puts the most significant byte first on a little-endian machine, which
                        // matches the big-endian conversion used when reading.
                        byte[] bytes = BitConverter.GetBytes(valueToSend);

                        AuroraComm.TX_DataBuffer[0] = 0;
                        // The first byte becomes 16 here, where the read request leaves it at 0.
                        AuroraComm.TX_DataBuffer[0] |= 16;
                        AuroraComm.TX_DataBuffer[1] = Convert.ToByte(point * 2 + wattage);
                        AuroraComm.TX_DataBuffer[2] = bytes[3];
                        AuroraComm.TX_DataBuffer[3] = bytes[2];
                        AuroraComm.TX_DataBuffer[4] = bytes[1];
                        AuroraComm.TX_DataBuffer[5] = bytes[0];
                        // On failure the unit is taken out of service mode before the error is
                        // shown. Any table entries sent earlier in the loop stay written on the
                        // unit.
                        if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 122, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                            MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timerCosPhiMode9_Monitoring.Start();
                            MonitoringBar.Start();
                            return;
                        }
                    }
                }

                // Service mode is cleared only after all eight values were accepted.
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
            }
            else
            {
                // Multi choices

                DataTable InvTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                // The wait panel's progress range is the full row count of the Inverters table
                // taken from the first rack row. Skipped rows still count toward that range.
                RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, InvTable.Rows.Count, 0, "Writing parameters...");
                // Rows are processed in table order, and each row gets its own service-mode
                // bracket.
                for (int k = 0; k < InvTable.Rows.Count; k++)
                {
                    // Shouldn't update system controller...
                    if ((byte)UnitSelection.UnitRow["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER &&
                        (byte)InvTable.Rows[k]["TypeChar"] == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    {
                        // A system controller row is skipped unless the selected unit is itself a
                        // system controller.
                        Application.DoEvents();
                        continue;
                    }

                    RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(k);
                    Application.DoEvents();

                    // With the restrict option checked, only rows whose TypeChar matches the
                    // selected unit's TypeChar are written.
                    if (((byte)InvTable.Rows[k]["TypeChar"] != (byte)UnitSelection.UnitRow["TypeChar"]) && (checkReactPow_RestrictSetupOnlyToSameModels.Checked))
                    {
                        Application.DoEvents();
                        continue;
                    }

                    UInt16 point;
                    UInt16 wattage;
                    Single valueToSend;

                    // This enters service mode using the row's own Address and SN, not the
                    // selected unit's.
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(InvTable.Rows[k]["Address"]), Convert.ToString(InvTable.Rows[k]["SN"]), true);

                    for (point = 0; point < 4; point++)
                    {
                        for (wattage = 0; wattage < 2; wattage++)
                        {
                            if (wattage == 0)
                            {
                                // Power
                                valueToSend = Convert.ToSingle(gridCosPhi_fP.Rows[point].Cells[1].Value);
                                valueToSend /= 100;
                            }
                            else
                            {
                                // Cosphi
                                valueToSend = Convert.ToSingle(gridCosPhi_fP.Rows[point].Cells[2].Value);
                                var gridviewTemp =
                                    (DataGridViewComboBoxCell)gridCosPhi_fP.Rows[point].Cells[3];
                                if ((string)gridviewTemp.Value == "OVER excited") valueToSend *= -1;

                            }

                            byte[] bytes = BitConverter.GetBytes(valueToSend);

                            AuroraComm.TX_DataBuffer[0] = 0;
                            AuroraComm.TX_DataBuffer[0] |= 16;
                            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(point * 2 + wattage);
                            AuroraComm.TX_DataBuffer[2] = bytes[3];
                            AuroraComm.TX_DataBuffer[3] = bytes[2];
                            AuroraComm.TX_DataBuffer[4] = bytes[1];
                            AuroraComm.TX_DataBuffer[5] = bytes[0];
                            // This uses the same eight-value encoding as the single-unit branch,
                            // addressed to row k.
                            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(InvTable.Rows[k]["Address"]), 122, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                // A failure stops the whole loop. Rows written before k keep the
                                // new table, and rows after k are left untouched.
                                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(InvTable.Rows[k]["Address"]), Convert.ToString(InvTable.Rows[k]["SN"]), false);

                                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                                // The value reported in this message is the row index k.
                                MessageBox.Show("Communication error on address " + k.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                timerCosPhiMode9_Monitoring.Start();
                                MonitoringBar.Start();
                                return;
                            }
                        }
                    }

                    // Service mode for this row is cleared before the loop moves on to the next
                    // row.
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(InvTable.Rows[k]["Address"]), Convert.ToString(InvTable.Rows[k]["SN"]), false);
                    Application.DoEvents();
                }
                // The wait panel is hidden on the success path only after every row has been
                // visited.
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            }

            // This confirmation is shown after both the single-unit branch and the multi-unit
            // branch.
            MessageBox.Show("Operation complete.", "Update curve table", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Back to "monitoring" mode
            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }
        /// <summary>
        /// Writes the lock-in threshold from textCosPhi_fP_Vperc_LockIn. The path depends on the
        /// unit's ParametersMode: 0 uses variable 234, and 1 uses entry 0 of Parameter_GUI_List.
        /// Any other ParametersMode value sends nothing, but monitoring is still restarted.
        /// </summary>
        private void butCosPhi_fP_Vperc_LockIn_Set_Click(object sender, EventArgs e)
        {
            // Wait for monitoring thread to stop
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();

            switch (Convert.ToByte(UnitSelection.UnitRow["ParametersMode"]))
            {
                case 0:
                    // A one-entry list is used because SetVarFromTextBox_Multiple takes an array.
                    // The same text box serves as input and as output, so the value is shown back
                    // in "0.000" form.
                    var PARS = new List<VarTextBox_Object>();
                    PARS.Add(new VarTextBox_Object());
                    PARS[PARS.Count - 1].InputBox = textCosPhi_fP_Vperc_LockIn;
                    PARS[PARS.Count - 1].Var_Object.VarNum = 234;
                    PARS[PARS.Count - 1].OutputBox = textCosPhi_fP_Vperc_LockIn;
                    PARS[PARS.Count - 1].OutputboxFormatStr = "0.000";
                    VarTextBox_Object[] parsArray = PARS.ToArray();
                    // switchReactPow_ParsMode and the restrict checkbox are passed through, so
                    // this write can also reach several units, in the same way as the table write.
                    SetVarFromTextBox_Multiple(ref parsArray, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked, false);
                    break;

                case 1:
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventPars
                        = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    // Entry 0 of Parameter_GUI_List is the one that RefreshCosPhi_fP_Pars reads
                    // for lock-in in mode 1.
                    Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[0],
                        true, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    break;
            }

            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }
        /// <summary>
        /// This mirrors the lock-in handler but handles lock-out: variable 235 in ParametersMode 0,
        /// and Parameter_GUI_List entry 1 in mode 1.
        /// </summary>
        private void butCosPhi_fP_Vperc_LockOut_Set_Click(object sender, EventArgs e)
        {
            // Wait for monitoring thread to stop
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();

            switch (Convert.ToByte(UnitSelection.UnitRow["ParametersMode"]))
            {
                case 0:
                    var PARS = new List<VarTextBox_Object>();
                    PARS.Add(new VarTextBox_Object());
                    PARS[PARS.Count - 1].InputBox = textCosPhi_fP_Vperc_LockOut;
                    PARS[PARS.Count - 1].Var_Object.VarNum = 235;
                    PARS[PARS.Count - 1].OutputBox = textCosPhi_fP_Vperc_LockOut;
                    PARS[PARS.Count - 1].OutputboxFormatStr = "0.000";
                    VarTextBox_Object[] parsArray = PARS.ToArray();
                    SetVarFromTextBox_Multiple(ref parsArray, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked, false);
                    break;

                case 1:
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventPars
                        = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[1],
                        true, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    break;
            }

            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }
        /// <summary>
        /// Loads the two lock thresholds for the selected unit and then derives the on/off switch
        /// and control visibility from the resulting text. Unlike the button handlers, it does not
        /// stop monitoring first.
        /// </summary>
        private void RefreshCosPhi_fP_Pars()
        {
            switch (Convert.ToByte(UnitSelection.UnitRow["ParametersMode"]))
            {
                case 0:
                    Single Var;

                    // In mode 0 each variable is read as a raw Int16 and converted to a real value
                    // by GetRealVarFromConv, using the unit's TypeChar.
                    var GetInt16Result = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 234);
                    if (GetInt16Result.CmdOk == false)
                    {
                        // A failed read shows "0.000", which the switch test below treats the same
                        // as a stored zero.
                        textCosPhi_fP_Vperc_LockIn.Text = "0.000";
                    }
                    else
                    {
                        Var = GetRealVarFromConv(234, GetInt16Result.Int16Value, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));
                        textCosPhi_fP_Vperc_LockIn.Text = Var.ToString("0.000");
                    }

                    GetInt16Result = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 235);
                    if (GetInt16Result.CmdOk == false)
                    {
                        textCosPhi_fP_Vperc_LockOut.Text = "0.000";
                    }
                    else
                    {
                        Var = GetRealVarFromConv(235, GetInt16Result.Int16Value, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));
                        textCosPhi_fP_Vperc_LockOut.Text = Var.ToString("0.000");
                    }
                    break;

                case 1:
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventPars
                        = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    // Line voltage percentage, LOCK-IN and LOCK-OUT
                    Workspace_ReactivePower_PARS_LIST_GUI.Get_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[0],
                        false, false, false, false, 0, null, 0);

                    Workspace_ReactivePower_PARS_LIST_GUI.Get_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[1],
                        false, false, false, false, 0, null, 0);
                    break;
            }


            // The feature counts as off only when both texts equal exactly "0.000". For example,
            // lock-in 0.000 with lock-out 1.250 turns the switch on.
            if (textCosPhi_fP_Vperc_LockIn.Text == "0.000" &&
               textCosPhi_fP_Vperc_LockOut.Text == "0.000")
            {
                switchCosPhi_fP_Vperc_LockInOut.Value = false;
            }
            else
            {
                switchCosPhi_fP_Vperc_LockInOut.Value = true;
            }

            // All six lock-in/lock-out controls follow the switch, so they are hidden whenever
            // both thresholds are zero.
            textCosPhi_fP_Vperc_LockIn.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            textCosPhi_fP_Vperc_LockOut.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            labelCosPhi_fP_Vperc_LockIn.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            labelCosPhi_fP_Vperc_LockOut.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            butCosPhi_fP_Vperc_LockIn_Set.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            butCosPhi_fP_Vperc_LockOut_Set.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
        }
        /// <summary>
        /// Works like RefreshCosPhi_fP_Pars for the Q(U) set of values. It also fills in the
        /// nominal voltage (variable 201) and the intentional delay (variable 255), or
        /// Parameter_GUI_List entries 2 to 5 in mode 1.
        /// </summary>
        private void RefreshCosPhi_Q_U_Pars()
        {
            switch (Convert.ToByte(UnitSelection.UnitRow["ParametersMode"]))
            {
                case 0:
                    Single Var;

                    var GetInt16Result = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 236);
                    if (GetInt16Result.CmdOk == false)
                    {
                        // The percentages use five decimals. Both the fallback text and the off
                        // test below must use "0.00000", or the switch would stay on.
                        textCosPhi_Q_U_Pperc_LockIn.Text = "0.00000";
                    }
                    else
                    {
                        Var = GetRealVarFromConv(236, GetInt16Result.Int16Value, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));
                        textCosPhi_Q_U_Pperc_LockIn.Text = Var.ToString("0.00000");
                    }

                    GetInt16Result = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 237);
                    if (GetInt16Result.CmdOk == false)
                    {
                        textCosPhi_Q_U_Pperc_LockOut.Text = "0.00000";
                    }
                    else
                    {
                        Var = GetRealVarFromConv(237, GetInt16Result.Int16Value, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));
                        textCosPhi_Q_U_Pperc_LockOut.Text = Var.ToString("0.00000");
                    }


                    GetInt16Result = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 201);
                    if (GetInt16Result.CmdOk == false)
                    {
                        textCosPhi_Q_U_Vnom.Text = "0.000";
                    }
                    else
                    {
                        Var = GetRealVarFromConv(201, GetInt16Result.Int16Value, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));
                        textCosPhi_Q_U_Vnom.Text = Var.ToString("0.000");
                    }

                    GetInt16Result = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 255);
                    if (GetInt16Result.CmdOk == false)
                    {
                        // The delay is shown without decimals, and a failed read shows "0".
                        textCosPhi_Q_U_IntentionalDelay.Text = "0";
                    }
                    else
                    {
                        Var = GetRealVarFromConv(255, GetInt16Result.Int16Value, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));
                        textCosPhi_Q_U_IntentionalDelay.Text = Var.ToString("0");
                    }
                    break;

                case 1:
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventPars
                        = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                    Workspace_ReactivePower_PARS_LIST_GUI.Get_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[2],
                        false, false, false, false, 0, null, 0);

                    Workspace_ReactivePower_PARS_LIST_GUI.Get_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[3],
                        false, false, false, false, 0, null, 0);

                    // Vnominal
                    Workspace_ReactivePower_PARS_LIST_GUI.Get_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[4],
                        false, false, false, false, 0, null, 0);

                    // Intentional Delay
                    Workspace_ReactivePower_PARS_LIST_GUI.Get_UserValue_Single(ref eventPars, 0,
                        Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[5],
                        false, false, false, false, 0, null, 0);
                    break;
            }

            // Only the two percentages decide the switch; Vnom and the delay do not affect it.
            if (textCosPhi_Q_U_Pperc_LockIn.Text == "0.00000" &&
               textCosPhi_Q_U_Pperc_LockOut.Text == "0.00000")
            {
                switchCosPhi_Q_U_Pperc_LockInOut.Value = false;
            }
            else
            {
                switchCosPhi_Q_U_Pperc_LockInOut.Value = true;
            }

            textCosPhi_Q_U_Pperc_LockIn.Visible = switchCosPhi_Q_U_Pperc_LockInOut.Value;
            textCosPhi_Q_U_Pperc_LockOut.Visible = switchCosPhi_Q_U_Pperc_LockInOut.Value;
            labelCosPhi_Q_U_Pperc_LockIn.Visible = switchCosPhi_Q_U_Pperc_LockInOut.Value;
            labelCosPhi_Q_U_Pperc_LockOut.Visible = switchCosPhi_Q_U_Pperc_LockInOut.Value;
            butCosPhi_Q_U_Pperc_LockIn_Set.Visible = switchCosPhi_Q_U_Pperc_LockInOut.Value;
            butCosPhi_Q_U_Pperc_LockOut_Set.Visible = switchCosPhi_Q_U_Pperc_LockInOut.Value;
        }
        /// <summary>
        /// Applies the switch state to the controls. When the switch is turned off, it also writes
        /// zero to both thresholds, which is the pair of values RefreshCosPhi_fP_Pars reads back as
        /// off.
        /// </summary>
        private void switchCosPhi_fP_Vperc_LockInOut_Click(object sender, EventArgs e)
        {
            // Wait for monitoring thread to stop
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();

            textCosPhi_fP_Vperc_LockIn.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            textCosPhi_fP_Vperc_LockOut.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            labelCosPhi_fP_Vperc_LockIn.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            labelCosPhi_fP_Vperc_LockOut.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            butCosPhi_fP_Vperc_LockIn_Set.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;
            butCosPhi_fP_Vperc_LockOut_Set.Visible = switchCosPhi_fP_Vperc_LockInOut.Value;

            // Turning the switch on only reveals the controls; nothing is sent until a Set button
            // is clicked.
            if (switchCosPhi_fP_Vperc_LockInOut.Value == false)
            {
                // The boxes are set to zero before the write because the mode 0 path reads its
                // values from these same text boxes.
                textCosPhi_fP_Vperc_LockIn.Text = "0.000";
                textCosPhi_fP_Vperc_LockOut.Text = "0.000";

                switch (Convert.ToByte(UnitSelection.UnitRow["ParametersMode"]))
                {
                    case 0:
                        // In mode 0 both variables, 234 and 235, are written in a single
                        // SetVarFromTextBox_Multiple call.
                        var PARS = new List<VarTextBox_Object>();
                        PARS.Add(new VarTextBox_Object());
                        PARS[PARS.Count - 1].InputBox = textCosPhi_fP_Vperc_LockIn;
                        PARS[PARS.Count - 1].Var_Object.VarNum = 234;
                        PARS[PARS.Count - 1].OutputBox = textCosPhi_fP_Vperc_LockIn;
                        PARS[PARS.Count - 1].OutputboxFormatStr = "0.000";
                        PARS.Add(new VarTextBox_Object());
                        PARS[PARS.Count - 1].InputBox = textCosPhi_fP_Vperc_LockOut;
                        PARS[PARS.Count - 1].Var_Object.VarNum = 235;
                        PARS[PARS.Count - 1].OutputBox = textCosPhi_fP_Vperc_LockOut;
                        PARS[PARS.Count - 1].OutputboxFormatStr = "0.000";
                        VarTextBox_Object[] parsArray = PARS.ToArray();
                        SetVarFromTextBox_Multiple(ref parsArray, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked, false);
                        break;

                    case 1:
                        RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct eventPars
                            = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

                        // Mode 1 writes entries 0 and 1 separately, in the same order as the two
                        // Set handlers.
                        Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref eventPars, 0,
                            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[0],
                            true, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                        Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref eventPars, 0,
                            Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[1],
                            true, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                        break;
                }
            }

            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }
        /// <summary>
        /// Parses textPowerOffset and sends it as a big-endian float after a 0xF0 header byte,
        /// using command 83 inside a service-mode bracket.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // Convert.ToSingle throws on text that is not numeric. Because it runs before anything
            // else, monitoring is left running in that case.
            byte[] bytes = BitConverter.GetBytes(Convert.ToSingle(textPowerOffset.Text));

            // Wait for monitoring thread to stop, like the other writers in this file.
            if (CosPhiMode9_Monitoring_Thread != null)
            {
                while (CosPhiMode9_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            timerCosPhiMode9_Monitoring.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);

            // The byte layout is the header byte followed by the four float bytes, with the most
            // significant byte first, as in the table writes.
            AuroraComm.TX_DataBuffer[0] = 0xF0;
            AuroraComm.TX_DataBuffer[1] = bytes[3];
            AuroraComm.TX_DataBuffer[2] = bytes[2];
            AuroraComm.TX_DataBuffer[3] = bytes[1];
            AuroraComm.TX_DataBuffer[4] = bytes[0];

            // The success rule is the same as in the table writes: COMM_OK and a zero first reply
            // byte.
            if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCosPhiMode9_Monitoring.Start();
                MonitoringBar.Start();
                return;
            }

            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
            timerCosPhiMode9_Monitoring.Start();
            MonitoringBar.Start();
        }
        /// <summary>
        /// Runs on each timer tick and starts CosPhiMode9_Monitoring on a new thread, but only
        /// while the control has a Parent.
        /// </summary>
        private void timerCosPhiMode9_Monitoring_Tick(object sender, EventArgs e)
        {
            if (Parent != null)
            {
                if (CosPhiMode9_Monitoring_Thread != null)
                {
                    // A new thread is created only when the previous one is no longer alive.
                    if (CosPhiMode9_Monitoring_Thread.IsAlive) return;
                    CosPhiMode9_Monitoring_Thread = new Thread(CosPhiMode9_Monitoring);
                    // The thread culture is set to en-US so that number formatting and parsing
                    // inside the monitoring code use a period as the decimal separator, whatever
                    // the UI culture is.
                    CosPhiMode9_Monitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    CosPhiMode9_Monitoring_Thread.Start();
                }
                else
                {
                    // On the first tick no thread exists yet, so one is created without the
                    // IsAlive check.
                    CosPhiMode9_Monitoring_Thread = new Thread(CosPhiMode9_Monitoring);
                    CosPhiMode9_Monitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    CosPhiMode9_Monitoring_Thread.Start();
                }
            }
        }
    }
}
