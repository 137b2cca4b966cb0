using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;
using QuadaTo;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE_NewParameter_Core : System.Windows.Forms.UserControl
    {
        #region Standard Code
#pragma warning disable 1591

        private void textVAR_BYTE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));
            // Input is normalised only on Enter. Leave applies the same rule.
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Only 0 to 255 is accepted. For example "007" becomes "7", and "256" or "-1"
                    // fails and becomes "0".
                    byte myByte = System.Convert.ToByte(textBox.Text);
                    textBox.Text = myByte.ToString();
                }
                catch
                {
                    textBox.Text = "0";
                }
            }
        }

        private void textVAR_BYTE_Leave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));

            try
            {
                byte myByte = System.Convert.ToByte(textBox.Text);
                textBox.Text = myByte.ToString();
            }
            catch
            {
                textBox.Text = "0";
            }
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Core_Leave(object sender, EventArgs e)
        {
            // Leaving the screen waits for the refresh thread, then stops the timer and the
            // monitoring bar.
            MainForm.Enabled = false;
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch { }
            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();
            this.timerCalibrationMonitoring.Enabled = false;
            MainForm.Enabled = true;
        }

        private void textInt16_Q13_Limited_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));
            if (e.KeyChar == '\r')
            {
                try
                {
                    Int16 myInt16 = System.Convert.ToInt16(textBox.Text);
                    // Clamped to ±4095. For example "5000" becomes "4095", while "40000" overflows
                    // Int16 and becomes "0".
                    if (myInt16 > 4095)
                        myInt16 = 4095;
                    else if (myInt16 < -4095)
                        myInt16 = -4095;
                    textBox.Text = myInt16.ToString();
                }
                catch
                {
                    textBox.Text = "0";
                }
            }
        }

        private void textInt16_Q13_Limited_Leave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));

            try
            {
                Int16 myInt16 = System.Convert.ToInt16(textBox.Text);
                if (myInt16 > 4095)
                    myInt16 = 4095;
                else if (myInt16 < -4095)
                    myInt16 = -4095;
                textBox.Text = myInt16.ToString();
            }
            catch
            {
                textBox.Text = "0";
            }
        }

        /// <summary>
        /// Computes K and Q for the redundant bulk voltage, unless explicit factors are chosen, and
        /// writes the calibration to the unit. Monitoring is stopped for the duration and restarted
        /// at the end.
        /// </summary>
        private void butV_BULK_redundant_SET_Click(object sender, System.EventArgs e)
        {
            float min, max, MeasMin, MeasMax, DiodeDrop;
            float K, Q;
            
            MainForm.Enabled = false; 
            try
            {
                // Waits for the refresh thread to stop, pumping messages meanwhile. MainForm is
                // disabled first so that no user input is acted on during the pump.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch { }
            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();

            min = Convert.ToSingle(this.textV_BULK_redundant_ReadMinVal.Text);
            max = Convert.ToSingle(this.textV_BULK_redundant_ReadMaxVal.Text);
            MeasMin = Convert.ToSingle(this.textV_BULK_redundant_MeasMinVal.Text);
            MeasMax = Convert.ToSingle(this.textV_BULK_redundant_MeasMaxVal.Text);
            DiodeDrop = Convert.ToSingle(this.textDiodeVoltageDrop.Text);

            if (!checkUseExplicitFactors.Checked)
            {
                //generic condition K = 1, Q = 0;
                K = 1.0F;
                // Equal read points would divide by zero, so K stays at 1 in that case.
                if (max != min)
                {
                    // Two-point gain: measured span over read span. For example, reads 100 and 500
                    // against measured 102 and 510 give K = 408 / 400 = 1.02.
                    K = (MeasMax - MeasMin) / (max - min);
                }
                Q = 0.0F;
                // K is 0 when both measured points are equal, and then Q stays at 0.
                if (K != 0)
                {
                    // The offset is taken at the max point after removing the diode drop. With the
                    // numbers above and a drop of 0.7: (510 - 0.7) / 1.02 - 500 ≈ -0.686.
                    Q = ((MeasMax - DiodeDrop) / K) - max;
                }

                // Formatted to three decimals. In explicit mode these same fields are read back as
                // the factors.
                textV_BULK_redundant_K.Text = K.ToString("0.000");
                textV_BULK_redundant_Q.Text = Q.ToString("0.000");
            }
            else
            {
                K = Convert.ToSingle(this.textV_BULK_redundant_K.Text);
                Q = Convert.ToSingle(this.textV_BULK_redundant_Q.Text);
            }

            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            WaitForm.DisplayWaitPanel(0, this.PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            // Service mode is turned on before the writes and off afterwards. A break out of the
            // loop still reaches the call that turns it off.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();

            for (int pars_index = 0; pars_index < this.PARS_LIST_GUI.Parameter_GUI_List.Count; pars_index++)
            {
                // Only parameter 0x1E20 owned by the POW_Inverter node is written. Any other entry
                // is skipped.
                if ((this.PARS_LIST_GUI.Parameter_GUI_List[pars_index]._ID.Index == 0x1E20) && (this.PARS_LIST_GUI.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID == RenviLin.Aurora.Aurora_GlobalSettings.Node_ID.POW_Inverter))
                {
                    this.PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, this.PARS_LIST_GUI.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, this.PARS_LIST_GUI.Parameter_GUI_List[pars_index]._ID))
                        break;
                    // The Q list is indexed with the same position as PARS_LIST_GUI, so both lists
                    // must hold their parameters in the same order and the Q list must be at least
                    // as long.
                    this.PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, this.PARS_LIST_GUI_Q.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, this.PARS_LIST_GUI_Q.Parameter_GUI_List[pars_index]._ID))
                        break;
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();
            // Settings are reloaded before monitoring restarts, so the screen shows what the unit
            // now holds.
            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        private void butGet_V_BULK_redundant_Click(object sender, System.EventArgs e)
        {
            // The radio button decides which calibration point captures the live reading.
            if (this.radioCalibrationMIN.Checked)
                this.textV_BULK_redundant_ReadMinVal.Text = this.textV_BULK_redundant_ActualVal.Text;
            else
                this.textV_BULK_redundant_ReadMaxVal.Text = this.textV_BULK_redundant_ActualVal.Text;
        }

        private void butSendManualVinSettings_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Builds the manual input-voltage register from the two channel checkboxes and writes
        /// parameters 0x800, 0x805 and 0x806 to the unit in service mode.
        /// </summary>
        private void butSendManualVinSettings_Click_1(object sender, System.EventArgs e)
        {
            Int32 VinReg_intVal = 0;
            MainForm.Enabled = false;

            // Neither channel gives 3, Ch1 only gives 2 and Ch2 only gives 1. With both channels
            // checked the value stays 0.
            if ((checkManualVinEnableCh1.Checked == false) && (checkManualVinEnableCh2.Checked == false))
            {
                VinReg_intVal = 3;
            }
            else if ((checkManualVinEnableCh1.Checked == true) && (checkManualVinEnableCh2.Checked == false))
            {
                VinReg_intVal = 2;
            }
            else if ((checkManualVinEnableCh1.Checked == false) && (checkManualVinEnableCh2.Checked == true))
            {
                VinReg_intVal = 1;
            }

            textVinReg.Text = VinReg_intVal.ToString();

            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Struct = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            WaitForm.DisplayWaitPanel(0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            // Lets the wait panel paint before the unit writes begin.
            Application.DoEvents();
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            for (int pars_index = 0; pars_index < this.PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; pars_index++)
            {
                if ((this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID.Index == 0x800))
                {
                    // Save writes the stored user value. Otherwise only the runtime value is set,
                    // addressed to the parameter's owner node.
                    if (checkManualVin_Save.Checked == true)
                        this.PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    else
                        this.PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                    if (IsBlocking_Check_Errors(Event_Struct, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                        break;
                    // The bar advances once per written parameter, while its range is the whole
                    // list count.
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();

                }
                if ((this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID.Index == 0x805))
                {
                    if (checkManualVin_Save.Checked == true)
                        this.PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    else
                        this.PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                    if (IsBlocking_Check_Errors(Event_Struct, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                        break;
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();

                }
                if ((this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID.Index == 0x806))
                {
                    if (checkManualVin_Save.Checked == true)
                        this.PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    else
                        this.PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                    if (IsBlocking_Check_Errors(Event_Struct, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                        break;
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        private void textDiodeVoltageDrop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Clamped to 0..10 with three decimals. For example "0.7" becomes "0.700" and
                    // "12" becomes "10.000", and text that does not parse becomes "0.000".
                    float val = Convert.ToSingle(textDiodeVoltageDrop.Text);
                    if (val < 0)
                        textDiodeVoltageDrop.Text = "0.000";
                    else if (val > 10)
                        textDiodeVoltageDrop.Text = "10.000";
                    else
                        textDiodeVoltageDrop.Text = val.ToString("0.000");
                }
                catch
                {
                    textDiodeVoltageDrop.Text = "0.000";
                }
            }
        }

        private void textDiodeVoltageDrop_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Same clamping and formatting as on Enter.
                float val = Convert.ToSingle(textDiodeVoltageDrop.Text);
                if (val < 0)
                    textDiodeVoltageDrop.Text = "0.000";
                else if (val > 10)
                    textDiodeVoltageDrop.Text = "10.000";
                else
                    textDiodeVoltageDrop.Text = val.ToString("0.000");
            }
            catch
            {
                textDiodeVoltageDrop.Text = "0.000";
            }
        }
                   
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
#pragma warning restore 1591
        #endregion		

        private void butGet_I_IN_1_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_IN_1_ReadMinVal.Text = textI_IN_1_ActualVal.Text;
            }
            else
            {
                textI_IN_1_ReadMaxVal.Text = textI_IN_1_ActualVal.Text;
            }
        }

        private void butGet_I_IN_2_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_IN_2_ReadMinVal.Text = textI_IN_2_ActualVal.Text;
            }
            else
            {
                textI_IN_2_ReadMaxVal.Text = textI_IN_2_ActualVal.Text;
            }
        }

        private void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_R_ReadMinVal.Text = textI_OUT_R_ActualVal.Text;
            }
            else
            {
                textI_OUT_R_ReadMaxVal.Text = textI_OUT_R_ActualVal.Text;
            }
        }

        private void butGet_I_OUT_S_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_S_ReadMinVal.Text = textI_OUT_S_ActualVal.Text;
            }
            else
            {
                textI_OUT_S_ReadMaxVal.Text = textI_OUT_S_ActualVal.Text;
            }
        }

        private void butGet_I_OUT_T_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_T_ReadMinVal.Text = textI_OUT_T_ActualVal.Text;
            }
            else
            {
                textI_OUT_T_ReadMaxVal.Text = textI_OUT_T_ActualVal.Text;
            }
        }

        private void butGet_V_BULK_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_BULK_ReadMinVal.Text = textV_BULK_ActualVal.Text;
            }
            else
            {
                textV_BULK_ReadMaxVal.Text = textV_BULK_ActualVal.Text;
            }
        }

        private void butGet_V_IN_1_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_IN_1_ReadMinVal.Text = textV_IN_1_ActualVal.Text;
            }
            else
            {
                textV_IN_1_ReadMaxVal.Text = textV_IN_1_ActualVal.Text;
            }
        }

        private void butGet_V_IN_2_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_IN_2_ReadMinVal.Text = textV_IN_2_ActualVal.Text;
            }
            else
            {
                textV_IN_2_ReadMaxVal.Text = textV_IN_2_ActualVal.Text;
            }
        }

        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_R_ReadMinVal.Text = textV_OUT_R_ActualVal.Text;
            }
            else
            {
                textV_OUT_R_ReadMaxVal.Text = textV_OUT_R_ActualVal.Text;
            }
        }

        private void butGet_V_OUT_S_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_S_ReadMinVal.Text = textV_OUT_S_ActualVal.Text;
            }
            else
            {
                textV_OUT_S_ReadMaxVal.Text = textV_OUT_S_ActualVal.Text;
            }
        }

        private void butGet_V_OUT_T_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_T_ReadMinVal.Text = textV_OUT_T_ActualVal.Text;
            }
            else
            {
                textV_OUT_T_ReadMaxVal.Text = textV_OUT_T_ActualVal.Text;
            }
        }

        private void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            // The point the Get buttons fill is shown in red.
            if (radioCalibrationMIN.Checked)
            {
                textI_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textI_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textI_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textI_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textI_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textI_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textI_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textI_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_R_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_R_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_R_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_R_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_S_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_S_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_S_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_S_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_T_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_T_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_T_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_T_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_R_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_R_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_R_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_R_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_S_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_S_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_S_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_S_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_T_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_T_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_T_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_T_MeasMaxVal.BackColor = System.Drawing.Color.White;
            }
            else
            {
                textI_IN_1_ReadMinVal.BackColor = System.Drawing.Color.White;
                textI_IN_1_MeasMinVal.BackColor = System.Drawing.Color.White;
                textI_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textI_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textI_IN_2_ReadMinVal.BackColor = System.Drawing.Color.White;
                textI_IN_2_MeasMinVal.BackColor = System.Drawing.Color.White;
                textI_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textI_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_R_ReadMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_R_MeasMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_R_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_R_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_S_ReadMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_S_MeasMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_S_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_S_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_T_ReadMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_T_MeasMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_T_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_T_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_R_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_R_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_R_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_R_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_S_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_S_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_S_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_S_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_T_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_T_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_T_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_T_MeasMaxVal.BackColor = System.Drawing.Color.Red;
            }
        }

        private void textMeasVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
                return;
            TextBox ActiveControl = (TextBox)sender;

            try
            {
                float Val = System.Convert.ToSingle(ActiveControl.Text);
                ActiveControl.Text = Val.ToString("0.000");
            }
            catch
            {
                ActiveControl.Text = "0.000";
            }
        }

        private void textMeasVal_Leave(object sender, EventArgs e)
        {
            TextBox ActiveControl = (TextBox)sender;

            try
            {
                float Val = System.Convert.ToSingle(ActiveControl.Text);
                ActiveControl.Text = Val.ToString("0.000");
            }
            catch
            {
                ActiveControl.Text = "0.000";
            }
        }

        private bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID) { return Workspace_Calibration_1_PHASE_NewParameters.IsBlocking_Check_Errors(EVENTS, PAR_ID); }   // the same check as the single-phase screen

        // Reads the calibration factors (K and Q lists) from the unit into their boxes, as the
        // storage version does for its core lists.
        private void RefreshCalibrationSettings()
        {
            Parameters_GUI.EVENT_Struct MyEvent = new Parameters_GUI.EVENT_Struct();
            Parameters_GUI[] Lists = { PARS_LIST_GUI, PARS_LIST_GUI_Q };

            MainForm.Enabled = false;

            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            Application.DoEvents();

            foreach (Parameters_GUI List in Lists)
            {
                for (int i = 0; i < List.Parameter_GUI_List.Count; i++)
                {
                    List.Get_UserValue_Single(ref MyEvent, 0, List.Parameter_GUI_List[i], false, false, false, false, 0, null, (Byte)List.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            WaitForm.Hide();
            MainForm.Enabled = true;
        }

        // Sets every calibration gain to 1 and every offset to 0 on the unit, as the old-protocol
        // screen does with its calibration table, then reads the factors back.
        private void butResetAllCalibrations_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Errors = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            Aurora_GlobalSettings.Parameters_GUI[] Lists = { PARS_LIST_GUI, PARS_LIST_GUI_Q };
            string[] DefaultValues = { (1.0f).ToString("0.000"), (0.0f).ToString("0.000") };

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            bool BlockingError = false;
            for (int l = 0; l < Lists.Length && !BlockingError; l++)
            {
                for (int i = 0; i < Lists[l].Parameter_GUI_List.Count; i++)
                {
                    Lists[l].Parameter_GUI_List[i]._Output_Object.SetValue(DefaultValues[l]);
                    Lists[l].Set_UserValue_Single(ref Errors, 0, Lists[l].Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, Lists[l].Parameter_GUI_List[i]._ID))
                    {
                        BlockingError = true;
                        break;
                    }
                    AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            if (!BlockingError)
                MessageBox.Show(TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), TranslateLabel.GetStringFromName("OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        private void RefreshCalibrationMeasures()
        {

            // Cleared at the start and set again only after the last read succeeds. A stopped or
            // failed run leaves it false.
            IsCalRefreshDone = false;

            float ReadValue;

            //I_IN1
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 25, 0, 1);

            // The first failed read reports the error and skips all remaining reads, so the fields
            // after it keep values from the previous run.
            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            I_IN_1_CalibrationVal = ReadValue;
            SetTextBox(textI_IN_1_ActualVal, ReadValue.ToString("0.000"));

            //I_IN2
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 27, 0, 1);
            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            I_IN_2_CalibrationVal = ReadValue;
            SetTextBox(textI_IN_2_ActualVal, ReadValue.ToString("0.000"));

            //V_IN1
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 23, 0, 1);

            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            V_IN_1_CalibrationVal = ReadValue;
            SetTextBox(textV_IN_1_ActualVal, ReadValue.ToString("0.000"));

            //V_IN2
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 26, 0, 1);
            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            V_IN_2_CalibrationVal = ReadValue;
            SetTextBox(textV_IN_2_ActualVal, ReadValue.ToString("0.000"));

            // Grid phase voltages.
            byte VGridIdx_R = 61;
            byte VGridIdx_S = 62;
            byte VGridIdx_T = 63;

            //VGrid_R

            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, VGridIdx_R, 0, 1);

            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_OUT_R_CalibrationVal = ReadValue;
            SetTextBox(textV_OUT_R_ActualVal, ReadValue.ToString("0.000"));

            //VGrid_S
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, VGridIdx_S, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_OUT_S_CalibrationVal = ReadValue;
            SetTextBox(textV_OUT_S_ActualVal, ReadValue.ToString("0.000"));

            //VGrid_T
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, VGridIdx_T, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_OUT_T_CalibrationVal = ReadValue;
            SetTextBox(textV_OUT_T_ActualVal, ReadValue.ToString("0.000"));


            //Igrid_R
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 39, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            I_OUT_R_CalibrationVal = ReadValue;
            SetTextBox(textI_OUT_R_ActualVal, ReadValue.ToString("0.000"));

            //Igrid_S
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 40, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            I_OUT_S_CalibrationVal = ReadValue;
            SetTextBox(textI_OUT_S_ActualVal, ReadValue.ToString("0.000"));

            //Igrid_T
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 41, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            I_OUT_T_CalibrationVal = ReadValue;
            SetTextBox(textI_OUT_T_ActualVal, ReadValue.ToString("0.000"));

            //Vbulk

            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 5, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_BULK_CalibrationVal = ReadValue;
            SetTextBox(textV_BULK_ActualVal, ReadValue.ToString("0.000"));


            IsCalRefreshDone = true;
        }

        private void CalibrationMeasuresError()
        {
            // Only the live measurement fields are marked as errors. The K and Q calibration
            // fields keep their last read values.
            SetTextBox(textI_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            
            SetTextBox(textV_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

            SetTextBox(textV_OUT_R_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_S_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_T_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));


            SetTextBox(textI_OUT_R_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_S_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_T_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

            SetTextBox(textV_BULK_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
        }

        private void SetTextBox(System.Windows.Forms.TextBox MyBox, String Text)
        {
            // Every exception from marshalling or from setting Text is discarded here. A
            // background caller is never told whether the text was written. This includes the case
            // where the box or this control has already been disposed or has no handle yet, when
            // the screen is closed while a thread is still running.
            try
            {
                // This check lets the refresh threads declared above call this method directly.
                // Setting Text from a thread other than the one that created the box is not
                // allowed in Windows Forms, so such calls must be marshalled.
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback callback = new SetTextCallback(SetTextBox);
                    // Invoke is synchronous: the worker thread blocks until the UI thread has run
                    // SetTextBox again. On that second pass InvokeRequired is false, so the text
                    // is set directly and the call does not recurse further. Invoke is called on
                    // this control rather than on MyBox. That works because a child text box is
                    // created on the same UI thread as the user control that owns it.
                    this.Invoke(callback, new Object[] { MyBox, Text });
                }
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch
            {
            }
        }

        private void butSaveCalibrations_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                // Waits for any running calibration refresh thread to reach Stopped before the
                // settings are re-read. DoEvents keeps the UI thread pumping messages meanwhile,
                // so the wait does not freeze the window. MainForm is disabled at this point, so
                // the user cannot start other actions during the wait. Any exception from querying
                // the thread is swallowed and the save goes on.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) System.Windows.Forms.Application.DoEvents();
                }
            }
            catch { }
            // Monitoring is paused while the calibration and DC injection settings are refreshed,
            // so a timer tick cannot start a new measurement in the middle. It is restarted right
            // after.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            RefreshCalibrationSettings();


            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            // The table name and both column names form the file format. The load handler builds
            // an identical table, so any rename here must be mirrored there or saved files will no
            // longer load.
            DataTable calibrationTable = new DataTable("CALIBRATION_FACTORS_3_PHASE");
            DataColumn col0 = calibrationTable.Columns.Add("PAR_Name", System.Type.GetType("System.String"));
            DataColumn col1 = calibrationTable.Columns.Add("PAR_Value_3_Phase", System.Type.GetType("System.String"));
            // PAR_Name is the primary key, so each parameter name may appear only once. Adding a
            // duplicate name here would throw a constraint exception.
            calibrationTable.PrimaryKey = new DataColumn[] { col0 };

            // Every value is stored as the raw text of its box, unparsed. Whatever the operator
            // typed, including an empty string, is written as is.
            DataRow InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_1_K";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_1_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_1_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_1_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_2_K";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_2_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_IN_2_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_IN_2_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_1_K";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_1_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_1_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_1_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_2_K";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_2_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_IN_2_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_IN_2_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_R_K";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_R_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_R_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_R_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_S_K";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_S_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_S_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_S_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_T_K";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_T_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_OUT_T_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_OUT_T_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_R_K";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_R_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_R_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_R_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_S_K";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_S_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_S_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_S_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_T_K";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_T_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "I_OUT_T_Q";
            InsertRow["PAR_Value_3_Phase"] = textI_OUT_T_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_BULK_K";
            InsertRow["PAR_Value_3_Phase"] = textV_BULK_K.Text;
            calibrationTable.Rows.Add(InsertRow);

            InsertRow = calibrationTable.NewRow();
            InsertRow["PAR_Name"] = "V_BULK_Q";
            InsertRow["PAR_Value_3_Phase"] = textV_BULK_Q.Text;
            calibrationTable.Rows.Add(InsertRow);

            // The suggested file name is built from the selected unit's serial number, e.g. serial
            // 1234 gives "SN1234_Calibration_Factors.xml". The operator can still change it in the
            // dialog.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_Calibration_Factors.xml";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Write failures, such as a locked or read-only target, are shown to the operator
                // and not rethrown. The form is then re-enabled below either way.
                try { calibrationTable.WriteXml(saveFileDialog.FileName); }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }

            MainForm.Enabled = true;
        }

        private void butLoadCalibrations_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the operator confirms a file. Cancelling leaves every box and
            // both explicit-factor check boxes as they were.
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Built with the same name, columns and key as in the save handler, so ReadXml
                // maps the saved elements straight onto these columns.
                DataTable calibrationTable = new DataTable("CALIBRATION_FACTORS_3_PHASE");
                DataColumn col0 = calibrationTable.Columns.Add("PAR_Name", System.Type.GetType("System.String"));
                DataColumn col1 = calibrationTable.Columns.Add("PAR_Value_3_Phase", System.Type.GetType("System.String"));
                calibrationTable.PrimaryKey = new DataColumn[] { col0 };
                try
                {
                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                    // DTDs are refused and no resolver is set, so the reader never fetches
                    // external entities or other files named inside the XML. A file that contains
                    // a DTD raises an exception and is reported as a wrong file format.
                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(openFileDialog.FileName, readerSettings))
                    {
                        // ReadXml fills only elements that match this table's name and columns. A
                        // file with a different table name loads zero rows and leaves every box
                        // unchanged, but the check boxes below are still set. A repeated PAR_Name
                        // breaks the primary key and ends in the wrong-format message.
                        calibrationTable.ReadXml(reader);
                    }

                    // Boxes whose name is absent from the file keep their current text. Names not
                    // listed in the switch are ignored.
                    foreach (DataRow calib in calibrationTable.Rows)
                    {
                        // Each value is cast straight to string. A row whose value element is
                        // missing holds DBNull, and the cast throws. Rows handled before that
                        // point have already updated their boxes, so a failing file can leave a
                        // partial update behind.
                        switch ((string)calib["PAR_Name"])
                        {
                            case "I_IN_1_K":
                                textI_IN_1_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_IN_1_Q":
                                textI_IN_1_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_IN_2_K":
                                textI_IN_2_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_IN_2_Q":
                                textI_IN_2_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_1_K":
                                textV_IN_1_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_1_Q":
                                textV_IN_1_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_2_K":
                                textV_IN_2_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_IN_2_Q":
                                textV_IN_2_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_R_K":
                                textV_OUT_R_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_R_Q":
                                textV_OUT_R_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_S_K":
                                textV_OUT_S_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_S_Q":
                                textV_OUT_S_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_T_K":
                                textV_OUT_T_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_OUT_T_Q":
                                textV_OUT_T_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_R_K":
                                textI_OUT_R_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_R_Q":
                                textI_OUT_R_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_S_K":
                                textI_OUT_S_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_S_Q":
                                textI_OUT_S_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_T_K":
                                textI_OUT_T_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "I_OUT_T_Q":
                                textI_OUT_T_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_BULK_K":
                                textV_BULK_K.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                            case "V_BULK_Q":
                                textV_BULK_Q.Text = (string)calib["PAR_Value_3_Phase"];
                                break;
                        }
                    }

                    // Loaded factors are applied as hand-entered values, switching both sections
                    // to explicit mode. Setting Checked raises the CheckedChanged handler only
                    // when the value actually changes.
                    checkUseExplicitFactors.Checked = true;
                }
                catch
                {
                    // Every failure in reading or applying the file reports the same wrong-format
                    // message, whatever its actual cause.
                    MessageBox.Show(TranslateLabel.GetStringFromName("WrongFileFormat"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            bool visible;
            System.Drawing.Color color;

            if (checkUseExplicitFactors.Checked)
            {
                visible = false;
                color = System.Drawing.Color.White;
            }
            else
            {
                visible = true;
                color = System.Drawing.Color.LightYellow;
            }

            radioCalibrationMAX.Visible = visible;
            radioCalibrationMIN.Visible = visible;

            butGet_I_IN_1.Visible = visible;
            butGet_I_IN_2.Visible = visible;
            butGet_V_IN_1.Visible = visible;
            butGet_V_IN_2.Visible = visible;
            butGet_V_OUT_R.Visible = visible;
            butGet_V_OUT_S.Visible = visible;
            butGet_V_OUT_T.Visible = visible;
            butGet_I_OUT_R.Visible = visible;
            butGet_I_OUT_S.Visible = visible;
            butGet_I_OUT_T.Visible = visible;
            butGet_V_BULK.Visible = visible;

            labelReadMin_DC.Visible = visible;
            labelReadMin_AC.Visible = visible;
            labelReadMax_DC.Visible = visible;
            labelReadMax_AC.Visible = visible;
            labelMeasMin_DC.Visible = visible;
            labelMeasMin_AC.Visible = visible;
            labelMeasMax_DC.Visible = visible;
            labelMeasMax_AC.Visible = visible;

            textI_IN_1_ReadMinVal.Visible = visible;
            textI_IN_2_ReadMinVal.Visible = visible;
            textV_IN_1_ReadMinVal.Visible = visible;
            textV_IN_2_ReadMinVal.Visible = visible;
            textV_OUT_R_ReadMinVal.Visible = visible;
            textV_OUT_S_ReadMinVal.Visible = visible;
            textV_OUT_T_ReadMinVal.Visible = visible;
            textI_OUT_R_ReadMinVal.Visible = visible;
            textI_OUT_S_ReadMinVal.Visible = visible;
            textI_OUT_T_ReadMinVal.Visible = visible;
            textV_BULK_ReadMinVal.Visible = visible;

            textI_IN_1_ReadMaxVal.Visible = visible;
            textI_IN_2_ReadMaxVal.Visible = visible;
            textV_IN_1_ReadMaxVal.Visible = visible;
            textV_IN_2_ReadMaxVal.Visible = visible;
            textV_OUT_R_ReadMaxVal.Visible = visible;
            textV_OUT_S_ReadMaxVal.Visible = visible;
            textV_OUT_T_ReadMaxVal.Visible = visible;
            textI_OUT_R_ReadMaxVal.Visible = visible;
            textI_OUT_T_ReadMaxVal.Visible = visible;
            textI_OUT_S_ReadMaxVal.Visible = visible;
            textV_BULK_ReadMaxVal.Visible = visible;

            textI_IN_1_MeasMinVal.Visible = visible;
            textI_IN_2_MeasMinVal.Visible = visible;
            textV_IN_1_MeasMinVal.Visible = visible;
            textV_IN_2_MeasMinVal.Visible = visible;
            textV_OUT_R_MeasMinVal.Visible = visible;
            textV_OUT_S_MeasMinVal.Visible = visible;
            textV_OUT_T_MeasMinVal.Visible = visible;
            textI_OUT_R_MeasMinVal.Visible = visible;
            textI_OUT_S_MeasMinVal.Visible = visible;
            textI_OUT_T_MeasMinVal.Visible = visible;
            textV_BULK_MeasMinVal.Visible = visible;

            textI_IN_1_MeasMaxVal.Visible = visible;
            textI_IN_2_MeasMaxVal.Visible = visible;
            textV_IN_1_MeasMaxVal.Visible = visible;
            textV_IN_2_MeasMaxVal.Visible = visible;
            textV_OUT_R_MeasMaxVal.Visible = visible;
            textV_OUT_S_MeasMaxVal.Visible = visible;
            textV_OUT_T_MeasMaxVal.Visible = visible;
            textI_OUT_R_MeasMaxVal.Visible = visible;
            textI_OUT_S_MeasMaxVal.Visible = visible;
            textI_OUT_T_MeasMaxVal.Visible = visible;
            textV_BULK_MeasMaxVal.Visible = visible;

            // ReadOnly takes the Visible flag on purpose: factors can only be typed by hand while
            // the measuring controls are hidden.
            textI_IN_1_K.ReadOnly = visible;
            textI_IN_1_K.BackColor = color;

            textI_IN_2_K.ReadOnly = visible;
            textI_IN_2_K.BackColor = color;

            textV_IN_1_K.ReadOnly = visible;
            textV_IN_1_K.BackColor = color;

            textV_IN_2_K.ReadOnly = visible;
            textV_IN_2_K.BackColor = color;

            textV_OUT_R_K.ReadOnly = visible;
            textV_OUT_R_K.BackColor = color;

            textV_OUT_S_K.ReadOnly = visible;
            textV_OUT_S_K.BackColor = color;

            textV_OUT_T_K.ReadOnly = visible;
            textV_OUT_T_K.BackColor = color;


            textI_OUT_R_K.ReadOnly = visible;
            textI_OUT_R_K.BackColor = color;

            textI_OUT_S_K.ReadOnly = visible;
            textI_OUT_S_K.BackColor = color;

            textI_OUT_T_K.ReadOnly = visible;
            textI_OUT_T_K.BackColor = color;

            textV_BULK_K.ReadOnly = visible;
            textV_BULK_K.BackColor = color;


            textI_IN_1_Q.ReadOnly = visible;
            textI_IN_1_Q.BackColor = color;

            textI_IN_2_Q.ReadOnly = visible;
            textI_IN_2_Q.BackColor = color;

            textV_IN_1_Q.ReadOnly = visible;
            textV_IN_1_Q.BackColor = color;

            textV_IN_2_Q.ReadOnly = visible;
            textV_IN_2_Q.BackColor = color;

            textV_OUT_R_Q.ReadOnly = visible;
            textV_OUT_R_Q.BackColor = color;

            textV_OUT_S_Q.ReadOnly = visible;
            textV_OUT_S_Q.BackColor = color;

            textV_OUT_T_Q.ReadOnly = visible;
            textV_OUT_T_Q.BackColor = color;


            textI_OUT_R_Q.ReadOnly = visible;
            textI_OUT_R_Q.BackColor = color;

            textI_OUT_S_Q.ReadOnly = visible;
            textI_OUT_S_Q.BackColor = color;

            textI_OUT_T_Q.ReadOnly = visible;
            textI_OUT_T_Q.BackColor = color;

            textV_BULK_Q.ReadOnly = visible;
            textV_BULK_Q.BackColor = color;

        }

        public void StopMonitoring()
        {
            MainForm.Enabled = false;

            // Waits for the running measures refresh to end, then no tick can restart it.
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch { }

            timerCalibrationMonitoring.Enabled = false;
            MonitoringBar.Stop();

            MainForm.Enabled = true;
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Core_Load(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Core_ParentChanged(object sender, EventArgs e)
        {
            StopMonitoring();
        }

        private void timerCalibrationMonitoring_Tick(object sender, EventArgs e)
        {
            // No refresh while the workspace is not shown, and a new one only when the last has
            // finished.
            if (this.Parent == null || !IsCalRefreshDone)
                return;

            RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
            RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshCalibrationMeasures_Thread.Start();
        }

        public void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        // Stops the monitoring, then refreshes the selected page and restarts the monitoring of
        // the measures page only.
        private void ActualPageRefresh()
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        private delegate void SetTextCallback(TextBox MyBox, string Text);

        // Two-point calibration of one measure, as the SET buttons of the output phases: K and Q
        // from the read and measured MIN/MAX points (or as typed with explicit factors), written
        // to every gain index in IndexesK and every offset index in IndexesQ.
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           ushort[] IndexesK, ushort[] IndexesQ)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float minRead = Convert.ToSingle(ReadMin.Text);
            float maxRead = Convert.ToSingle(ReadMax.Text);
            float minMeas = Convert.ToSingle(MeasMin.Text);
            float maxMeas = Convert.ToSingle(MeasMax.Text);

            if (checkUseExplicitFactors.Checked == false)
            {
                float k = 1;
                if (maxRead != minRead)
                    k = (maxMeas - minMeas) / (maxRead - minRead);

                float q = 0;
                if (k != 0)
                    q = (maxMeas / k) - maxRead;

                BoxK.Text = k.ToString("0.000");
                BoxQ.Text = q.ToString("0.000");
            }

            Parameters_GUI.EVENT_Struct errorSetValue = new Parameters_GUI.EVENT_Struct();

            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            bool BlockingError = false;
            Parameters_GUI[] Lists = { PARS_LIST_GUI, PARS_LIST_GUI_Q };
            ushort[][] Indexes = { IndexesK, IndexesQ };
            for (int l = 0; l < Lists.Length && !BlockingError; l++)
            {
                for (int p = 0; p < Lists[l].Parameter_GUI_List.Count; p++)
                {
                    if (Array.IndexOf(Indexes[l], Lists[l].Parameter_GUI_List[p]._ID.Index) >= 0)
                    {
                        Lists[l].Set_UserValue_Single(ref errorSetValue, 0, Lists[l].Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(errorSetValue, Lists[l].Parameter_GUI_List[p]._ID))
                        {
                            BlockingError = true;
                            break;
                        }
                    }
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        private void butI_IN_1_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_IN_1_ReadMinVal, textI_IN_1_ReadMaxVal, textI_IN_1_MeasMinVal, textI_IN_1_MeasMaxVal, textI_IN_1_K, textI_IN_1_Q,
                                  new ushort[] { 7728, 7736 }, new ushort[] { 7729, 7737 });
        }

        private void butI_IN_2_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_IN_2_ReadMinVal, textI_IN_2_ReadMaxVal, textI_IN_2_MeasMinVal, textI_IN_2_MeasMaxVal, textI_IN_2_K, textI_IN_2_Q,
                                  new ushort[] { 7730, 7738 }, new ushort[] { 7731, 7739 });
        }
    }
}
