using System;
using System.Threading;
using System.Data;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using QuadaTo.UtilityClasses.LabelTranslation;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters : UserControl
    {
        /// <summary>
        /// Writes the calibration parameters to the unit in service mode, then always leaves
        /// service mode and restarts monitoring. MainForm stays disabled for the whole write, so
        /// the DoEvents calls below keep the window painting without letting the user start another
        /// action.
        /// </summary>
        private void butSetAll_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            try	
			{	        		
				// Waits for any running refresh thread to finish before touching the unit.
				// DoEvents keeps the UI responsive while polling. Any exception while reading the
				// thread state is swallowed, and the write goes ahead.
				if(RefreshCalibrationMeasures_Thread != null)
				{
					while(RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
					{
						Application.DoEvents();
					}
				}	
			}
			catch
			{
			}
			
			// Monitoring is stopped only after the refresh thread has ended. This keeps the timer
			// from starting a new refresh while parameters are being written.
			timerCalibrationMonitoring.Stop();
			MonitoringBar.Stop();
			
			Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Errors = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            // The progress maximum is the total length of both lists. Every item advances the bar
            // by one, including items not written. A blocking error stops the bar short of the
            // maximum.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            
            // Service mode must be on before any calibration value is written. It is switched off
            // again after both loops, however they end.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            
            // Set only by a blocking error in the first list. It keeps the second loop from
            // running at all.
            bool BlockingError = false;
            // Only the listed indices are written, and the rest are skipped. When both the
            // owner-equal and owner-different checks exist for one index, an item with that index
            // is written whatever its owner node is.
            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
			{
                // Each write reuses the same Errors structure, and IsBlocking_Check_Errors decides
                // from it whether to stop. The break leaves the for loop entirely, so later items
                // are neither written nor counted on the progress bar.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7728)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7736)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7730)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7738)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7720 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7720 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7722 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7722 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7680 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7680 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7688)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7700)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7694)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7708)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7710)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI.Parameter_GUI_List[i]._ID)) {BlockingError = true; break;}
                }
                
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            
      // The second list is written only if the first finished without a blocking error. A blocking
      // error here simply ends this loop, since nothing runs after it that depends on a flag.
      for (int i = 0; !BlockingError && i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
			{
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7729)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7737)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                   if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7731)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7739)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7721 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7721 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7723 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7723 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7681 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7681 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7689)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7713 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7713 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7701)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7695)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Errors, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID)) {break;}
                }
                
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
			
			/* Whatever happens */
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // The wait panel is hidden before the calibration values are re-read. The refresh then
            // shows what the unit now holds, including any partial write.
            AuroraLog.WaitForm.Hide();

			// Restores the state the method started from: refreshed settings, running monitoring,
			// and an enabled main form. This runs after both the success path and the
			// blocking-error path.
			RefreshCalibrationSettings();	
			timerCalibrationMonitoring.Start();	
			MonitoringBar.Start();
			MainForm.Enabled = true;
        }

        /// <summary>
        /// With no selection, SelectedIndex is -1, so nothing is shown and the label keeps its old
        /// text.
        /// </summary>
        private void comboBoxManualVinEnableInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxManualVinEnableInputChannel.SelectedItem != null) 
            { 
                DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);
                // The label is one-based: index 0 reads "Ch. 1".
                labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1).ToString();
            }   
        }
        /// <summary>
        /// Hides all eight reference boxes, then shows the one for the zero-based ChannelIndex. An
        /// index outside 0..7 leaves every box hidden.
        /// </summary>
        private void DisplayVinRefTextBoxes(int ChannelIndex)
        {

            textVinRef_CH1.Visible = false;
            textVinRef_CH2.Visible = false;
            textVinRef_CH3.Visible = false;
            textVinRef_CH4.Visible = false;
            textVinRef_CH5.Visible = false;
            textVinRef_CH6.Visible = false;
            textVinRef_CH7.Visible = false;
            textVinRef_CH8.Visible = false;

            switch (ChannelIndex)
            {
                case 0:
                    textVinRef_CH1.Visible = true;
                    break;
                case 1:
                    textVinRef_CH2.Visible = true;
                    break;
                case 2:
                    textVinRef_CH3.Visible = true;
                    break;
                case 3:
                    textVinRef_CH4.Visible = true;
                    break;
                case 4:
                    textVinRef_CH5.Visible = true;
                    break;
                case 5:
                    textVinRef_CH6.Visible = true;
                    break;
                case 6:
                    textVinRef_CH7.Visible = true;
                    break;
                case 7:
                    textVinRef_CH8.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Sets the per-channel checkboxes from the register value. The mapping is inverted: a set
        /// bit means the channel's checkbox is unchecked, and a clear bit means it is checked. For
        /// example, the value "5" (binary 101) unchecks Ch1 and Ch3 and checks Ch2 and Ch4.
        /// </summary>
        private void SetManualVinEnableCheckBoxesFromValue(string MPPTConfRegValueString)
        {
            uint MPPT_Reg = 0;
            uint Iteration = 1;

            // A string that cannot be parsed as an unsigned integer leaves the register at 0,
            // which checks every channel in range.
            try { MPPT_Reg = Convert.ToUInt32(MPPTConfRegValueString); }
            catch { };

            // Iteration is the single-bit mask for channel i: 1, 2, 4, ... 0x80. Only the first
            // InputChannels channels are touched. Checkboxes beyond that count keep their current
            // state, and channels past the eighth have no case.
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); Iteration <<= 1, i++)
            {
                switch (i)
                {
                    //0x00000001
                    case 0:
                        // Comparing with the mask value itself is the same as testing that the bit
                        // is set, because Iteration holds exactly that bit at this step.
                        if ((MPPT_Reg & Iteration) == 0x01)
                        {
                            checkManualVinEnableCh1.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh1.Checked = true;
                        }
                        break;
                    case 1:
                        if ((MPPT_Reg & Iteration) == 0x02)
                        {
                            checkManualVinEnableCh2.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh2.Checked = true;
                        }
                        break;
                    case 2:
                        if ((MPPT_Reg & Iteration) == 0x04)
                        {
                            checkManualVinEnableCh3.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh3.Checked = true;
                        }
                        break;
                    case 3:
                        if ((MPPT_Reg & Iteration) == 0x08)
                        {
                            checkManualVinEnableCh4.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh4.Checked = true;
                        }
                        break;
                    case 4:
                        if ((MPPT_Reg & Iteration) == 0x10)
                        {
                            checkManualVinEnableCh5.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh5.Checked = true;
                        }
                        break;
                    case 5:
                        if ((MPPT_Reg & Iteration) == 0x20)
                        {
                            checkManualVinEnableCh6.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh6.Checked = true;
                        }
                        break;
                    case 6:
                       if ((MPPT_Reg & Iteration) == 0x40)
                        {
                           checkManualVinEnableCh7.Checked = false;
                        }
                       else
                       {
                           checkManualVinEnableCh7.Checked = true;
                        }
                       break;
                    case 7:
                       if ((MPPT_Reg & Iteration) == 0x80)
                       {
                           checkManualVinEnableCh8.Checked = false;
                       }
                       else
                       {
                           checkManualVinEnableCh8.Checked = true;
                       }
                       break;
                }
            }
        }
        /// <summary>
        /// Builds the register string from the checkboxes, using the inverse of
        /// SetManualVinEnableCheckBoxesFromValue: an unchecked box sets its bit, and a checked box
        /// clears it. The incoming value is the starting point, so bits above the unit's channel
        /// count are passed through unchanged.
        /// </summary>
        private string GetValueFromManualVinEnableCheckBoxes(string MPPTConfRegValueString)
        {
            uint MPPT_Reg = 0;
            uint Iteration = 1;

            // An unparsable input starts from 0, so the result holds only the bits for the
            // channels in range.
            try { MPPT_Reg = Convert.ToUInt32(MPPTConfRegValueString); }
            catch { };

            // Only the bits for the first InputChannels channels, up to eight, are rewritten. For
            // example, with 2 channels, input "12", Ch1 unchecked and Ch2 checked, the result is
            // 12 | 1 = "13", and bit 1 is already clear.
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); Iteration <<= 1, i++) 	
            {
                switch (i)
                {
                    //0x00000001
                    case 0:
                        if (checkManualVinEnableCh1.Checked == false)
                        {
                            // An unchecked box sets the channel's bit.
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            // A checked box clears only this channel's bit and leaves the rest of
                            // the register as it is.
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 1:
                        if (checkManualVinEnableCh2.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 2:
                        if (checkManualVinEnableCh3.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 3:
                        if (checkManualVinEnableCh4.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 4:
                        if (checkManualVinEnableCh5.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 5:
                        if (checkManualVinEnableCh6.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 6:
                        if (checkManualVinEnableCh7.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                    case 7:
                        if (checkManualVinEnableCh8.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            MPPT_Reg &= (~Iteration);
                        }
                        break;
                }
            }
            // Returned as a decimal string, the same form SetManualVinEnableCheckBoxesFromValue
            // parses, so the two methods round-trip for the channels in range.
            return MPPT_Reg.ToString();
        }	

        /// <summary>
        /// Signature for passing a text update for a TextBox through a delegate, in the usual form
        /// for marshalling such updates onto the UI thread.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);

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
                textI_OUT_ReadMinVal.Text = textI_OUT_ActualVal.Text;
            }
            else
            {
                textI_OUT_ReadMaxVal.Text = textI_OUT_ActualVal.Text;
            }
        }

        private void butGet_VPH1N_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_PH1N_ReadMinVal.Text = textVPH1N_ActualVal.Text;
            }
            else
            {
                textV_PH1N_ReadMaxVal.Text = textVPH1N_ActualVal.Text;
            }
        }

        private void butGet_VPH2N_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_PH2N_ReadMinVal.Text = textVPH2N_ActualVal.Text;
            }
            else
            {
                textV_PH2N_ReadMaxVal.Text = textVPH2N_ActualVal.Text;
            }
        }

        private void butGet_V_BACKUP_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_BACKUP_ReadMinVal.Text = textV_BACKUP_ActualVal.Text;
            }
            else
            {
                textV_BACKUP_ReadMaxVal.Text = textV_BACKUP_ActualVal.Text;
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

        private void butGet_V_BULK_redundant_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_BULK_redundant_ReadMinVal.Text = textV_BULK_redundant_ActualVal.Text;
            }
            else
            {
                textV_BULK_redundant_ReadMaxVal.Text = textV_BULK_redundant_ActualVal.Text;
            }
        }

        private void butGet_V_FF_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_FF_ReadMinVal.Text = textV_FF_ActualVal.Text;
            }
            else
            {
                textV_FF_ReadMaxVal.Text = textV_FF_ActualVal.Text;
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

        private void butGet_V_IN_1_redundant_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_IN_1_redundant_ReadMinVal.Text = textV_IN_1_redundant_ActualVal.Text;
            }
            else
            {
                textV_IN_1_redundant_ReadMaxVal.Text = textV_IN_1_redundant_ActualVal.Text;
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

        private void butGet_V_IN_2_redundant_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_IN_2_redundant_ReadMinVal.Text = textV_IN_2_redundant_ActualVal.Text;
            }
            else
            {
                textV_IN_2_redundant_ReadMaxVal.Text = textV_IN_2_redundant_ActualVal.Text;
            }
        }

        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_ReadMinVal.Text = textV_OUT_ActualVal.Text;
            }
            else
            {
                textV_OUT_ReadMaxVal.Text = textV_OUT_ActualVal.Text;
            }
        }

        private void butGet_V_OUT_redundant_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_redundant_ReadMinVal.Text = textV_OUT_redundant_ActualVal.Text;
            }
            else
            {
                textV_OUT_redundant_ReadMaxVal.Text = textV_OUT_redundant_ActualVal.Text;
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
                textI_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textI_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_BACKUP_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_BACKUP_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_BACKUP_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_BACKUP_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_FF_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_FF_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_FF_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_FF_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_OUT_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_PH1N_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_PH1N_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_PH1N_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_PH1N_MeasMaxVal.BackColor = System.Drawing.Color.White;
                textV_PH2N_ReadMinVal.BackColor = System.Drawing.Color.Red;
                textV_PH2N_MeasMinVal.BackColor = System.Drawing.Color.Red;
                textV_PH2N_ReadMaxVal.BackColor = System.Drawing.Color.White;
                textV_PH2N_MeasMaxVal.BackColor = System.Drawing.Color.White;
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
                textI_OUT_ReadMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_MeasMinVal.BackColor = System.Drawing.Color.White;
                textI_OUT_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textI_OUT_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BACKUP_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_BACKUP_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_BACKUP_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BACKUP_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_FF_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_FF_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_FF_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_FF_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_redundant_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_redundant_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_1_redundant_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_1_redundant_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_redundant_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_redundant_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_IN_2_redundant_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_IN_2_redundant_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_redundant_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_redundant_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_OUT_redundant_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_OUT_redundant_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_PH1N_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_PH1N_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_PH1N_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_PH1N_MeasMaxVal.BackColor = System.Drawing.Color.Red;
                textV_PH2N_ReadMinVal.BackColor = System.Drawing.Color.White;
                textV_PH2N_MeasMinVal.BackColor = System.Drawing.Color.White;
                textV_PH2N_ReadMaxVal.BackColor = System.Drawing.Color.Red;
                textV_PH2N_MeasMaxVal.BackColor = System.Drawing.Color.Red;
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

        internal static bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID)
        {
            #region PRIORITY MANAGEMENT
            if (EVENTS._IsAbortPending)
            {
                string msg_title = "";
                string msg_string = "";

                switch (EVENTS._Op_Result)
                {
                    case Aurora_GlobalSettings.Op_Result.Error_Communication:
                        msg_title += "COMMUNICATION ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                        msg_title += "PARAMETER OUT OF RANGE ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet:
                        msg_title += "TARGET PARAMETER NOT SET ERROR";
                        break;

                    case Aurora_GlobalSettings.Op_Result.Error_Invalid_GridModel_ObjectId:
                        msg_title += "INVALID GRID/MODEL OBJECT";
                        break;

                    default:
                        msg_title += "UNKNOWN ERROR";
                        break;
                }

                msg_string += "TARGET PARAMETER:";
                msg_string += "\r\n";
                msg_string += "- Index: " + PAR_ID.Index.ToString();
                msg_string += "\r\n";
                msg_string += "- Data-type: " + Aurora_GlobalSettings.GS_GetStr_FromDataType(PAR_ID);
                msg_string += "\r\n";
                msg_string += "- Device ID: " + PAR_ID._Owner._Node_ID.ToString();
                msg_string += "\r\n";
                msg_string += "\r\n";
                msg_string += "Do you want to continue operation?";
                #region STATE DEPENDANCE
                // Configuration and run-time read failures never prompt. The abort is cleared so
                // the remaining parameters are still read.
                switch (EVENTS._Op_Type)
                {
                    case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_Configuration:
                    case Aurora_GlobalSettings.Op_Type.TargetPar_Get_UserValue_RunTime:
                        EVENTS._IsAbortPending = false;
                        EVENTS._IsUserTextToBeUsed = false;
                        break;

                    default:
                        if (MessageBox.Show(msg_string, msg_title, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            EVENTS._IsAbortPending = false;
                            EVENTS._IsUserTextToBeUsed = false;
                        }
                        else
                        {
                            return true;
                        }
                        break;
                }
                #endregion
            }
            #endregion

            return false;
        }

        // Reads the calibration factors (K and Q lists) from the unit into their boxes, as the
        // storage version does for its core lists.
        private void RefreshCalibrationSettings()
        {
            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct MyEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            Aurora_GlobalSettings.Parameters_GUI[] Lists = { PARS_LIST_GUI, PARS_LIST_GUI_Q };

            MainForm.Enabled = false;

            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            Application.DoEvents();

            foreach (Aurora_GlobalSettings.Parameters_GUI List in Lists)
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

        private void RefreshCalibrationMeasures()
        {
            float val = 0;
            int i = 0;

            // The flag is cleared first and set again only at the very end, so it is true only
            // after a refresh in which every enabled read succeeded.
            IsCalRefreshDone = false;

            // The port timeout is raised to 500 for the reads below. Every exit path, including
            // the one through CalibrationMeasuresError, sets it back to 300.
            PortConf.ChangeAuroraPortTimeout(500);
            #region VinCalib
            #region I_IN_1
            // A plain float read with no parameter-list check, so it is always requested. Only
            // CommResult is checked here, not RX_Buffer[0].
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)25, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                I_IN_1_CalibrationVal = val;
                SetTextBox(textI_IN_1_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region I_IN_2
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)27, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                I_IN_2_CalibrationVal = val;
                SetTextBox(textI_IN_2_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_1
            // val is reset to 0 before each lookup so that a value from the previous measure can't
            // carry over into this one when no parameter matches.
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7720 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    // Sent to node 66 only when the parameter list holds index 7720 owned by the
                    // inverter. The channel index comes from the unit's input channel list for
                    // input "0".
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"),
                                                                                 (byte)0, 1);
                    // The device's answer is accepted only when the transport reported no error
                    // and the first byte of the receive buffer is zero. A nonzero first byte is
                    // treated as a failure even though the transport succeeded.
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_1_CalibrationVal = val;
                        SetTextBox(textV_IN_1_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            // Reached only when the loop ran to the end without a matching parameter. In that case
            // no request is sent and the field shows 0.000, because val was reset just before the
            // loop. When a match is found the break leaves i below Count, so this block is
            // skipped.
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_1_CalibrationVal = val;
                SetTextBox(textV_IN_1_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_1_redundant
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7720 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    // This is the same measure as the inverter read above, but it goes to node 65
                    // and is gated on the booster owning index 7720.
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"),
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_1_redundant_CalibrationVal = val;
                        SetTextBox(textV_IN_1_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_1_redundant_CalibrationVal = val;
                SetTextBox(textV_IN_1_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_2
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7722 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    // This is input "1" of the channel list, gated on index 7722.
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"),
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_2_CalibrationVal = val;
                        SetTextBox(textV_IN_2_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_2_CalibrationVal = val;
                SetTextBox(textV_IN_2_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_IN_2_redundant
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7722 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"),
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_IN_2_redundant_CalibrationVal = val;
                        SetTextBox(textV_IN_2_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_IN_2_redundant_CalibrationVal = val;
                SetTextBox(textV_IN_2_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_OUT
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7680 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    // Channel 0 is passed as a fixed value, not looked up from the channel list.
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 (ushort)0,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_OUT_CalibrationVal = val;
                        SetTextBox(textV_OUT_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_OUT_CalibrationVal = val;
                SetTextBox(textV_OUT_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_OUT_redundant
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7680 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 (ushort)0,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_OUT_redundant_CalibrationVal = val;
                        SetTextBox(textV_OUT_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_OUT_redundant_CalibrationVal = val;
                SetTextBox(textV_OUT_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region I_OUT
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)2, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                I_OUT_CalibrationVal = val;
                SetTextBox(textI_OUT_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_BULK
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Inverter)
                {
                    // Fixed channel 45. The charger's bulk read further down uses the same channel
                    // number on node 72.
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)66,
                                                                                 (byte)1,
                                                                                 (ushort)45,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_BULK_CalibrationVal = val;
                        SetTextBox(textV_BULK_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_BULK_CalibrationVal = val;
                SetTextBox(textV_BULK_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_BULK_redundant
            val = 0;
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712 &&
                    PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Booster)
                {
                    val = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)65,
                                                                                 (byte)1,
                                                                                 (ushort)45,
                                                                                 (byte)0, 1);
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return;
                    }
                    else
                    {
                        V_BULK_redundant_CalibrationVal = val;
                        SetTextBox(textV_BULK_redundant_ActualVal, val.ToString("0.000"));
                        break;
                    }
                }
            }
            if (i == PARS_LIST_GUI.Parameter_GUI_List.Count)
            {
                V_BULK_redundant_CalibrationVal = val;
                SetTextBox(textV_BULK_redundant_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_BACKUP
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)180, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                V_BACKUP_CalibrationVal = val;
                SetTextBox(textV_BACKUP_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region VFF
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)11, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                VFF_CalibrationVal = val;
                SetTextBox(textV_FF_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_PH1_N
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)38, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                V_PH1N_CalibrationVal = val;
                SetTextBox(textVPH1N_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #region V_PH2_N
            val = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)92, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }
            else
            {
                V_PH2N_CalibrationVal = val;
                SetTextBox(textVPH2N_ActualVal, val.ToString("0.000"));
            }
            #endregion
            #endregion


            // This line is reached only when no read failed. The timeout goes back to 300, the
            // same value the error path restores.
            PortConf.ChangeAuroraPortTimeout(300);

            IsCalRefreshDone = true;
        }

        private void RefreshManualVinSettings()
        {
            int i;
            MainForm.Enabled = false;
            // The text boxes are reset before the read loop, so any parameter that does not come
            // back leaves its default in place.
            RefreshManualVinTextBoxes();
            // DoEvents lets the disabled form and the reset text boxes repaint before the blocking
            // reads start.
            Application.DoEvents();

            Parameters_GUI.EVENT_Struct _EVENT = new Parameters_GUI.EVENT_Struct();
            // The progress range is 0 to the MPPT parameter count. Each loop pass adds one to the
            // bar, so it reaches the maximum exactly when the loop ends.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingManualVinSettings"));
            Application.DoEvents();
            //REFRESH VALUES
            for (i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
            {
                // The same event struct is reused for every parameter. The target node comes from
                // the parameters workspace, not from UnitSelection.
                PARS_LIST_GUI_MPPT.Get_UserValue_Single(ref _EVENT, 0,
                                        PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                                        false, false, false, false, 0, null, (byte)ParentWorkspace._Workspace_Parameters.Target_NodeId);
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        private void RefreshManualVinTextBoxes()
        {
            textVinRef_CH1.Text = "200.000";
            textVinRef_CH2.Text = "200.000";
            textVinRef_CH3.Text = "200.000";
            textVinRef_CH4.Text = "200.000";
            textVinRef_CH5.Text = "200.000";
            textVinRef_CH6.Text = "200.000";
            textVinRef_CH7.Text = "200.000";
            textVinRef_CH8.Text = "200.000";
            textMPPTConfReg.Text = "0";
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

        private void Workspace_Calibration_1_PHASE_NewParameters_Load(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        private void Workspace_Calibration_1_PHASE_NewParameter_Leave(object sender, EventArgs e)
        {
            StopMonitoring();
        }

        private void Workspace_Calibration_1_PHASE_NewParameter_ParentChanged(object sender, EventArgs e)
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

            if (tabCalibration_Options.SelectedTab == tabCalibration_ManualVin)
            {
                RefreshManualVinSettings();
            }

            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        // Two-point calibration of one measure, as butI_IN_1_SET: K and Q are worked out from the
        // read and measured MIN/MAX points (or taken as typed when explicit factors are used),
        // then written to the unit parameters IndexK and IndexQ. When InverterOwnerOnly is set,
        // only the parameters owned by the inverter DSP are written (the booster copies are the
        // redundant measures).
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           ushort IndexK, ushort IndexQ, bool InverterOwnerOnly)
        {
            this.MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        System.Windows.Forms.Application.DoEvents();
            }
            catch { }

            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();

            float minRead = Convert.ToSingle(ReadMin.Text);
            float maxRead = Convert.ToSingle(ReadMax.Text);
            float minMeas = Convert.ToSingle(MeasMin.Text);
            float maxMeas = Convert.ToSingle(MeasMax.Text);

            float k, q;
            if (this.checkUseExplicitFactors.Checked == false)
            {
                k = 1;
                if (maxRead != minRead)
                    k = (maxMeas - minMeas) / (maxRead - minRead);

                q = 0;
                if (k != 0)
                    q = (maxMeas / k) - maxRead;

                BoxK.Text = k.ToString("0.000");
                BoxQ.Text = q.ToString("0.000");
            }

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct errorSetValue = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            System.Windows.Forms.Application.DoEvents();
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            bool BlockingError = false;
            Aurora_GlobalSettings.Parameters_GUI[] Lists = { PARS_LIST_GUI, PARS_LIST_GUI_Q };
            ushort[] Indexes = { IndexK, IndexQ };
            for (int l = 0; l < Lists.Length && !BlockingError; l++)
            {
                for (int p = 0; p < Lists[l].Parameter_GUI_List.Count; p++)
                {
                    if (Lists[l].Parameter_GUI_List[p]._ID.Index == Indexes[l] &&
                        (!InverterOwnerOnly || Lists[l].Parameter_GUI_List[p]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter))
                    {
                        Lists[l].Set_UserValue_Single(ref errorSetValue, 0, Lists[l].Parameter_GUI_List[p], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(errorSetValue, Lists[l].Parameter_GUI_List[p]._ID))
                        {
                            BlockingError = true;
                            break;
                        }
                    }

                    AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                    System.Windows.Forms.Application.DoEvents();
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();

            this.MainForm.Enabled = true;
        }

        private void butV_IN_1_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_IN_1_ReadMinVal, textV_IN_1_ReadMaxVal, textV_IN_1_MeasMinVal, textV_IN_1_MeasMaxVal, textV_IN_1_K, textV_IN_1_Q, 7720, 7721, true);
        }

        private void butV_IN_2_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_IN_2_ReadMinVal, textV_IN_2_ReadMaxVal, textV_IN_2_MeasMinVal, textV_IN_2_MeasMaxVal, textV_IN_2_K, textV_IN_2_Q, 7722, 7723, true);
        }

        private void butV_OUT_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_OUT_ReadMinVal, textV_OUT_ReadMaxVal, textV_OUT_MeasMinVal, textV_OUT_MeasMaxVal, textV_OUT_K, textV_OUT_Q, 7680, 7681, true);
        }

        private void butV_BULK_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMinVal, textV_BULK_MeasMaxVal, textV_BULK_K, textV_BULK_Q, 7712, 7713, true);
        }

        private void butI_OUT_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_OUT_ReadMinVal, textI_OUT_ReadMaxVal, textI_OUT_MeasMinVal, textI_OUT_MeasMaxVal, textI_OUT_K, textI_OUT_Q, 7688, 7689, false);
        }

        // Writes the manual Vin settings: the MPPT configuration register (one enable bit per
        // channel, from the check boxes) and the channel references. With Save checked the stored
        // user values are written, otherwise only the run-time values, as on the core screen.
        private void butSendManualVinSettings_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            textMPPTConfReg.Text = GetValueFromManualVinEnableCheckBoxes(textMPPTConfReg.Text);

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Struct = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            for (int pars_index = 0; pars_index < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; pars_index++)
            {
                if (checkManualVin_Save.Checked == true)
                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                else
                    PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                if (IsBlocking_Check_Errors(Event_Struct, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                    break;
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();

            RefreshManualVinSettings();
            MainForm.Enabled = true;
        }

        // The designer wires these two buttons of the measures page; the code gives them no job.
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void butSaveCalibrations_Click(object sender, System.EventArgs e)
        {
            // Disables the main form for the whole save so that no other action runs while the
            // thread is awaited and the dialog is open. It is enabled again at the end of this
            // method.
            MainForm.Enabled = false;

            // Any exception while polling the thread state is swallowed, so saving goes on even if
            // the wait cannot finish cleanly.
            try //Stop the monitoring thread
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Waits for the refresh thread to end before the screen is read, so the values
                    // saved come from a finished update. Application.DoEvents keeps the UI message
                    // loop running while waiting. The wait stops only when the thread state is
                    // exactly Stopped.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }

            } catch { }

            // Stops the timer and the bar before RefreshCalibrationSettings so that no timer tick
            // runs during the refresh. The timer always restarts afterwards.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            // The monitoring bar restarts only when the explicit factors are not in use. With
            // explicit factors it stays stopped.
            if (checkUseExplicitFactors.Checked == false)
            {
                MonitoringBar.Start();
            }

            // The table name and both column names must match the load handler below, because
            // ReadXml maps the file onto this same schema.
            DataTable dt = new DataTable("CALIBRATION_FACTORS_1_PHASE");
            DataColumn dc;
            DataRow dr;

            dc = dt.Columns.Add("PAR_Name", typeof(string));
            dc = dt.Columns.Add("PAR_Value_Single_Phase", typeof(string));

            //Define the Primary  Key of the Table
            DataColumn[] PK_Columns = new DataColumn[1];
            PK_Columns[0] = dt.Columns["PAR_Name"];
            // With PAR_Name as the primary key, adding the same name twice throws a
            // ConstraintException. Every parameter name below must appear only once.
            dt.PrimaryKey = PK_Columns;

            // Each factor is saved as a pair of rows, one ending in _K and one in _Q. The values
            // are the raw text of the fields, with no parsing, so an empty or non-numeric field is
            // written as it is.
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_1_K";
            dr["PAR_Value_Single_Phase"] = textI_IN_1_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_1_Q";
            dr["PAR_Value_Single_Phase"] = textI_IN_1_Q.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_2_K";
            dr["PAR_Value_Single_Phase"] = textI_IN_2_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_IN_2_Q";
            dr["PAR_Value_Single_Phase"] = textI_IN_2_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_Q.Text;
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_1_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_1_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_Q.Text;
            dt.Rows.Add(dr);
            
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_IN_2_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_IN_2_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_K";
            dr["PAR_Value_Single_Phase"] = textV_OUT_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_Q";
            dr["PAR_Value_Single_Phase"] = textV_OUT_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_OUT_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_OUT_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_OUT_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "I_OUT_K";
            dr["PAR_Value_Single_Phase"] = textI_OUT_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "I_OUT_Q";
            dr["PAR_Value_Single_Phase"] = textI_OUT_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_K";
            dr["PAR_Value_Single_Phase"] = textV_BULK_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_Q";
            dr["PAR_Value_Single_Phase"] = textV_BULK_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_redundant_K";
            dr["PAR_Value_Single_Phase"] = textV_BULK_redundant_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BULK_redundant_Q";
            dr["PAR_Value_Single_Phase"] = textV_BULK_redundant_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BACKUP_K";
            dr["PAR_Value_Single_Phase"] = textV_BACKUP_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_BACKUP_Q";
            dr["PAR_Value_Single_Phase"] = textV_BACKUP_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_FF_K";
            dr["PAR_Value_Single_Phase"] = textV_FF_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_FF_Q";
            dr["PAR_Value_Single_Phase"] = textV_FF_Q.Text;
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH1N_K";
            dr["PAR_Value_Single_Phase"] = textV_PH1N_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH1N_Q";
            dr["PAR_Value_Single_Phase"] = textV_PH1N_Q.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH2N_K";
            dr["PAR_Value_Single_Phase"] = textV_PH2N_K.Text;
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["PAR_Name"] = "V_PH2N_Q";
            dr["PAR_Value_Single_Phase"] = textV_PH2N_Q.Text;
            dt.Rows.Add(dr);


            























            // The suggested file name comes from the unit serial number. For example, SN "123"
            // gives "SN123_Calibration_Factors.xml". The cast requires the SN column to hold a
            // string.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_Calibration_Factors.xml";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // WriteXml writes the table and its rows to the chosen path, overwriting any
                    // file already there. An error is shown to the user and the save is not
                    // retried.
                    dt.WriteXml(saveFileDialog.FileName);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Reached whether the dialog was cancelled or the write failed, because the write
            // error is caught above.
            MainForm.Enabled = true;
        }

        private void butLoadCalibrations_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Must match the schema built in the save handler: the same table name, the same
                // columns and the same primary key.
                DataTable dt = new DataTable("CALIBRATION_FACTORS_1_PHASE");
                DataColumn dc;

                dc = dt.Columns.Add("PAR_Name", typeof(string));
                dc = dt.Columns.Add("PAR_Value_Single_Phase", typeof(string));

                //Define the Primary  Key of the Table
                DataColumn[] PK_Columns = new DataColumn[1];
                PK_Columns[0] = dt.Columns["PAR_Name"];
                // The primary key makes ReadXml reject a file that repeats a PAR_Name. The
                // resulting exception goes to the catch below.
                dt.PrimaryKey = PK_Columns;

                try
                {
                    // ReadXml fills the table through the PAR_Name primary key, so the file's
                    // table and column names must match this schema. A file written by the Save
                    // button matches because both build the same table. Any read error, or a row
                    // with a null or non-string name or value, lands in the catch below and is
                    // reported as a wrong file format.
                    dt.ReadXml(openFileDialog.FileName);

                    // Rows are applied in file order. Each known name sets exactly one field.
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Names not listed here are skipped silently, so a file may hold extra
                        // rows. Any factor missing from the file keeps the value currently shown
                        // in its field.
                        switch ((string)dr["PAR_Name"])
                        {
                            case "I_IN_1_K": textI_IN_1_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_IN_1_Q": textI_IN_1_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_IN_2_K": textI_IN_2_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_IN_2_Q": textI_IN_2_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_1_K": textV_IN_1_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_1_Q": textV_IN_1_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_1_redundant_K": textV_IN_1_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_1_redundant_Q": textV_IN_1_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_2_K": textV_IN_2_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_2_Q": textV_IN_2_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_IN_2_redundant_K": textV_IN_2_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_IN_2_redundant_Q": textV_IN_2_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_OUT_K": textV_OUT_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_OUT_Q": textV_OUT_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_OUT_redundant_K": textV_OUT_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_OUT_redundant_Q": textV_OUT_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "I_OUT_K": textI_OUT_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "I_OUT_Q": textI_OUT_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_BULK_K": textV_BULK_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_Q": textV_BULK_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                
                            case "V_BULK_redundant_K": textV_BULK_redundant_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BULK_redundant_Q": textV_BULK_redundant_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                                
                            case "V_BACKUP_K": textV_BACKUP_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_BACKUP_Q": textV_BACKUP_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_FF_K":     textV_FF_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_FF_Q":     textV_FF_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                            case "V_PH1N_K":    textV_PH1N_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_PH1N_Q":    textV_PH1N_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_PH2N_K":    textV_PH2N_K.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;
                            case "V_PH2N_Q":    textV_PH2N_Q.Text = (string)dr["PAR_Value_Single_Phase"];
                                break;

                                        
                                        
                                        
                                        
                                        
                        }
                    }

                    // Switches to the explicit factors only when every row was read and applied
                    // without error. If the load fails part way, the fields already filled keep
                    // their new values but the checkbox is left as it was.
                    checkUseExplicitFactors.Checked = true;
                }

                catch
                {
                    // Every load failure shows the same wrong-format message, whatever the actual
                    // cause was.
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("WrongFileFormat"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void SetTextBox(TextBox MyBox, string Text)
		{
			try
			{
				// Worker threads are marshalled to the UI thread and the method runs again there.
				if (MyBox.InvokeRequired)
				{
					SetTextCallback d = new SetTextCallback(SetTextBox);
					// Invoke blocks until the UI thread has set the text, so the caller never runs
					// ahead of the box.
					Invoke(d, new object[] {
				MyBox,
				Text
			});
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

        private void CalibrationMeasuresError()
        {
            PortConf.ChangeAuroraPortTimeout(300);
            #region VinCalib
            SetTextBox(textI_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_1_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BULK_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BULK_redundant_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BACKUP_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_FF_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textVPH1N_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textVPH2N_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            #endregion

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
    }
}
