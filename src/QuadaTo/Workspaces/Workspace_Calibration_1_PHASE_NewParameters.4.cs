using System;
using System.Threading;
using System.Windows.Forms;
using RenviLin.Aurora;
using QuadaTo.UtilityClasses.LabelTranslation;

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
    }
}
