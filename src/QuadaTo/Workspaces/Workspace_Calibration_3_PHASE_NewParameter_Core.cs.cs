using System;
using System.Diagnostics;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Aurora.Databinding;
using RenviLin.Aurora.AuroraData;
using RenviLin.Aurora.AuroraLog;
using RenviLin.Aurora.Aurora_GlobalSettings;
using RenviLin.Aurora.AuroraComm;
using RenviLin.Aurora.AuroraData._3PH_Param_Parser;
using QuadaTo;
using QuadaTo.UtilityClasses.TypeConverter;
using QuadaTo.FileImportExport_Core;
using QuadaTo.UtilityClasses.PropertyDescriptors;
using QuadaTo.UtilityClasses.Report_Format;
using QuadaTo.UtilityClasses.LabelTranslation;
using QuadaTo.UtilityClasses.GUI_Support_Classes;
using Aurora.AlarmHandling;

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
    }
}
