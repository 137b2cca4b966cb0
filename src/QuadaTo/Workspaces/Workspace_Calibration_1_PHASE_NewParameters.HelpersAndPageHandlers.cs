/*
 * Drives the single-phase calibration workspace of a unit. A timer starts a background thread that
 * polls the live measures into the Actual boxes. Get buttons copy those values into the MIN or MAX
 * read points, and SET buttons turn read and measured points into a gain K and an offset Q and
 * write them to the unit's K and Q parameter lists. Every write runs in service mode behind the
 * wait panel, ends with the factors read back, and has monitoring stopped around it, with the
 * running poll thread waited out and the IsCalRefreshDone flag keeping ticks from starting a
 * second poll. A manual Vin page maps per-channel enable check boxes to an MPPT register bitmask
 * and writes it with the channel references, and factors can be saved to and loaded from an XML
 * file.
 */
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
        /// Writes a fixed set of entries to the unit, first from the K list and then from the Q
        /// list. Each entry's index is tested against the listed values, and matches are written
        /// one at a time. Entries with other indexes are skipped but still advance the progress
        /// bar, so the bar's total is the size of both lists. The K indexes include those the SET
        /// buttons pass (7720, 7722, 7680, 7712, 7688), and the Q loop holds their partners (7721,
        /// 7723, 7681, 7713, 7689).
        /// </summary>
        private void butSetAll_Click(object sender, EventArgs e)
        {
            // The form stays disabled until the end, so the DoEvents calls below cannot start
            // another action on it.
            MainForm.Enabled = false;
            // Any exception while checking the thread state is dropped, and the method goes on.
            try	
			{	        		
				if(RefreshCalibrationMeasures_Thread != null)
				{
					// Waits for a poll thread already started by the timer to stop, so its reads
					// do not run alongside the writes. DoEvents keeps the UI thread pumping
					// messages, which SetTextBox's Invoke from that thread needs in order to
					// return.
					while(RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
					{
						Application.DoEvents();
					}
				}	
			}
			catch
			{
			}
			
			// Stopped after the wait so that no tick starts a new poll during the writes; both are
			// started again at the end.
			timerCalibrationMonitoring.Stop();
			MonitoringBar.Stop();
			
			// One event record is reused for every write. After each write,
			// IsBlocking_Check_Errors examines it with the parameter's ID to decide whether to
			// stop.
			Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Errors = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            // The panel's range is the entry count of both lists, which matches the one step each
            // loop takes per entry.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            
            try
            {
            // The unit is put in service mode for the writes. The call that ends it sits after the
            // catch, so it also runs after an exception here.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            
            // Set when a write reports a blocking error; it ends this loop and keeps the Q loop
            // from starting.
            bool BlockingError = false;
            // Walks the whole K list, so the writes follow the list's order, not the order of the
            // ifs below.
            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
			{
                // Each if is tested in turn against the same entry. The conditions exclude each
                // other, so an entry is written at most once per pass.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7728)
                {
                    // Writes this entry's user value to the unit, with the outcome recorded in
                    // Errors.
                    PARS_LIST_GUI.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    // The break leaves the for loop at once, so the progress step for this entry
                    // is not taken.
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
                // The two branches for 7720 (owner POW_Inverter, and any other owner) do the same
                // write, so every entry with this index is written whatever its node. The same
                // holds for 7722, 7680 and 7712 below.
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
                
                // One step per entry, whether written or not.
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                // Lets the wait panel repaint between writes.
                Application.DoEvents();
            }
            
      // Skipped entirely when the K list ended on a blocking error.
      for (int i = 0; !BlockingError && i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
			{
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7729)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Errors, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    // A blocking error on a Q entry ends the Q loop. The method then goes on to
                    // leave service mode, as in the other cases.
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
                // As in the K loop, both owner branches write, so entries with 7721, 7723, 7681
                // and 7713 are written for any owner.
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
            }
            catch (Exception ex)
            {
                // A box that does not convert (such as the "error" a failed read leaves) ends the
                // writing. The error is shown, and the unit still leaves service mode below.
                AuroraLog.WaitForm.Hide();
                MessageBox.Show(ex.Message, LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
			
			/* Whatever happens */
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            // Hidden here for the success and blocking-error paths; on the exception path it was
            // already hidden in the catch.
            AuroraLog.WaitForm.Hide();

			// Restores the state the method started from: refreshed settings, running monitoring,
			// and an enabled main form. This runs after the success path, the blocking-error
			// path and a value that does not convert.
			RefreshCalibrationSettings();	
			timerCalibrationMonitoring.Start();	
			MonitoringBar.Start();
			MainForm.Enabled = true;
        }

        /// <summary>
        /// Shows the reference box of the selected channel and names it in the label, counting
        /// channels from 1: index 2 gives "Ch. 3".
        /// </summary>
        private void comboBoxManualVinEnableInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (null item) leaves the boxes and the label as they are.
            if (comboBoxManualVinEnableInputChannel.SelectedItem != null) 
            { 
                DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);
                labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1).ToString();
            }   
        }
        /// <summary>
        /// Hides all eight reference boxes and shows only the one for ChannelIndex 0 to 7; any
        /// other index, such as -1, leaves them all hidden.
        /// </summary>
        private void DisplayVinRefTextBoxes(int ChannelIndex)
        {

            // All are hidden first so the box of the previously selected channel does not stay
            // shown.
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
        /// Sets each channel's enable check box from the MPPT configuration register. A set bit
        /// means the channel is disabled (box unchecked), and a clear bit means it is enabled (box
        /// checked); bit i belongs to channel i+1. With value "5" and four input channels, bits 0
        /// and 2 are set, so Ch1 and Ch3 end unchecked and Ch2 and Ch4 checked.
        /// </summary>
        private void SetManualVinEnableCheckBoxesFromValue(string MPPTConfRegValueString)
        {
            uint MPPT_Reg = 0;
            uint Iteration = 1;

            // Text that does not parse as a uint leaves the register at 0, which checks every
            // channel's box.
            try { MPPT_Reg = Convert.ToUInt32(MPPTConfRegValueString); }
            catch { };

            // Runs over the unit's InputChannels count, with Iteration doubling each step (1, 2,
            // 4, ...) to mask bit i. Boxes of channels beyond that count keep their state, and
            // counts above 8 reach no case.
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); Iteration <<= 1, i++)
            {
                switch (i)
                {
                    //0x00000001
                    case 0:
                        // Masking with Iteration leaves either 0 or the bit itself. Comparing
                        // against the bit's value (0x01, 0x02, ... 0x80 in the cases below)
                        // therefore tests that one bit.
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
        /// Builds the register text back from the check boxes, the inverse of
        /// SetManualVinEnableCheckBoxesFromValue: an unchecked box sets its channel's bit and a
        /// checked box clears it. The bits are changed on the value passed in, so bits above the
        /// unit's channel count are kept. From "12" (bits 2 and 3) with two channels, Ch1 unchecked
        /// and Ch2 checked, the result is 12 | 1 = "13".
        /// </summary>
        private string GetValueFromManualVinEnableCheckBoxes(string MPPTConfRegValueString)
        {
            uint MPPT_Reg = 0;
            uint Iteration = 1;

            // Unparsable text starts from 0, so only channel bits can end up set.
            try { MPPT_Reg = Convert.ToUInt32(MPPTConfRegValueString); }
            catch { };

            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); Iteration <<= 1, i++) 	
            {
                switch (i)
                {
                    //0x00000001
                    case 0:
                        if (checkManualVinEnableCh1.Checked == false)
                        {
                            MPPT_Reg |= Iteration;
                        }
                        else
                        {
                            // ~Iteration has every bit but this one set, so the AND clears only
                            // this channel's bit.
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
            // Returned as decimal text, which butSendManualVinSettings_Click puts into the
            // register box.
            return MPPT_Reg.ToString();
        }	

        /// <summary>
        /// Signature of SetTextBox, so that it can hand itself to Invoke when called off the UI
        /// thread.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        /// <summary>
        /// Each Get button copies its measure's live value into the read MIN or MAX box, whichever
        /// radioCalibrationMIN selects.
        /// </summary>
        private void butGet_I_IN_1_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textI_IN_1_ActualVal, textI_IN_1_ReadMinVal, textI_IN_1_ReadMaxVal);
        }

        private void butGet_I_IN_2_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textI_IN_2_ActualVal, textI_IN_2_ReadMinVal, textI_IN_2_ReadMaxVal);
        }

        private void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textI_OUT_ActualVal, textI_OUT_ReadMinVal, textI_OUT_ReadMaxVal);
        }

        private void butGet_VPH1N_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textVPH1N_ActualVal, textV_PH1N_ReadMinVal, textV_PH1N_ReadMaxVal);
        }

        private void butGet_VPH2N_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textVPH2N_ActualVal, textV_PH2N_ReadMinVal, textV_PH2N_ReadMaxVal);
        }

        private void butGet_V_BACKUP_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_BACKUP_ActualVal, textV_BACKUP_ReadMinVal, textV_BACKUP_ReadMaxVal);
        }

        private void butGet_V_BULK_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_BULK_ActualVal, textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal);
        }

        private void butGet_V_BULK_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_BULK_redundant_ActualVal, textV_BULK_redundant_ReadMinVal, textV_BULK_redundant_ReadMaxVal);
        }

        private void butGet_V_FF_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_FF_ActualVal, textV_FF_ReadMinVal, textV_FF_ReadMaxVal);
        }

        private void butGet_V_IN_1_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_1_ActualVal, textV_IN_1_ReadMinVal, textV_IN_1_ReadMaxVal);
        }

        private void butGet_V_IN_1_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_1_redundant_ActualVal, textV_IN_1_redundant_ReadMinVal, textV_IN_1_redundant_ReadMaxVal);
        }

        private void butGet_V_IN_2_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_2_ActualVal, textV_IN_2_ReadMinVal, textV_IN_2_ReadMaxVal);
        }

        private void butGet_V_IN_2_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_2_redundant_ActualVal, textV_IN_2_redundant_ReadMinVal, textV_IN_2_redundant_ReadMaxVal);
        }

        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_OUT_ActualVal, textV_OUT_ReadMinVal, textV_OUT_ReadMaxVal);
        }

        private void butGet_V_OUT_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_OUT_redundant_ActualVal, textV_OUT_redundant_ReadMinVal, textV_OUT_redundant_ReadMaxVal);
        }

        /// <summary>
        /// Recolours every measure's four boxes whenever the point selection changes, so the boxes
        /// the Get buttons fill are the red ones. The boxes are passed in groups of four per
        /// measure, in the order ShowCalibrationPoint expects.
        /// </summary>
        private void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            ShowCalibrationPoint(radioCalibrationMIN.Checked,
                textI_IN_1_ReadMinVal, textI_IN_1_MeasMinVal, textI_IN_1_ReadMaxVal, textI_IN_1_MeasMaxVal,
                textI_IN_2_ReadMinVal, textI_IN_2_MeasMinVal, textI_IN_2_ReadMaxVal, textI_IN_2_MeasMaxVal,
                textI_OUT_ReadMinVal, textI_OUT_MeasMinVal, textI_OUT_ReadMaxVal, textI_OUT_MeasMaxVal,
                textV_BACKUP_ReadMinVal, textV_BACKUP_MeasMinVal, textV_BACKUP_ReadMaxVal, textV_BACKUP_MeasMaxVal,
                textV_BULK_ReadMinVal, textV_BULK_MeasMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMaxVal,
                textV_BULK_redundant_ReadMinVal, textV_BULK_redundant_MeasMinVal, textV_BULK_redundant_ReadMaxVal, textV_BULK_redundant_MeasMaxVal,
                textV_FF_ReadMinVal, textV_FF_MeasMinVal, textV_FF_ReadMaxVal, textV_FF_MeasMaxVal,
                textV_IN_1_ReadMinVal, textV_IN_1_MeasMinVal, textV_IN_1_ReadMaxVal, textV_IN_1_MeasMaxVal,
                textV_IN_1_redundant_ReadMinVal, textV_IN_1_redundant_MeasMinVal, textV_IN_1_redundant_ReadMaxVal, textV_IN_1_redundant_MeasMaxVal,
                textV_IN_2_ReadMinVal, textV_IN_2_MeasMinVal, textV_IN_2_ReadMaxVal, textV_IN_2_MeasMaxVal,
                textV_IN_2_redundant_ReadMinVal, textV_IN_2_redundant_MeasMinVal, textV_IN_2_redundant_ReadMaxVal, textV_IN_2_redundant_MeasMaxVal,
                textV_OUT_ReadMinVal, textV_OUT_MeasMinVal, textV_OUT_ReadMaxVal, textV_OUT_MeasMaxVal,
                textV_OUT_redundant_ReadMinVal, textV_OUT_redundant_MeasMinVal, textV_OUT_redundant_ReadMaxVal, textV_OUT_redundant_MeasMaxVal,
                textV_PH1N_ReadMinVal, textV_PH1N_MeasMinVal, textV_PH1N_ReadMaxVal, textV_PH1N_MeasMaxVal,
                textV_PH2N_ReadMinVal, textV_PH2N_MeasMinVal, textV_PH2N_ReadMaxVal, textV_PH2N_MeasMaxVal);
        }

        // A Get button: the measure's actual value becomes its read MIN or MAX point, as the
        // radio selects. The storage screen's Get buttons use it too.
        internal static void GetCalibrationPoint(RadioButton PointMIN, TextBox ActualVal, TextBox ReadMinVal, TextBox ReadMaxVal)
        {
            // Only the chosen box is overwritten; the other point keeps its earlier value.
            if (PointMIN.Checked)
                ReadMinVal.Text = ActualVal.Text;
            else
                ReadMaxVal.Text = ActualVal.Text;
        }

        // The point the Get buttons fill is shown in red. The boxes come four a measure: read MIN,
        // measured MIN, read MAX, measured MAX.
        internal static void ShowCalibrationPoint(bool PointMIN, params TextBox[] Boxes)
        {
            // Position i % 4 is 0 or 1 for the MIN pair and 2 or 3 for the MAX pair. With PointMIN
            // true, boxes 0 and 1 of each group turn red and 2 and 3 white; with false, the
            // reverse.
            for (int i = 0; i < Boxes.Length; i++)
                Boxes[i].BackColor = ((i % 4 < 2) == PointMIN) ? System.Drawing.Color.Red : System.Drawing.Color.White;
        }

        // Two-point calibration of one measure: K is the measured span over the read span (1 when
        // the readings are equal), Q lines the MAX point up after taking Drop (the diode voltage
        // drop of the redundant bulk channel) off. Both are shown in their boxes.
        internal static void ComputeCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ, float Drop)
        {
            // Convert.ToSingle parses in the current culture and throws on text that is not a
            // number; SetCalibrationFactors catches that.
            float minRead = Convert.ToSingle(ReadMin.Text);
            float maxRead = Convert.ToSingle(ReadMax.Text);
            float minMeas = Convert.ToSingle(MeasMin.Text);
            float maxMeas = Convert.ToSingle(MeasMax.Text);

            // Example: reads of 0 and 100 with measured values of 0 and 200 give k = 200 / 100 =
            // 2. Equal reads would divide by zero, so k stays 1 in that case.
            float k = 1;
            if (maxRead != minRead)
                k = (maxMeas - minMeas) / (maxRead - minRead);

            // With k = 2 and Drop 0, q = 200 / 2 - 100 = 0. Reads of 10 and 110 against measured
            // values of 12 and 112 give k = 1 and q = 112 - 110 = 2. When the measured points are
            // equal but the reads are not, k is 0 and q stays 0 rather than dividing by it.
            float q = 0;
            if (k != 0)
                q = ((maxMeas - Drop) / k) - maxRead;

            // Rounded to three decimals in the current culture's format.
            BoxK.Text = k.ToString("0.000");
            BoxQ.Text = q.ToString("0.000");
        }

        // Writes the entries of the calibration lists that Pick takes (list number, entry), set
        // first to Values[list] when Values are given, in service mode and with the wait panel.
        // A blocking error or a box that does not convert ends the writing: false then. The storage
        // screen writes through it too.
        internal static bool WriteCalibrationParameters(DataRow UnitRow, Parameters_GUI[] Lists, Func<int, Parameters_GUI.Parameter_GUI, bool> Pick, string[] Values)
        {
            // One event record serves all writes and is checked after each.
            Parameters_GUI.EVENT_Struct Errors = new Parameters_GUI.EVENT_Struct();
            // The panel total counts every entry of every list, picked or not, since the loop
            // steps the bar once per entry.
            int Count = 0;
            foreach (Parameters_GUI List in Lists)
                Count += List.Parameter_GUI_List.Count;

            AuroraLog.WaitForm.DisplayWaitPanel(0, Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            // Service mode is entered before the try and left after the catch. It is therefore
            // left whether the loop ends normally, on a blocking error or on an exception.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], true);

            bool BlockingError = false;
            try
            {
            // The outer test stops before the next list after a blocking error; the break below
            // only leaves the inner loop.
            for (int l = 0; l < Lists.Length && !BlockingError; l++)
            {
                for (int i = 0; i < Lists[l].Parameter_GUI_List.Count; i++)
                {
                    // Pick gets the list number with the entry. SetCalibrationFactors matches
                    // IndexK in list 0 and IndexQ in list 1; the reset picks every entry.
                    if (Pick(l, Lists[l].Parameter_GUI_List[i]))
                    {
                        if (Values != null)
                            Lists[l].Parameter_GUI_List[i]._Output_Object.SetValue(Values[l]);
                        Lists[l].Set_UserValue_Single(ref Errors, 0, Lists[l].Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(Errors, Lists[l].Parameter_GUI_List[i]._ID))
                        {
                            BlockingError = true;
                            break;
                        }
                    }
                    AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }
            }
            catch (Exception ex)
            {
                // A box that does not convert ends the writing as a blocking error does.
                AuroraLog.WaitForm.Hide();
                MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                BlockingError = true;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitRow["Address"], (string)UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
            // True only when no blocking error and no exception stopped the writes.
            return !BlockingError;
        }

        /// <summary>
        /// Pressing Enter in a measured-value box rewrites its text with three decimals; other keys
        /// pass untouched. "12.3456" becomes "12.346" where the decimal separator is a point, and
        /// text that does not parse becomes "0.000".
        /// </summary>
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

        /// <summary>
        /// Applies the same rounding when focus leaves the box, so a value typed without Enter is
        /// also kept in the three-decimal form.
        /// </summary>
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

        // The same check as the parameters screen (the storage and three-phase screens use it through this name).
        internal static bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID) { return Workspace_Parameters.IsBlocking_Check_Errors(EVENTS, PAR_ID); }

        // Reads the calibration factors (K and Q lists) from the unit into their boxes, as the
        // storage version does for its core lists.
        private void RefreshCalibrationSettings()
        {
            // Both lists are read, K first and then Q, reusing one event record.
            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct MyEvent = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            Aurora_GlobalSettings.Parameters_GUI[] Lists = { PARS_LIST_GUI, PARS_LIST_GUI_Q };

            // The form is disabled during the reads; the DoEvents calls keep the wait panel drawn.
            MainForm.Enabled = false;

            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            Application.DoEvents();

            foreach (Aurora_GlobalSettings.Parameters_GUI List in Lists)
            {
                for (int i = 0; i < List.Parameter_GUI_List.Count; i++)
                {
                    // The last argument is the entry's owner node as a byte, so each entry is read
                    // from the node that holds it.
                    List.Get_UserValue_Single(ref MyEvent, 0, List.Parameter_GUI_List[i], false, false, false, false, 0, null, (Byte)List.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            WaitForm.Hide();
            MainForm.Enabled = true;
        }

        // One measure of the calibration page (cmd 59 code), shown in its box. False when the read
        // fails: the boxes then show the error.
        private bool ReadCalibrationMeasure(byte Code, TextBox Box, out float Value)
        {
            // A blocking call on the poll thread; the result is used only when CommResult reports
            // COMM_OK afterwards.
            Value = GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, Code, (byte)0, 1);
            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
            {
                // One failed read marks every live box as an error, including boxes already filled
                // in this pass.
                CalibrationMeasuresError();
                return false;
            }
            // Passed through SetTextBox because this runs on the poll thread.
            SetTextBox(Box, Value.ToString("0.000"));
            return true;
        }

        // One DSP measure of the calibration page, read from the node (66 inverter, 65 booster)
        // only when the parameter list holds its factor ParIndex owned by that node; 0 when it
        // holds none. The reply counts only with status 0. False when the read fails.
        private bool ReadCalibrationMeasure(ushort ParIndex, Node_ID Owner, ushort Channel, TextBox Box, out float Value)
        {
            // Stays 0 when no entry matches. In that case "0.000" is shown and true is returned,
            // so the refresh goes on.
            Value = 0;
            foreach (Aurora_GlobalSettings.Parameters_GUI.Parameter_GUI Par in PARS_LIST_GUI.Parameter_GUI_List)
            {
                if (Par._ID.Index == ParIndex && Par._ID._Owner._Node_ID == Owner)
                {
                    // The owner enum value is the node address sent, and Channel selects the DSP
                    // measure.
                    Value = GetValues.RequestDSPFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)Owner, (byte)1, Channel, (byte)0, 1);
                    // Both the link result and the first reply byte must be 0 for the value to
                    // count.
                    if ((AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0x00))
                    {
                        CalibrationMeasuresError();
                        return false;
                    }
                    // Only the first matching entry triggers a read.
                    break;
                }
            }
            SetTextBox(Box, Value.ToString("0.000"));
            return true;
        }

        /// <summary>
        /// Runs on the thread the timer starts and reads each live measure, in a fixed order, into
        /// its Actual box and its field. The first read that fails ends the pass: later measures
        /// are not read, every box shows the error text, and IsCalRefreshDone stays false. Only a
        /// pass that reaches the end sets the flag true again, which is what lets the next tick
        /// start another pass.
        /// </summary>
        private void RefreshCalibrationMeasures()
        {
            // Cleared first so that a tick arriving during this pass does not start a second
            // thread.
            IsCalRefreshDone = false;

            // A longer reply timeout for these reads. It is set back to 300 at the end, or by
            // CalibrationMeasuresError when a read fails.
            PortConf.ChangeAuroraPortTimeout(500);
            #region VinCalib
            if (!ReadCalibrationMeasure(25, textI_IN_1_ActualVal, out I_IN_1_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(27, textI_IN_2_ActualVal, out I_IN_2_CalibrationVal))
                return;
            // Main measures are read from the inverter node and redundant copies from the booster
            // node. Each is read only when the K list holds the factor with that index for that
            // node.
            if (!ReadCalibrationMeasure(7720, Node_ID.POW_Inverter, AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"), textV_IN_1_ActualVal, out V_IN_1_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7720, Node_ID.POW_Booster, AuroraUnitList.SelectInputChannelList_VinMeasureIndex("0"), textV_IN_1_redundant_ActualVal, out V_IN_1_redundant_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7722, Node_ID.POW_Inverter, AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"), textV_IN_2_ActualVal, out V_IN_2_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7722, Node_ID.POW_Booster, AuroraUnitList.SelectInputChannelList_VinMeasureIndex("1"), textV_IN_2_redundant_ActualVal, out V_IN_2_redundant_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7680, Node_ID.POW_Inverter, (ushort)0, textV_OUT_ActualVal, out V_OUT_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7680, Node_ID.POW_Booster, (ushort)0, textV_OUT_redundant_ActualVal, out V_OUT_redundant_CalibrationVal))
                return;
            // Measures read by code (cmd 59) sit between the DSP ones; the order here is the order
            // in which a failure stops the pass.
            if (!ReadCalibrationMeasure(2, textI_OUT_ActualVal, out I_OUT_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7712, Node_ID.POW_Inverter, (ushort)45, textV_BULK_ActualVal, out V_BULK_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(7712, Node_ID.POW_Booster, (ushort)45, textV_BULK_redundant_ActualVal, out V_BULK_redundant_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(180, textV_BACKUP_ActualVal, out V_BACKUP_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(11, textV_FF_ActualVal, out VFF_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(38, textVPH1N_ActualVal, out V_PH1N_CalibrationVal))
                return;
            if (!ReadCalibrationMeasure(92, textVPH2N_ActualVal, out V_PH2N_CalibrationVal))
                return;
            #endregion

            // Reached only when every read succeeded.
            PortConf.ChangeAuroraPortTimeout(300);

            // Lets the next tick start a new pass.
            IsCalRefreshDone = true;
        }

        /// <summary>
        /// Resets the manual Vin boxes to their defaults, then reads each entry of the MPPT list
        /// from the node the parameters workspace targets. The wait panel counts one step per
        /// entry.
        /// </summary>
        private void RefreshManualVinSettings()
        {
            int i;
            MainForm.Enabled = false;
            // The defaults (200.000 per channel, register 0) stay in any box the reads do not
            // fill.
            RefreshManualVinTextBoxes();
            Application.DoEvents();

            Parameters_GUI.EVENT_Struct _EVENT = new Parameters_GUI.EVENT_Struct();
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("RefreshingManualVinSettings"));
            Application.DoEvents();
            //REFRESH VALUES
            for (i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
            {
                // The target node comes from the parameters workspace rather than from each
                // entry's owner, unlike in RefreshCalibrationSettings.
                PARS_LIST_GUI_MPPT.Get_UserValue_Single(ref _EVENT, 0,
                                        PARS_LIST_GUI_MPPT.Parameter_GUI_List[i],
                                        false, false, false, false, 0, null, (byte)ParentWorkspace._Workspace_Parameters.Target_NodeId);
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        /// <summary>
        /// Default text for every channel reference and for the register. A register of 0 means all
        /// channels enabled under SetManualVinEnableCheckBoxesFromValue's rule.
        /// </summary>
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

        /// <summary>
        /// Called before every refresh or write, and when the workspace is left or its parent
        /// changes. The disabled form keeps input out while DoEvents pumps messages during the
        /// wait.
        /// </summary>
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

            // Setting Enabled to false stops a Windows Forms timer just as Stop does;
            // ActualPageRefresh sets it back to true.
            timerCalibrationMonitoring.Enabled = false;
            MonitoringBar.Stop();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// The page shown at load is refreshed at once, and monitoring starts if it is the measures
        /// page.
        /// </summary>
        private void Workspace_Calibration_1_PHASE_NewParameters_Load(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Leaving the workspace, or moving it to another parent, stops the timer so no poll runs
        /// for a page that is not in use.
        /// </summary>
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

            // A new thread for each pass; the previous one has reached its end, since
            // IsCalRefreshDone was true.
            RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
            // The en-US culture on the poll thread makes the "0.000" values written into the boxes
            // use a point as the decimal separator, whatever the UI culture.
            RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshCalibrationMeasures_Thread.Start();
        }

        /// <summary>
        /// Each tab change stops the monitoring and refreshes the newly selected page.
        /// </summary>
        public void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        // Stops the monitoring, then refreshes the selected page and restarts the monitoring of
        // the measures page only.
        private void ActualPageRefresh()
        {
            StopMonitoring();
            MainForm.Enabled = false;

            // Pages other than these two get no refresh, and monitoring stays stopped on them.
            if (tabCalibration_Options.SelectedTab == tabCalibration_ManualVin)
            {
                RefreshManualVinSettings();
            }

            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                // Both Enabled and Start are set, since StopMonitoring had cleared Enabled.
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        // Two-point calibration of one measure, as butI_IN_1_SET: K and Q are worked out from the
        // read and measured MIN/MAX points (or taken as typed when explicit factors are used),
        // then written to the unit parameters IndexK and IndexQ. InverterOwner true writes only
        // the copies the inverter DSP owns, false only the others (the booster's redundant
        // measures), null all.
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           ushort IndexK, ushort IndexQ, bool? InverterOwner)
        {
            // Monitoring stays stopped for the whole write, and the poll thread is waited out
            // first.
            StopMonitoring();
            this.MainForm.Enabled = false;

            // With explicit factors on, nothing is computed, and the K and Q boxes stand as typed
            // or as loaded from a file.
            if (this.checkUseExplicitFactors.Checked == false)
            {
                try
                {
                    ComputeCalibrationFactors(ReadMin, ReadMax, MeasMin, MeasMax, BoxK, BoxQ, 0);
                }
                catch
                {
                    // A read or measured box that does not parse ends the method before anything
                    // is written; monitoring is resumed first.
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            // Indexes[l] ties list 0 to IndexK and list 1 to IndexQ inside the Pick below.
            ushort[] Indexes = { IndexK, IndexQ };
            // For butV_IN_1_SET (7720, 7721, true), this writes the K-list entries with index 7720
            // owned by POW_Inverter and the Q-list entries with index 7721 owned by POW_Inverter.
            // butI_OUT_SET passes null, so every owner's 7688 and 7689 entries are written. The
            // returned flag is not used; the read-back and restart below run either way.
            WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => Par._ID.Index == Indexes[l] &&
                (InverterOwner == null || (Par._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter) == InverterOwner), null);

            // Reads the factors back so the boxes show what the unit now holds.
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
            SetCalibrationFactors(textI_OUT_ReadMinVal, textI_OUT_ReadMaxVal, textI_OUT_MeasMinVal, textI_OUT_MeasMaxVal, textI_OUT_K, textI_OUT_Q, 7688, 7689, null);
        }

        // Writes the manual Vin settings: the MPPT configuration register (one enable bit per
        // channel, from the check boxes) and the channel references. With Save checked the stored
        // user values are written, otherwise only the run-time values, as on the core screen.
        private void butSendManualVinSettings_Click(object sender, EventArgs e)
        {
            // The form stays disabled through the writes and the read-back.
            MainForm.Enabled = false;

            // Folds the check boxes into the register text first, keeping the bits above the
            // channel count from the current text.
            textMPPTConfReg.Text = GetValueFromManualVinEnableCheckBoxes(textMPPTConfReg.Text);

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Struct = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            // Service mode surrounds all the writes of the MPPT list.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            for (int pars_index = 0; pars_index < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; pars_index++)
            {
                // With Save checked, the stored user value is written; unchecked writes only the
                // run-time value, addressed to the entry's owner node.
                if (checkManualVin_Save.Checked == true)
                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                else
                    PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                // A blocking error ends the loop; service mode is still left below.
                if (IsBlocking_Check_Errors(Event_Struct, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                    break;
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();

            // Reads the values back, which first resets the boxes to their defaults.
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

        // The factors the save and load buttons keep.
        private TextBox[] CalibrationFactorBoxes()
        {
            // Fifteen K/Q pairs, one per measure. Their names without the leading "text" are the
            // row keys of the saved file, so renaming a box changes the file's contents.
            return new TextBox[] {
                textI_IN_1_K, textI_IN_1_Q, textI_IN_2_K, textI_IN_2_Q, textV_IN_1_K, textV_IN_1_Q,
                textV_IN_1_redundant_K, textV_IN_1_redundant_Q, textV_IN_2_K, textV_IN_2_Q, textV_IN_2_redundant_K, textV_IN_2_redundant_Q,
                textV_OUT_K, textV_OUT_Q, textV_OUT_redundant_K, textV_OUT_redundant_Q, textI_OUT_K, textI_OUT_Q,
                textV_BULK_K, textV_BULK_Q, textV_BULK_redundant_K, textV_BULK_redundant_Q, textV_BACKUP_K, textV_BACKUP_Q,
                textV_FF_K, textV_FF_Q, textV_PH1N_K, textV_PH1N_Q, textV_PH2N_K, textV_PH2N_Q };
        }

        /// <summary>
        /// Saves the factors the unit holds to an XML file named after the serial number.
        /// Monitoring is stopped, the factors are read back into their boxes, and monitoring
        /// restarts; then each box becomes one row of a two-column table.
        /// </summary>
        private void butSaveCalibrations_Click(object sender, System.EventArgs e)
        {
            MainForm.Enabled = false;

            try //Stop the monitoring thread
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Waits for the running poll thread with messages pumped, as in
                    // butSetAll_Click.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }

            } catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();
            // The boxes are refreshed from the unit first, so the file holds the unit's factors,
            // not values typed but never sent.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            // The monitoring bar is started again only when explicit factors are off; the timer
            // restarts either way.
            if (checkUseExplicitFactors.Checked == false)
            {
                MonitoringBar.Start();
            }

            DataTable dt = new DataTable("CALIBRATION_FACTORS_1_PHASE");
            DataColumn dc;
            DataRow dr;

            dc = dt.Columns.Add("PAR_Name", typeof(string));
            dc = dt.Columns.Add("PAR_Value_Single_Phase", typeof(string));

            //Define the Primary  Key of the Table
            DataColumn[] PK_Columns = new DataColumn[1];
            PK_Columns[0] = dt.Columns["PAR_Name"];
            // With the name as key, a second row with the same name would throw; the thirty names
            // here are distinct.
            dt.PrimaryKey = PK_Columns;

            // Each factor is saved as a row named as its box without "text" (I_IN_1_K ...). The
            // values are the raw text of the fields, with no parsing, so an empty or non-numeric
            // field is written as it is.
            foreach (TextBox Box in CalibrationFactorBoxes())
            {
                dr = dt.NewRow();
                dr["PAR_Name"] = Box.Name.Substring(4);
                dr["PAR_Value_Single_Phase"] = Box.Text;
                dt.Rows.Add(dr);
            }

            // The default name is "SN" plus the serial number and the suffix; the user may change
            // it in the dialog.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_Calibration_Factors.xml";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Writes the table's rows without a schema; the load side defines the same
                    // columns itself.
                    dt.WriteXml(saveFileDialog.FileName);

                }
                catch (Exception ex)
                {
                    // A failed write only shows the message; the form is enabled again below.
                    MessageBox.Show(ex.Message, LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Loads factors from a file written by the save button into their boxes only; nothing
        /// reaches the unit until a SET button writes them.
        /// </summary>
        private void butLoadCalibrations_Click(object sender, System.EventArgs e)
        {
            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DataTable dt = new DataTable("CALIBRATION_FACTORS_1_PHASE");
                DataColumn dc;

                dc = dt.Columns.Add("PAR_Name", typeof(string));
                dc = dt.Columns.Add("PAR_Value_Single_Phase", typeof(string));

                //Define the Primary  Key of the Table
                DataColumn[] PK_Columns = new DataColumn[1];
                PK_Columns[0] = dt.Columns["PAR_Name"];
                // Same columns and key as the save side, so ReadXml maps the rows by column name.
                // A file with a repeated name breaks the key and ends in the error box.
                dt.PrimaryKey = PK_Columns;

                try
                {
                    // A file that is not XML or does not fit the table throws, and the catch shows
                    // the format error.
                    dt.ReadXml(openFileDialog.FileName);

                    foreach (DataRow dr in dt.Rows)
                    {
                        // Names of no box are skipped silently, so a file may hold extra rows.
                        // Any factor missing from the file keeps the value currently shown in
                        // its field.
                        foreach (TextBox Box in CalibrationFactorBoxes())
                            if (Box.Name.Substring(4) == (string)dr["PAR_Name"])
                                Box.Text = (string)dr["PAR_Value_Single_Phase"];
                    }

                    // Explicit factors are turned on, so the SET buttons send the loaded K and Q
                    // as they are instead of computing new ones.
                    checkUseExplicitFactors.Checked = true;
                }

                catch
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("WrongFileFormat"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Sets a box's text from any thread. Off the UI thread, it calls itself again through
        /// Invoke, which blocks until the UI thread runs it. Any exception from the set or the
        /// Invoke is dropped.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
		{
			try
			{
				if (MyBox.InvokeRequired)
				{
					SetTextCallback d = new SetTextCallback(SetTextBox);
					// The UI thread must be pumping messages for this to return, which is why the
					// waits on the poll thread call Application.DoEvents.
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

        /// <summary>
        /// Shows the translated error text in every live measure box and puts the port timeout back
        /// to 300, as the end of a full pass does.
        /// </summary>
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
            // Monitoring is stopped before the writes and restarted after the read-back.
            StopMonitoring();
            MainForm.Enabled = false;

            // Formatted like the factor boxes; list 0 gets the gain and list 1 the offset.
            string[] DefaultValues = { (1.0f).ToString("0.000"), (0.0f).ToString("0.000") };
            // Pick accepts every entry of both lists.
            bool Done = WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => true, DefaultValues);

            RefreshCalibrationSettings();
            // The confirmation appears only when no blocking error or exception stopped the
            // writes; the read-back runs in either case.
            if (Done)
                MessageBox.Show(TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), TranslateLabel.GetStringFromName("OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }
    }
}
