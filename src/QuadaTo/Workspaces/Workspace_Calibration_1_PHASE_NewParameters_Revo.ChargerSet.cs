/*
 * Handles three calibration SET buttons: the bulk-voltage one and the phase A and phase B
 * charge-current ones. Each handler pauses live monitoring by waiting for the measurement refresh
 * thread to stop and halting the timer and the monitoring bar. It then derives a gain K and an
 * offset Q from two set/measured point pairs, or reads them as typed when explicit factors are
 * chosen, and shows them in the text boxes of the charger picked in the combo box. Next it puts
 * the unit in service mode, writes the matching parameters through the parameter-list objects,
 * leaves service mode, refreshes the calibration view and restarts monitoring, with the main form
 * disabled until the end.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
	{
		/// <summary>
		/// Calibrates the bulk voltage of the selected charger: computes or reads K and Q, then
		/// writes the matching parameter from each of the two lists PARS_LIST_GUI and
		/// PARS_LIST_GUI_Q.
		/// </summary>
		private void butVbulkCharger_SET_Click(object sender, EventArgs e)
		{
			// Re-enabled both on the early return after a parse error and at the normal end of the
			// method.
			MainForm.Enabled = false;
			
			try
			{
				if (RefreshCalibrationMeasures_Thread != null)
				{
					// Busy-waits while pumping messages until the refresh thread reports Stopped,
					// so the UI keeps painting and no measurement refresh overlaps the parameter
					// writes below; any exception here is swallowed and the handler goes on.
					while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
					{
						Application.DoEvents();
					}
				}
			}
			catch { }
			
			// Monitoring is stopped before the inputs are read and is restarted on every exit path
			// further down.
			timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			try
			{
			// Convert.ToSingle parses with the current culture; an empty or malformed box throws,
			// and the catch below restores monitoring and shows the message.
			float minVset = Convert.ToSingle(this.textVbulkCharger_ReadMinVal.Text);
			float maxVset = Convert.ToSingle(this.textVbulkCharger_ReadMaxVal.Text);
			float minVmeas = Convert.ToSingle(this.textVbulkCharger_MeasMinVal.Text);
			float maxVmeas = Convert.ToSingle(this.textVbulkCharger_MeasMaxVal.Text);
			float K;
			float Q;
			
			// The dictionary maps the combo box text to a charger index 0, 1 or 2, which picks the
			// CH1, CH2 or CH3 text boxes; an unknown text throws KeyNotFoundException into the
			// same catch, and an index outside 0..2 matches no case and leaves the boxes
			// unchanged.
			switch (ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
			{
				case 0:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						// With equal set points the slope would divide by zero, so K stays at 1.
						if (maxVset != minVset)
						{
							// Example: set points 10 and 50, measured 12 and 62, give K = (62 -
							// 12) / (50 - 10) = 1.25.
							K = (maxVmeas - minVmeas) / (maxVset - minVset);
						}
						Q = 0;
						// Equal measured points make K zero, and then Q stays 0 instead of
						// dividing by it.
						if (K != 0)
						{
							// Continuing the example, Q = 62 / 1.25 - 50 = 49.6 - 50 = -0.4, shown
							// as "-0.400".
							Q = maxVmeas / K - maxVset;
						}
						// The format keeps three decimals, so the displayed factors are rounded
						// versions of K and Q.
						textVbulkCharger_K_CH1.Text = K.ToString("0.000");
						textVbulkCharger_Q_CH1.Text = Q.ToString("0.000");
					}
					else
					{
						// With explicit factors the typed K and Q are only parsed, which checks
						// that they are numbers; a bad value ends up in the catch below.
						K = Convert.ToSingle(textVbulkCharger_K_CH1.Text);
						Q = Convert.ToSingle(textVbulkCharger_Q_CH1.Text);
					}
					break;
				case 1:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxVset != minVset)
						{
							K = (maxVmeas - minVmeas) / (maxVset - minVset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxVmeas / K - maxVset;
						}
						textVbulkCharger_K_CH2.Text = K.ToString("0.000");
						textVbulkCharger_Q_CH2.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textVbulkCharger_K_CH2.Text);
						Q = Convert.ToSingle(textVbulkCharger_Q_CH2.Text);
					}
					break;
				case 2:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxVset != minVset)
						{
							K = (maxVmeas - minVmeas) / (maxVset - minVset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxVmeas / K - maxVset;
						}
						textVbulkCharger_K_CH3.Text = K.ToString("0.000");
						textVbulkCharger_Q_CH3.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textVbulkCharger_K_CH3.Text);
						Q = Convert.ToSingle(textVbulkCharger_Q_CH3.Text);
					}
					break;
			}
			}
			catch (Exception ex)
			{
				// Error path: monitoring is restored as at the normal end, with the bar restarted
				// only when explicit factors are off, and nothing has been sent to the unit yet.
				timerCalibrationMonitoring.Start();
				if (!this.checkUseExplicitFactors.Checked)
				{
					this.MonitoringBar.Start();
				}
				MainForm.Enabled = true;
				MessageBox.Show(ex.Message);
				return;
			}

			Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

			// The progress maximum is the total item count of both lists, because the loops below
			// advance the bar once per item, matching or not.
			WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
			Application.DoEvents();
			
			// Service mode is switched on with the address and serial number of the selected unit
			// row, and switched off again at Do_Exit.
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
			{
				// Only the item with this index, owned by the charger node and whose group byte
				// equals the selected charger index, is written; every other item just advances
				// the progress bar.
				if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7712) //0x1E20 //Vbulk
					if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger)
						if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
						{
							PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
							// A blocking error jumps straight to Do_Exit, skipping the second list
							// but still leaving service mode and restoring the UI.
							if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
								goto Do_Exit;
						}

				// Advanced for every item, so the bar reaches its maximum only when both loops run
				// to the end.
				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			for (int i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
			{
				if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7713) //0x1E21 //Vbulk_Q
					if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger)
						if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
						{
							PARS_LIST_GUI_Q.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
							// In this last loop, break lands on Do_Exit just as the goto above
							// would.
							if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
								break;
						}
				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
// Common exit for both finished and aborted writes: service mode off, wait panel hidden, settings
// reloaded.
Do_Exit:
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
			WaitForm.Hide();

			// Reloads the calibration view after the writes, before monitoring restarts.
			RefreshCalibrationSettings();

			timerCalibrationMonitoring.Start();
			// The timer always restarts, while the monitoring bar restarts only when explicit
			// factors are off.
			if (!this.checkUseExplicitFactors.Checked)
			{
				this.MonitoringBar.Start();
			}
			MainForm.Enabled = true;
		}

		/// <summary>
		/// Calibrates the phase A charge current of the selected charger with the same K and Q
		/// steps as the bulk-voltage handler, then writes the current parameters and the two
		/// storage parameter lists.
		/// </summary>
		private void butIchargePhaseA_SET_Click(object sender, EventArgs e)
		{
			MainForm.Enabled = false;

			try
			{
				if (RefreshCalibrationMeasures_Thread != null)
				{
					while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
					{
						Application.DoEvents();
					}
				}
			}
			catch { }
			
			timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();

			// Before the factors are computed, the maximum charge and discharge currents and the
			// default battery charge and discharge powers are reset to the values in their _DEF
			// boxes.
			textIChargeMax.Text = textIChargeMax_DEF.Text;
			textIDischargeMax.Text = textIDischargeMax_DEF.Text;
			textBatteryDefaultPowerCharge.Text = textBatteryDefaultPowerCharge_DEF.Text;
			textBatteryDefaultPowerDischarge.Text = textBatteryDefaultPowerDischarge_DEF.Text;

			try
			{
			float minIset = Convert.ToSingle(this.textIchargePhaseA_ReadMinVal.Text);
			float maxIset = Convert.ToSingle(this.textIchargePhaseA_ReadMaxVal.Text);
			float minImeas = Convert.ToSingle(this.textIchargePhaseA_MeasMinVal.Text);
			float maxImeas = Convert.ToSingle(this.textIchargePhaseA_MeasMaxVal.Text);
			float K;
			float Q;
			// Same charger-index switch as in the bulk-voltage handler, working on the phase A
			// CH1, CH2 or CH3 boxes.
			switch (ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
			{
				case 0:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxIset != minIset)
						{
							// For example, set points 0 and 40 with measured 0 and 50 give K =
							// 1.25 and Q = 50 / 1.25 - 40 = 0.
							K = (maxImeas - minImeas) / (maxIset - minIset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxImeas / K - maxIset;
						}
						textIchargePhaseA_K_CH1.Text = K.ToString("0.000");
						textIchargePhaseA_Q_CH1.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textIchargePhaseA_K_CH1.Text);
						Q = Convert.ToSingle(textIchargePhaseA_Q_CH1.Text);
					}
					break;
				case 1:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxIset != minIset)
						{
							K = (maxImeas - minImeas) / (maxIset - minIset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxImeas / K - maxIset;
						}
						textIchargePhaseA_K_CH2.Text = K.ToString("0.000");
						textIchargePhaseA_Q_CH2.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textIchargePhaseA_K_CH2.Text);
						Q = Convert.ToSingle(textIchargePhaseA_Q_CH2.Text);
					}
					break;
				case 2:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxIset != minIset)
						{
							K = (maxImeas - minImeas) / (maxIset - minIset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxImeas / K - maxIset;
						}
						textIchargePhaseA_K_CH3.Text = K.ToString("0.000");
						textIchargePhaseA_Q_CH3.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textIchargePhaseA_K_CH3.Text);
						Q = Convert.ToSingle(textIchargePhaseA_Q_CH3.Text);
					}
					break;
			}
			}
			catch (Exception ex)
			{
				timerCalibrationMonitoring.Start();
				if (!this.checkUseExplicitFactors.Checked)
				{
					this.MonitoringBar.Start();
				}
				MainForm.Enabled = true;
				MessageBox.Show(ex.Message);
				return;
			}

			Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

			// The progress maximum adds the two storage lists, whose items are all written below.
			WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
			Application.DoEvents();
			
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
			{
				// Same index, node and group-byte filter as the bulk-voltage writes, applied to
				// the phase A current parameter and its Q counterpart.
				if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7816) //Iset
					if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger)
						if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
						{
							PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
							if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
								goto Do_Exit;
						}

				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			for (int i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
			{
				if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7817) //Iset_Q
					if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger)
						if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
						{
							PARS_LIST_GUI_Q.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
							if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
								goto Do_Exit;
						}

				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			// Unlike the two loops above, this loop and the next write every item with no filter
			// on index or charger.
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++)
			{
				//when we have a phase A calibration request (less than and to neutral) we acta as if all phases had been calibratedat once. This prevents different calibration parameters sets on different phases/chargers
				PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				// A failure here jumps past the P_SUP list to Do_Exit.
				if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID))
					goto Do_Exit;
				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++)
			{
				//when we have a phase A calibration request (less than and to neutral) we acta as if all phases had been calibratedat once. This prevents different calibration parameters sets on different phases/chargers
				PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				// Break here again leads straight to Do_Exit.
				if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID))
					break;
				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
// Same cleanup as in the bulk-voltage handler.
Do_Exit:
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
			WaitForm.Hide();

			RefreshCalibrationSettings();

			timerCalibrationMonitoring.Start();
			if (!this.checkUseExplicitFactors.Checked)
			{
				this.MonitoringBar.Start();
			}
			MainForm.Enabled = true;
		}
		
		/// <summary>
		/// Same as the phase A handler but for phase B: it reads the phase B boxes and writes the
		/// phase B current parameters, then the same storage lists.
		/// </summary>
		private void butIchargePhaseB_SET_Click(object sender, EventArgs e)
		{
			MainForm.Enabled = false;
			
			try
			{
				if (RefreshCalibrationMeasures_Thread != null)
				{
					while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
					{
						Application.DoEvents();
					}
				}
			}
			catch { }
			
			timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();

			// Resets the same four limit boxes to their _DEF values, just like the phase A
			// handler.
			textIChargeMax.Text = textIChargeMax_DEF.Text;
			textIDischargeMax.Text = textIDischargeMax_DEF.Text;
			textBatteryDefaultPowerCharge.Text = textBatteryDefaultPowerCharge_DEF.Text;
			textBatteryDefaultPowerDischarge.Text = textBatteryDefaultPowerDischarge_DEF.Text;

			try
			{
			float minIset = Convert.ToSingle(this.textIchargePhaseB_ReadMinVal.Text);
			float maxIset = Convert.ToSingle(this.textIchargePhaseB_ReadMaxVal.Text);
			float minImeas = Convert.ToSingle(this.textIchargePhaseB_MeasMinVal.Text);
			float maxImeas = Convert.ToSingle(this.textIchargePhaseB_MeasMaxVal.Text);
			float K;
			float Q;
			// Picks the phase B CH1, CH2 or CH3 boxes by charger index; other indices change
			// nothing.
			switch (ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
			{
				case 0:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxIset != minIset)
						{
							K = (maxImeas - minImeas) / (maxIset - minIset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxImeas / K - maxIset;
						}
						textIchargePhaseB_K_CH1.Text = K.ToString("0.000");
						textIchargePhaseB_Q_CH1.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textIchargePhaseB_K_CH1.Text);
						Q = Convert.ToSingle(textIchargePhaseB_Q_CH1.Text);
					}
					break;
				case 1:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxIset != minIset)
						{
							K = (maxImeas - minImeas) / (maxIset - minIset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxImeas / K - maxIset;
						}
						textIchargePhaseB_K_CH2.Text = K.ToString("0.000");
						textIchargePhaseB_Q_CH2.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textIchargePhaseB_K_CH2.Text);
						Q = Convert.ToSingle(textIchargePhaseB_Q_CH2.Text);
					}
					break;
				case 2:
					if (!this.checkUseExplicitFactors.Checked)
					{
						K = 1;
						if (maxIset != minIset)
						{
							K = (maxImeas - minImeas) / (maxIset - minIset);
						}
						Q = 0;
						if (K != 0)
						{
							Q = maxImeas / K - maxIset;
						}
						textIchargePhaseB_K_CH3.Text = K.ToString("0.000");
						textIchargePhaseB_Q_CH3.Text = Q.ToString("0.000");
					}
					else
					{
						K = Convert.ToSingle(textIchargePhaseB_K_CH3.Text);
						Q = Convert.ToSingle(textIchargePhaseB_Q_CH3.Text);
					}
					break;
			}
			}
			catch (Exception ex)
			{
				timerCalibrationMonitoring.Start();
				if (!this.checkUseExplicitFactors.Checked)
				{
					this.MonitoringBar.Start();
				}
				MainForm.Enabled = true;
				MessageBox.Show(ex.Message);
				return;
			}

			Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

			// Same progress total as the phase A handler, since the same four lists are walked.
			WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
			Application.DoEvents();
			
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
			for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
			{
				// Only the filter index differs from the phase A handler; node and group-byte
				// checks are the same.
				if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7818) //Iset1
					if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger)
						if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
						{
							PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
							if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
								goto Do_Exit;
						}

				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			for (int i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
			{
				if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7819) //Iset1_Q
					if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger)
						if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[this.comboBoxCalibrationStorageChargerIndex.Text])
						{
							PARS_LIST_GUI_Q.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
							if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
								goto Do_Exit;
						}

				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++)
			{
				//when we have a phase A calibration request (less than and to neutral) we acta as if all phases had been calibratedat once. This prevents different calibration parameters sets on different phases/chargers
				PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID))
					goto Do_Exit;
				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
			// The storage lists are written in full again, so phase A and phase B calibrations
			// leave the same storage values on the unit.
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++)
			{
				//when we have a phase A calibration request (less than and to neutral) we acta as if all phases had been calibratedat once. This prevents different calibration parameters sets on different phases/chargers
				PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID))
					break;
				WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
				Application.DoEvents();
			}
// Service mode off, wait panel hidden, settings refreshed and monitoring restored, whether or not
// a write failed.
Do_Exit:
			SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
			WaitForm.Hide();

			RefreshCalibrationSettings();

			timerCalibrationMonitoring.Start();
			if (!this.checkUseExplicitFactors.Checked)
			{
				this.MonitoringBar.Start();
			}
			MainForm.Enabled = true;
		}
	}
}
