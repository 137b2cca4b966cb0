/*
 * Drives the reactive-power pages of the grid-tied workspace: monitoring routines place cos φ
 * operating-point cursors on graphs, lock-in/lock-out thresholds are written to the unit, a
 * four-point Q(U) curve table is read, checked, plotted and written to one or many inverters, and
 * one alarm-timing variable is written and read back. The curve and lock handlers share the
 * AuroraComm transmit and receive buffers with the monitoring thread. Each of them first waits for
 * that thread to end, stops the monitoring timer and progress bar, does its exchange, then
 * restarts both. In this file the timer tick creates the monitoring thread, and that thread passes
 * cursor updates to the UI thread through the Invoke-based setters near the end. Curve points
 * travel as eight indexed floats, X then Y for each point, under command 122; the grid shows Y as
 * a percent and the unit stores it as a fraction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region cosphi_Q_U_IPA_Pac_LOCKINOUT

        /// <summary>
        /// Places cursor 10 of graphCosPhi_fP at (register 77 plus any test offset, signed 1 − |cos
        /// φ|) and labels it with the cos φ text. Trace: register 65 reads 0.95 → negated to −0.95
        /// → flagged, label 'COS φ = 0.950 (u.e.)', Y = −(1 − 0.95) = −0.05. Register 65 reads
        /// −0.90 → 0.90, not flagged, label 0.900 (o.e.), Y = 0.10. Reading −1 gives Y = 0 and no
        /// suffix.
        /// </summary>
        private void CosPhiMode9_Monitoring()
        {
            float IntP; //Reg65
            IntP = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 65, 0);
            // The sign is flipped before the test below, so a positive register value is the one
            // that takes the flagged (u.e.) branch.
            IntP *= -1; //COS PHI DA DARE AL DSP

            
            float AllP; //Reg77
            AllP = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 77, 0);

           

            bool insulation = false;
            string cosphi = "'COS φ = ";
            // The label shows only the magnitude; the flag keeps the sign for the Y value computed
            // next.
            if (IntP < 0)
            {
                insulation = true;
                IntP *= -1;
            }

            cosphi += (IntP.ToString("0.000"));

            // Turns cos φ into its distance from unity, so at cos φ = 1 the cursor sits on Y = 0.
            IntP = 1 - IntP;
            if (insulation)
            {
                IntP *= -1;
                cosphi += " (u.e.)";
            }
            else
            {
                // An unflagged value of exactly 1 gets no suffix.
                if (IntP != 0)
                {
                    cosphi += " (o.e.)";
                }
            }

            try
            {
                // The test-interface offset is read when its state is Ok or Error_Communication
                // but is added only when Ok; any exception leaves AllP as read from the unit.
                if (Workspace_ReactivePower_Testing_Mode9_Input_Offset._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok || Workspace_ReactivePower_Testing_Mode9_Input_Offset._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_Communication)
                {
                    RenviLin.Aurora.AuroraTestInterface.Value_Get off = Workspace_ReactivePower_Testing_Mode9_Input_Offset._Value;
                    if (Workspace_ReactivePower_Testing_Mode9_Input_Offset._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok)
                    {
                        AllP += off.Float;
                    }
                }
            }
            catch
            {
            }

            // The position setter marshals itself to the UI thread, so this method does not depend
            // on the thread it runs on.
            SetGraphCursorPosition(graphCosPhi_fP, 10, AllP, IntP, true);

            SetGraphCursorLabelYFormat(graphCosPhi_fP, 10, NationalInstruments.UI.FormatStringMode.Numeric, cosphi);

        }

        /// <summary>
        /// Shows the lock-in/lock-out boxes, labels and set buttons only while the switch is on.
        /// Turning it off also zeroes both thresholds and writes them to the unit: variables 236
        /// and 237 in parameters mode 0, or GUI parameter entries 2 and 3 in mode 1. Any other mode
        /// writes nothing.
        /// </summary>
        private void switchCosPhi_Q_U_Pperc_LockInOut_Click(object sender, EventArgs e)
        {
            // The monitoring thread blocks in Control.Invoke until this UI thread runs its cursor
            // update, so the wait pumps messages with DoEvents; without pumping, that Invoke could
            // never run and the loop would not end.
            if (CosPhiMode10_Monitoring_Thread != null)
            {
                while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // With the timer stopped, no new monitoring thread starts while this handler uses the
            // serial buffers; both are restarted at the end.
            timerCosPhiMode10_Monitoring.Stop();
            MonitoringBar.Stop();

            textCosPhi_Q_U_Pperc_LockIn.Visible = (switchCosPhi_Q_U_Pperc_LockInOut.Value == true) ? true : false;
            textCosPhi_Q_U_Pperc_LockOut.Visible = (switchCosPhi_Q_U_Pperc_LockInOut.Value == true) ? true : false;
            labelCosPhi_Q_U_Pperc_LockIn.Visible = (switchCosPhi_Q_U_Pperc_LockInOut.Value == true) ? true : false;
            labelCosPhi_Q_U_Pperc_LockOut.Visible = (switchCosPhi_Q_U_Pperc_LockInOut.Value == true) ? true : false;
            butCosPhi_Q_U_Pperc_LockIn_Set.Visible = (switchCosPhi_Q_U_Pperc_LockInOut.Value == true) ? true : false;
            butCosPhi_Q_U_Pperc_LockOut_Set.Visible = (switchCosPhi_Q_U_Pperc_LockInOut.Value == true) ? true : false;
            
            if (switchCosPhi_Q_U_Pperc_LockInOut.Value == false)
            {
                textCosPhi_Q_U_Pperc_LockIn.Text = "0.000";
                textCosPhi_Q_U_Pperc_LockOut.Text = "0.000";
                // The unboxing cast needs the ParametersMode column to hold a byte; any other
                // boxed type throws InvalidCastException.
                switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                {
                    case 0:
                        //
                        //DSP 
                        //
                        List<VarTextBox_Object> ListUserSet_1 = new List<VarTextBox_Object>();
                        // Each entry binds a text box to a unit variable: the box supplies the
                        // value and receives the result, formatted to five decimals.
                        ListUserSet_1.Add(new VarTextBox_Object());
                        ListUserSet_1[ListUserSet_1.Count - 1].InputBox = textCosPhi_Q_U_Pperc_LockIn;
                        ListUserSet_1[ListUserSet_1.Count - 1].Var_Object.VarNum = 236; //Reg62
                        ListUserSet_1[ListUserSet_1.Count - 1].OutputBox = textCosPhi_Q_U_Pperc_LockIn;
                        ListUserSet_1[ListUserSet_1.Count - 1].OutputboxFormatStr = "0.00000";
                        ListUserSet_1.Add(new VarTextBox_Object());
                        ListUserSet_1[ListUserSet_1.Count - 1].InputBox = textCosPhi_Q_U_Pperc_LockOut;
                        ListUserSet_1[ListUserSet_1.Count - 1].Var_Object.VarNum = 237; //Reg63
                        ListUserSet_1[ListUserSet_1.Count - 1].OutputBox = textCosPhi_Q_U_Pperc_LockOut;
                        ListUserSet_1[ListUserSet_1.Count - 1].OutputboxFormatStr = "0.00000";
                        VarTextBox_Object[] MyListUserSet_1 = ListUserSet_1.ToArray();
                        // Passes the same single/parallel switch and same-model restriction that
                        // the curve-table write applies further down.
                        SetVarFromTextBox_Multiple(ref MyListUserSet_1, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked, false);
                        break;
                    case 1:
                        //
                        //PICCOLO
                        //
                        RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event1 = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                        // In mode 1 the two thresholds go out through entries 2 and 3 of the GUI
                        // parameter list, one call each, sharing one event struct.
                        Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref Event1, 0, Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[2], true, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                        Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref Event1, 0, Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[3], true, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                        break;
                }

            }

            timerCosPhiMode10_Monitoring.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Writes only the lock-in threshold, as variable 236 in mode 0 or GUI parameter entry 2 in
        /// mode 1, with the same wait, stop and restart as the switch handler.
        /// </summary>
        private void butCosPhi_Q_U_Pperc_LockIn_Set_Click(object sender, EventArgs e)
        {
            if (CosPhiMode10_Monitoring_Thread != null)
            {
                while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            timerCosPhiMode10_Monitoring.Stop();
            MonitoringBar.Stop();
            
            switch ((byte)UnitSelection.UnitRow["ParametersMode"])
            {
                case 0:
                    //
                    //DSP 
                    //
                    List<VarTextBox_Object> ListUserSet_1 = new List<VarTextBox_Object>();
                    ListUserSet_1.Add(new VarTextBox_Object());
                    ListUserSet_1[ListUserSet_1.Count - 1].InputBox = textCosPhi_Q_U_Pperc_LockIn;
                    ListUserSet_1[ListUserSet_1.Count - 1].Var_Object.VarNum = 236; //Reg62
                    ListUserSet_1[ListUserSet_1.Count - 1].OutputBox = textCosPhi_Q_U_Pperc_LockIn;
                    ListUserSet_1[ListUserSet_1.Count - 1].OutputboxFormatStr = "0.00000";
                    VarTextBox_Object[] MyListUserSet_1 = ListUserSet_1.ToArray();
                    SetVarFromTextBox_Multiple(ref MyListUserSet_1, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked, false);
                    break;
                case 1:
                    //
                    //PICCOLO
                    //
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event1 = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                    Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref Event1, 0, Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[2], true, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    break;
            }
            
            timerCosPhiMode10_Monitoring.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Lock-out counterpart of the handler above, using variable 237 or GUI parameter entry 3.
        /// </summary>
        private void butCosPhi_Q_U_Pperc_LockOut_Set_Click(object sender, EventArgs e)
        {
            if (CosPhiMode10_Monitoring_Thread != null)
            {
                while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            timerCosPhiMode10_Monitoring.Stop();
            MonitoringBar.Stop();

            switch ((byte)UnitSelection.UnitRow["ParametersMode"])
            {
                case 0:
                    //
                    //DSP 
                    //
                    List<VarTextBox_Object> ListUserSet_1 = new List<VarTextBox_Object>();
                    ListUserSet_1.Add(new VarTextBox_Object());
                    ListUserSet_1[ListUserSet_1.Count - 1].InputBox = textCosPhi_Q_U_Pperc_LockOut;
                    ListUserSet_1[ListUserSet_1.Count - 1].Var_Object.VarNum = 237; //Reg63
                    ListUserSet_1[ListUserSet_1.Count - 1].OutputBox = textCosPhi_Q_U_Pperc_LockOut;
                    ListUserSet_1[ListUserSet_1.Count - 1].OutputboxFormatStr = "0.00000";
                    VarTextBox_Object[] MyListUserSet_1 = ListUserSet_1.ToArray();
                    SetVarFromTextBox_Multiple(ref MyListUserSet_1, true, switchReactPow_ParsMode.Value, checkReactPow_RestrictSetupOnlyToSameModels.Checked, false);
                    break;
                case 1:
                    //
                    //PICCOLO
                    //
                    RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event1 = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
                    Workspace_ReactivePower_PARS_LIST_GUI.Set_UserValue_Single(ref Event1, 0, Workspace_ReactivePower_PARS_LIST_GUI.Parameter_GUI_List[3], true, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    break;
            }

            timerCosPhiMode10_Monitoring.Start();
            MonitoringBar.Start();
        }
        
        #endregion
        #region cosphi_Q_U_IPA

        /// <summary>
        /// Validates the four grid rows, converts Y from percent to a fraction, fits both axes to
        /// the points with 10% padding on each side and plots them. IsTableOk_CosPhi_Q_U ends true
        /// only if every row passes, and the write handler relies on that flag.
        /// </summary>
        private void butCosPhi_Q_U_GraphTable_Click(object sender, EventArgs e)
        {
            double[] x = new double[4];
            double[] y = new double[4];

            //
            //TEST VALORI TABELLA
            //valori in ordine crescente: x[0] < x[1] < x[2] < x[3]

            double todetectx = 0;

            double YMax = (-30000);
            double YMin = 30000;

            double XMax = 0;

            double XMinCurve = 400;

            double movex = 0;
            double movexcurve = 0;

            // Cleared first, so any early return below leaves the table marked invalid.
            IsTableOk_CosPhi_Q_U = false;
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    // Parsing uses the current culture. An empty string throws FormatException and
                    // is reported, while a null cell converts to 0.
                    x[i] = Convert.ToDouble((string)gridCosPhi_Q_U.Rows[i].Cells[1].Value);
                    y[i] = Convert.ToDouble((string)gridCosPhi_Q_U.Rows[i].Cells[2].Value);
                }
                catch (FormatException)
                {
                    MessageBox.Show("The point on index " + i.ToString() + " does not contain a valid number.", "BAD TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                // Y is entered as a percent, so 50 becomes 0.5, the fraction form the unit stores.
                y[i] = y[i] / 100;

                // Because XMax starts at 0 and XMinCurve at 400, the unpadded X range runs from
                // min(400, smallest x) to max(0, largest x).
                if (x[i] > XMax)
                {
                    XMax = x[i];
                }
                if (x[i] < XMinCurve)
                {
                    XMinCurve = x[i];
                }

                if (y[i] > YMax)
                {
                    YMax = y[i];
                }
                if (y[i] < YMin)
                {
                    YMin = y[i];
                }

                // todetectx starts at 0, so the first X must be non-negative and each later X at
                // least the one before; equal neighbours pass.
                if (todetectx > x[i])
                {
                    MessageBox.Show("The X values have to be disposed in ascending order.\r\n\r\nThe point on index " + i.ToString() + " has an X value lower than the previous one.", "BAD TABLE", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }
                todetectx = x[i];
            }
            // Example: Y fractions from −0.5 to 0.5 give a span of 1, padding 0.1, and an axis
            // from −0.6 to 0.6. Equal Y values give zero span and fall back to ±30000.
            movex = YMax - YMin;
            movex = movex / 10;
            YMax += movex;
            YMin -= movex;
            if (YMin == YMax)
            {
                YMin = -30000;
                YMax = 30000;
            }

            // Example: X from 200 to 260 pads by 6 to 194–266. If every X is 230, min and max stay
            // equal and the axis falls back to 0–400.
            movexcurve = XMax - XMinCurve;
            movexcurve = movexcurve / 10;
            XMax += movexcurve;
            XMinCurve -= movexcurve;
            if (XMinCurve == XMax)
            {
                XMinCurve = 0;
                XMax = 400;
            }

            ((NationalInstruments.UI.Scale)graphCosPhi_Q_U.Graph.XAxes[0]).Range = new NationalInstruments.UI.Range(XMinCurve, XMax);
            ((NationalInstruments.UI.Scale)graphCosPhi_Q_U.Graph.YAxes[0]).Range = new NationalInstruments.UI.Range(YMin, YMax);

            // The plot uses the fractional Y values, the same conversion the write handler applies
            // before sending.
            graphCosPhi_Q_U.Graph.Plots[0].PlotXY(x, y);

            IsTableOk_CosPhi_Q_U = true;
        }
        
        /// <summary>
        /// Reads the eight curve values from the unit into the grid, then validates and replots
        /// them through the graph handler.
        /// </summary>
        private void butCosPhi_Q_U_ReadTable_Click(object sender, EventArgs e)
        {
            if (CosPhiMode10_Monitoring_Thread != null)
            {
                while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            timerCosPhiMode10_Monitoring.Stop();
            MonitoringBar.Stop();

            // Pauses half a second after monitoring stops, and spaces each request below by 50 ms.
            Thread.Sleep(500);
            for (int i = 0; i < 4; i++)
            {
                for (int k = 0; k < 2; k++)
                {
                    Thread.Sleep(50);
                    // Byte 0 is 0x01 without the 0x10 bit that the write handler sets. Byte 1 is
                    // the value index i*2+k, so X values take even indexes and Y values odd ones;
                    // point 2's Y is index 5.
                    AuroraComm.TX_DataBuffer[0] = 0x01;
                    AuroraComm.TX_DataBuffer[0] |= 0x00;
                    AuroraComm.TX_DataBuffer[1] = (byte)((i * 2) + k);

                    // A transport failure or a non-zero status in RX_Buffer[0] aborts. Rows
                    // already read stay in the grid and are not validated.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 122, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerCosPhiMode10_Monitoring.Start();
                        MonitoringBar.Start();
                        return;
                    }
                    else
                    {
                        // The reply carries a big-endian float starting at byte 2.
                        float data = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                        if (k == 0)
                        {
                            gridCosPhi_Q_U.Rows[i].Cells[1].Value = data.ToString("0.0000");
                        }
                        else
                        {
                            // Y arrives as a fraction and is shown as a percent, the inverse of
                            // the division in the graph and write handlers.
                            data *= 100;
                            gridCosPhi_Q_U.Rows[i].Cells[2].Value = data.ToString("0.000");
                        }
                    }
                }
            }

            // Passes null sender and args, which the graph handler never reads.
            butCosPhi_Q_U_GraphTable_Click(null, null);

            timerCosPhiMode10_Monitoring.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Validates and replots the grid, asks for confirmation, then writes the eight curve
        /// values either to the selected unit or, in parallel mode, to each eligible inverter in
        /// the rack. Each unit's writes are wrapped in service mode on and off.
        /// </summary>
        private void butCosPhi_Q_U_WriteTable_Click(object sender, EventArgs e)
        {
            // Both a validation failure and a declined prompt return before monitoring is stopped,
            // so those paths need no restart.
            butCosPhi_Q_U_GraphTable_Click(null, null);

            if (IsTableOk_CosPhi_Q_U == false)
            {
                MessageBox.Show("Curve values are not valid.\r\n\r\nYou cannot load an invalid table.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("This operation will overwrite the existing curve table.\r\n\r\nDo you wish to proceed?", "Update curve table", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != System.Windows.Forms.DialogResult.Yes) return;


            if (CosPhiMode10_Monitoring_Thread != null)
            {
                while (CosPhiMode10_Monitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            timerCosPhiMode10_Monitoring.Stop();
            MonitoringBar.Stop();

            if (switchReactPow_ParsMode.Value == false) // SINGLE Mode
            {
                // Service mode is switched off again on both the success and the failure path.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                for (int i = 0; i < 4; i++)
                {
                    for (int k = 0; k < 2; k++)
                    {
                        float datareal = 0;
                        if (k == 0)
                        {
                            datareal = Convert.ToSingle((string)gridCosPhi_Q_U.Rows[i].Cells[1].Value);
                        }
                        else
                        {
                            // Converted back from percent: 12.5 becomes 0.125.
                            datareal = Convert.ToSingle((string)gridCosPhi_Q_U.Rows[i].Cells[2].Value);
                            datareal = datareal / 100;
                        }

                        // BitConverter yields the host byte order; on a little-endian host the
                        // reversed copy below gives big-endian, matching how the read handler
                        // decodes replies.
                        byte[] val = BitConverter.GetBytes(datareal);



                        // 0x01 | 0x10 = 0x11 marks a write; byte 1 uses the same index scheme as
                        // the read handler.
                        AuroraComm.TX_DataBuffer[0] = 0x01;
                        AuroraComm.TX_DataBuffer[0] |= 0x10;
                        AuroraComm.TX_DataBuffer[1] = (byte)((i * 2) + k);

                        AuroraComm.TX_DataBuffer[2] = val[3];
                        AuroraComm.TX_DataBuffer[3] = val[2];
                        AuroraComm.TX_DataBuffer[4] = val[1];
                        AuroraComm.TX_DataBuffer[5] = val[0];

                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 122, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                            MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timerCosPhiMode10_Monitoring.Start();
                            MonitoringBar.Start();
                            return;
                        }
                    }
                }

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            }
            else // PARALLEL Mode
            {
                // Parallel mode uses the inverter table held in the first rack row and shows
                // progress by row index.
                DataTable InvList = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, InvList.Rows.Count, 0, "Writing parameters...");

                for (int j = 0; j < InvList.Rows.Count; j++)
                {
                    // System-controller units are skipped unless the selected unit is itself one.
                    if ((byte)UnitSelection.UnitRow["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    {
                        if ((byte)InvList.Rows[j]["TypeChar"] == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                        {
                            Application.DoEvents();
                            continue;
                        }
                    }

                    RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(j);
                    Application.DoEvents();

                    // A unit is written if its model byte matches the selected unit's, or for any
                    // model when the same-model check is off.
                    if (((byte)InvList.Rows[j]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkReactPow_RestrictSetupOnlyToSameModels.Checked == false))
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)InvList.Rows[j]["Address"], (string)InvList.Rows[j]["SN"], true);

                        for (int i = 0; i < 4; i++)
                        {
                            for (int k = 0; k < 2; k++)
                            {
                                float datareal = 0;
                                if (k == 0)
                                {
                                    datareal = Convert.ToSingle((string)gridCosPhi_Q_U.Rows[i].Cells[1].Value);
                                }
                                else
                                {
                                    datareal = Convert.ToSingle((string)gridCosPhi_Q_U.Rows[i].Cells[2].Value);
                                    datareal = datareal / 100;
                                }

                                byte[] val = BitConverter.GetBytes(datareal);



                                AuroraComm.TX_DataBuffer[0] = 0x01;
                                AuroraComm.TX_DataBuffer[0] |= 0x10;
                                AuroraComm.TX_DataBuffer[1] = (byte)((i * 2) + k);

                                AuroraComm.TX_DataBuffer[2] = val[3];
                                AuroraComm.TX_DataBuffer[3] = val[2];
                                AuroraComm.TX_DataBuffer[4] = val[1];
                                AuroraComm.TX_DataBuffer[5] = val[0];

                                // On failure only the current unit's service mode is cleared.
                                // Units written earlier keep the new curve and later ones are not
                                // touched. The number in the message is the row index j.
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)InvList.Rows[j]["Address"], 122, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    AuroraComm.SetValues.UnitServiceMode((byte)InvList.Rows[j]["Address"], (string)InvList.Rows[j]["SN"], false);
                                    RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                                    MessageBox.Show("Communication error on address " + j.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    timerCosPhiMode10_Monitoring.Start();
                                    MonitoringBar.Start();
                                    return;
                                }
                            }
                        }

                        AuroraComm.SetValues.UnitServiceMode((byte)InvList.Rows[j]["Address"], (string)InvList.Rows[j]["SN"], false);
                    }

                    // Pumps messages between units so the wait panel can repaint; skipped rows
                    // pump before continue as well.
                    Application.DoEvents();
                }

                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            }

            MessageBox.Show("Operation complete.", "Update curve table", MessageBoxButtons.OK, MessageBoxIcon.Information);
            
            timerCosPhiMode10_Monitoring.Start();
            MonitoringBar.Start();
         
        }

        /// <summary>
        /// Acts only while the control has a parent. It starts a new monitoring thread only when
        /// none exists or the last one has ended, so this timer never has two cycles running at
        /// once.
        /// </summary>
        private void timerCosPhiMode10_Monitoring_Tick(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                if (CosPhiMode10_Monitoring_Thread != null)
                {
                    if (!CosPhiMode10_Monitoring_Thread.IsAlive)
                    {
                        CosPhiMode10_Monitoring_Thread = new Thread(CosPhiMode10_Monitoring);
                        // The en-US culture makes the worker parse the nominal-value box with a
                        // dot as the decimal separator, whatever the UI culture is.
                        CosPhiMode10_Monitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                        CosPhiMode10_Monitoring_Thread.Start();
                    }
                }
                else
                {
                    CosPhiMode10_Monitoring_Thread = new Thread(CosPhiMode10_Monitoring);
                    CosPhiMode10_Monitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    CosPhiMode10_Monitoring_Thread.Start();
                }
            }
        }

        /// <summary>
        /// One monitoring cycle on the worker thread. It reads active power, in mode 1 divides it
        /// by a nominal value, reads cos φ, and places cursor 1 of the Q(U) graph at (power,
        /// reactive share). Each register read is preceded by
        /// Thread.Sleep(STATISTICS_GRAPH_Step_Minutes), three sleeps per cycle for single-phase
        /// units and five otherwise.
        /// </summary>
        private void CosPhiMode10_Monitoring()
        {
            float AllP = 0;
            // The device-info grid cell selects between the single power register and the mean of
            // the per-phase registers 61–63; phases of 1000, 1100 and 1200 give 1100.
            if (((string)gridDeviceInfo.Rows[5].Cells[1].Value) == "SINGLE-PHASE")
            {
                //-------------------------
                Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);

                float Pac = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 1, 0);

                AllP = Pac;
            }
            else
            {
                //-------------------------
                Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
                float P3ph1 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 61, 0);
                //-------------------------
                Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
                float P3ph2 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 62, 0);
                //-------------------------
                Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
                float P3ph3 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 63, 0);

                AllP = (P3ph1 + P3ph2 + P3ph3) / 3;
            }

         
            switch ((byte)UnitSelection.UnitRow["ParametersMode"])
            {
                case 0:
                    //
                    //DSP 
                    //
                    //Nothing to do...
                    break;
                case 1:
                    //
                    //PICCOLO
                    //
                    float Vnom = 0;
                    try
                    {
                        // Text that fails to parse is caught and leaves the power unchanged; a
                        // parsed 0 gives an infinite or NaN float rather than an exception.
                        Vnom = Convert.ToSingle(textCosPhi_Q_U_Vnom.Text);
                        AllP /= Vnom;
                    }
                    catch { }
                    break;
            }


            //-------------------------
            Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);

            float IntP = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 65, 0);
            //-------------------------
            Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
            AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 78, 0);


            bool insulation = false;

            if (IntP < 0)
            {
                insulation = true;
            }

            // Turns cos φ into the reactive share sin(acos(cos φ)) = √(1 − cos²φ), so 0.8 gives
            // 0.6. Acos of a negative value lies in (π/2, π], where the sine is still positive, so
            // the flag restores the sign and −0.8 gives −0.6. Values outside [−1, 1] make Acos
            // return NaN.
            float X = (float)Math.Sin(Math.Acos(IntP));

            if (insulation)
            {
                X *= -1;
            }

            //
            //AURORA SIMULATOR
            //
            try
            {
                // Same offset rule as the other monitor, but taken from the Mode 10 test input.
                if (Workspace_ReactivePower_Testing_Mode10_Input_Offset._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok || Workspace_ReactivePower_Testing_Mode10_Input_Offset._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Error_Communication)
                {
                    RenviLin.Aurora.AuroraTestInterface.Value_Get off = Workspace_ReactivePower_Testing_Mode10_Input_Offset._Value;
                    if (Workspace_ReactivePower_Testing_Mode10_Input_Offset._State == RenviLin.Aurora.AuroraTestInterface.Data_Op_Result.Ok)
                    {
                        AllP += off.Float;
                    }
                }
            }
            catch
            {
            }
            // Called from the worker, so the setter marshals to the UI thread and blocks until
            // that thread runs it.
            SetGraphCursorPosition(graphCosPhi_Q_U, 1, AllP, X, true);
        }

        /// <summary>
        /// When called off the UI thread, re-invokes itself through Control.Invoke, which blocks
        /// the caller until the UI thread runs the update. A UI-thread wait on such a caller must
        /// therefore keep pumping messages.
        /// </summary>
        private void SetGraphCursorPosition(RenviLin.RenviLin_Graph MyGraph, int CursorIndex, double XPosition, double YPosition, bool Visible)
        {
            if (MyGraph.InvokeRequired)
            {
                SetGraphCursorPosition_Callback d = new SetGraphCursorPosition_Callback(SetGraphCursorPosition);
                this.Invoke(d, new object[] { MyGraph, CursorIndex, XPosition, YPosition,Visible });
            }
            else
            {
                MyGraph.Graph.Cursors[CursorIndex].XPosition = XPosition;
                MyGraph.Graph.Cursors[CursorIndex].YPosition = YPosition;
                MyGraph.Graph.Cursors[CursorIndex].Visible = Visible;
            }
        }

        /// <summary>
        /// Uses the same marshalling. Any exception from building the FormatString or from the
        /// cursor index is swallowed, and the previous label stays.
        /// </summary>
        private void SetGraphCursorLabelYFormat(RenviLin.RenviLin_Graph MyGraph, int CursorIndex, NationalInstruments.UI.FormatStringMode MyFormat, string MyStr)
        {
            if (MyGraph.InvokeRequired)
            {
                SetGraphCursorLabelYFormat_Callback d = new SetGraphCursorLabelYFormat_Callback(SetGraphCursorLabelYFormat);
                this.Invoke(d, new object[] { MyGraph, CursorIndex, MyFormat, MyStr });
            }
            else
            {
                try
                {
                    MyGraph.Graph.Cursors[CursorIndex].LabelYFormat = new NationalInstruments.UI.FormatString(MyFormat, MyStr);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same Invoke marshalling, with no exception handling.
        /// </summary>
        private void SetTextBoxVisible(TextBox MyBox, bool Visible)
        {
            if (MyBox.InvokeRequired)
            {
                SetTextVisibleCallback d = new SetTextVisibleCallback(SetTextBoxVisible);
                this.Invoke(d, new object[] { MyBox, Visible });
            }
            else
            {
                MyBox.Visible = Visible;
            }
        }

        /// <summary>
        /// Same marshalling, but both the Invoke path and the direct set sit inside the catch, so a
        /// failure on either is ignored.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            try
            {
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    this.Invoke(d, new object[] { MyBox, Text });
                }
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch
            {
                //
                //DISPOSED OBJECT
                //
            }
        }

        #endregion
        #region BEL WIDE Q_U

        // #OV CURVA 110% -> Temporizzazione allarmi
        private void butOV_110_Time_INV_Set_Click(object sender, EventArgs e)
        {
            // Parses the box with the current culture, so bad text throws before service mode is
            // entered. The value is scaled to the unit's raw 16-bit form for variable 90 and this
            // model, written with command 55 in service mode, then read back and shown in real
            // units.
            float dataf = Convert.ToSingle(textOV_110_Time_INV.Text);
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            short datai = GetConvVarFromReal(90, dataf, (byte)UnitSelection.UnitRow["TypeChar"]); ;

            // Payload is the variable number, then the raw value high byte first; raw 300 (0x012C)
            // is sent as 0x01, 0x2C.
            AuroraComm.TX_DataBuffer[0] = 90; //Variable Number
            AuroraComm.TX_DataBuffer[1] = (byte)(datai >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)datai;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false); 
       
            //Reading  
            AuroraComm.GetValues.GetInt16Result res = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 90); 

            // A failed read-back marks the box and stops; the write before it had already
            // succeeded.
            if (res.CmdOk == false)
            {
                textOV_110_Time_INV_Read.Text = "error";
                return;
            }

            dataf = GetRealVarFromConv(90, res.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            // The read-back value is shown rounded to no decimals.
            textOV_110_Time_INV_Read.Text = dataf.ToString("0");
        }
        
        #endregion

    }
}
