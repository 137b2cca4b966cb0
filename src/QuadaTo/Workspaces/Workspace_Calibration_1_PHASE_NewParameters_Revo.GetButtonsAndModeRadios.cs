using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
	public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : System.Windows.Forms.UserControl
	{
		#region Events
		
		private void butVbattChargerSide_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textBatteryDefaultPowerCharge_DEF.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textBatteryDefaultPowerDischarge_DEF.Text;
			
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textVbattChargerSide_ReadMinVal.Text = "0.000";
					} else {
						textVbattChargerSide_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textVbattChargerSide_ReadMinVal.Text = "0.000";
					} else {
						textVbattChargerSide_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textVbattChargerSide_ReadMinVal.Text = this.textVbattChargerSide_ActualVal.Text;
				} else {
					textVbattChargerSide_ReadMaxVal.Text = this.textVbattChargerSide_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}
		
		private void butVbulkCharger_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textBatteryDefaultPowerCharge_DEF.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textBatteryDefaultPowerDischarge_DEF.Text;
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textVbulkCharger_ReadMinVal.Text = "0.000";
					} else {
						textVbulkCharger_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textVbulkCharger_ReadMinVal.Text = "0.000";
					} else {
						textVbulkCharger_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textVbulkCharger_ReadMinVal.Text = this.textVbulkCharger_ActualVal.Text;
				} else {
					textVbulkCharger_ReadMaxVal.Text = this.textVbulkCharger_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}
		
		private void butIchargePhaseA_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			float CURRENT_CALIBRATION_SETPOINT = System.Convert.ToSingle(this.textCalibrationStorageCurrentSetPoint.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textPChargeMax_DEF_CH1.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textPDischargeMax_DEF_CH1.Text;
			
			// Impose limiting current from the scaled calibration set-point
			this.textIChargeMax.Text = (CURRENT_CALIBRATION_SETPOINT * fCurrentScaleFactor).ToString("0.000");
			
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIchargePhaseA_ReadMinVal.Text = "0.000";
					} else {
						textIchargePhaseA_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIchargePhaseA_ReadMinVal.Text = "0.000";
					} else {
						textIchargePhaseA_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textIchargePhaseA_ReadMinVal.Text = this.textIchargePhaseA_ActualVal.Text;
				} else {
					textIchargePhaseA_ReadMaxVal.Text = this.textIchargePhaseA_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}
		
		private void butIchargePhaseB_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			float CURRENT_CALIBRATION_SETPOINT = System.Convert.ToSingle(this.textCalibrationStorageCurrentSetPoint.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textPChargeMax_DEF_CH1.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textPDischargeMax_DEF_CH1.Text;
			
			// Impose limiting current from the scaled calibration set-point
			this.textIChargeMax.Text = (CURRENT_CALIBRATION_SETPOINT * fCurrentScaleFactor).ToString("0.000");
			
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIchargePhaseB_ReadMinVal.Text = "0.000";
					} else {
						textIchargePhaseB_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIchargePhaseB_ReadMinVal.Text = "0.000";
					} else {
						textIchargePhaseB_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textIchargePhaseB_ReadMinVal.Text = this.textIchargePhaseB_ActualVal.Text;
				} else {
					textIchargePhaseB_ReadMaxVal.Text = this.textIchargePhaseB_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}
		
		private void butIdischargePhaseA_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			float CURRENT_CALIBRATION_SETPOINT = System.Convert.ToSingle(this.textCalibrationStorageCurrentSetPoint.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textPChargeMax_DEF_CH1.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textPDischargeMax_DEF_CH1.Text;
			
			// Impose limiting current from the scaled calibration set-point
			this.textIDischargeMax.Text = (CURRENT_CALIBRATION_SETPOINT * fCurrentScaleFactor).ToString("0.000");
			
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIdischargePhaseA_ReadMinVal.Text = "0.000";
					} else {
						textIdischargePhaseA_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIdischargePhaseA_ReadMinVal.Text = "0.000";
					} else {
						textIdischargePhaseA_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textIdischargePhaseA_ReadMinVal.Text = this.textIdischargePhaseA_ActualVal.Text;
				} else {
					textIdischargePhaseA_ReadMaxVal.Text = this.textIdischargePhaseA_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}
		
		private void butIdischargePhaseB_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			float CURRENT_CALIBRATION_SETPOINT = System.Convert.ToSingle(this.textCalibrationStorageCurrentSetPoint.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textPChargeMax_DEF_CH1.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textPDischargeMax_DEF_CH1.Text;
			
			// Impose limiting current from the scaled calibration set-point
			this.textIDischargeMax.Text = (CURRENT_CALIBRATION_SETPOINT * fCurrentScaleFactor).ToString("0.000");
			
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIdischargePhaseB_ReadMinVal.Text = "0.000";
					} else {
						textIdischargePhaseB_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textIdischargePhaseB_ReadMinVal.Text = "0.000";
					} else {
						textIdischargePhaseB_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textIdischargePhaseB_ReadMinVal.Text = this.textIdischargePhaseB_ActualVal.Text;
				} else {
					textIdischargePhaseB_ReadMaxVal.Text = this.textIdischargePhaseB_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}
		
		private void textMeasVal_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			TextBox ActiveControl = (TextBox)sender;
			
			if (e.KeyChar == '\r') {
				try {
					float Val = System.Convert.ToSingle(ActiveControl.Text);
					ActiveControl.Text = Val.ToString("0.000");
				} catch {
					ActiveControl.Text = "0.000";
				}
			}
		}
		
		private void textMeasVal_Leave(object sender, System.EventArgs e)
		{
			TextBox ActiveControl = (TextBox)sender;
			
			try {
				float Val = System.Convert.ToSingle(ActiveControl.Text);
				ActiveControl.Text = Val.ToString("0.000");
			} catch {
				ActiveControl.Text = "0.000";
			}
		}
		
		#endregion

		private void butVbattBatterySide_Get_Click(object sender, System.EventArgs e)
		{
			float DELAY_sec = System.Convert.ToSingle(this.textStorageGetDelay.Text);
			
			this.MainForm.Enabled = false;
			
			try {
				if (this.RefreshCalibrationMeasures_Thread != null) {
					while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped) {
						System.Windows.Forms.Application.DoEvents();
					}
				}
			} catch {
			}
			
			
			this.timerCalibrationMonitoring.Stop();
			this.MonitoringBar.Stop();
			
			this.textIChargeMax.Text = this.textIChargeMax_DEF.Text;
			this.textIDischargeMax.Text = this.textIDischargeMax_DEF.Text;
			this.textBatteryDefaultPowerCharge.Text = this.textBatteryDefaultPowerCharge_DEF.Text;
			this.textBatteryDefaultPowerDischarge.Text = this.textBatteryDefaultPowerDischarge_DEF.Text;
			
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, (this.PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + this.PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count), 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
			System.Windows.Forms.Application.DoEvents();
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			bool WriteFailed = false;
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textVbattBatterySide_ReadMinVal.Text = "0.000";
					} else {
						textVbattBatterySide_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			for (int i = 0; !WriteFailed && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
				if (IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID)) {
					if (radioCalibrationMIN.Checked) {
						textVbattBatterySide_ReadMinVal.Text = "0.000";
					} else {
						textVbattBatterySide_ReadMaxVal.Text = "0.000";
					}
					WriteFailed = true;
					break;
				}
				RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
				System.Windows.Forms.Application.DoEvents();
			}
			
			if (!WriteFailed) {
				System.Threading.Thread.Sleep((int)(DELAY_sec * 1000));
				RefreshStorageMeasures();
				
				if (radioCalibrationMIN.Checked) {
					textVbattBatterySide_ReadMinVal.Text = this.textVbattBatterySide_ActualVal.Text;
				} else {
					textVbattBatterySide_ReadMaxVal.Text = this.textVbattBatterySide_ActualVal.Text;
				}
			}
			
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			RenviLin.Aurora.AuroraLog.WaitForm.Hide();
			
			RefreshCalibrationSettings();
			
			this.timerCalibrationMonitoring.Start();
			if (this.checkUseExplicitFactors.Checked == false) {
				this.MonitoringBar.Start();
			}
			
			this.MainForm.Enabled = true;
		}

		// The storage work mode is the battery work mode parameter (0x3703): Manual lets the
		// calibration drive the charger, Auto leaves it to the unit.
		private bool SetStorageWorkMode(StorageWorkMode Mode)
		{
			this.textBatteryWorkMode.Text = ((uint)Mode).ToString();
			return SetStorageConfParameter(0x3703);
		}

		// The storage operating mode sits in bits 8-9 of the battery configuration register
		// (0x3700); the other bits are written back as read.
		private bool SetStorageOpMode(StorageOpMode Mode)
		{
			uint ConfReg = 0;
			try { ConfReg = Convert.ToUInt32(this.textBatteryConfigurationRegister_READ.Text); }
			catch { }
			ConfReg = (ConfReg & ~(uint)0x300) | (((uint)Mode << 8) & 0x300);
			this.textBatteryConfigurationRegister.Text = ConfReg.ToString();
			return SetStorageConfParameter(0x3700);
		}

		// The charger hardware protection is disabled on the phase channels under calibration
		// (0x103E holds one bit per channel, as the channel mask).
		private bool SetChargerHWProtectionDisableRegister(StorageChannel Channel)
		{
			this.textChargerHWProtectionDisableRegister.Text = ((uint)Channel).ToString();
			return SetStorageConfParameter(0x103E);
		}

		// The phase channel mask is read from the charger's storage table (0x48 0x0F, parameter
		// 8); the code holds no request that writes it, so the mask set on the unit is kept and
		// only reported.
		private bool EnableStorageChannel(StorageChannel Channel)
		{
			MessageBox.Show("Storage phase channel " + Channel.ToString() + " must be enabled on the unit.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		// Writes one entry of the storage configuration list to the unit, then reads the list back.
		private bool SetStorageConfParameter(ushort Index)
		{
			bool IsWritten = false;
			RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct PARS_EVENT_STRUCT = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), true);
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Count; i++) {
				if (PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i]._ID.Index == Index) {
					this.PARS_LIST_GUI_STORAGE_CONF.Set_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
					IsWritten = !IsBlocking_Check_Errors(PARS_EVENT_STRUCT, PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i]._ID);
				}
			}
			for (int i = 0; i < PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Count; i++) {
				this.PARS_LIST_GUI_STORAGE_CONF.Get_UserValue_Single(ref PARS_EVENT_STRUCT, 0, PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i], false, false, false, false, 0, null, (byte)PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List[i]._ID._Owner._Node_ID);
			}
			RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode(((byte)(this.UnitSelection.UnitRow["Address"])), ((string)(this.UnitSelection.UnitRow["SN"])), false);
			return IsWritten;
		}

		private void radioWorkMode_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton Radio = (RadioButton)sender;
			if (!Radio.Checked)
				return;
			StorageWorkMode Mode = (Radio == radioWorkMode_Auto) ? StorageWorkMode.Auto : StorageWorkMode.Manual;
			if (Mode == MyWorkMode)
				return;
			this.MainForm.Enabled = false;
			if (SetStorageWorkMode(Mode))
				MyWorkMode = Mode;
			panelCalibrationStorageOpMode.Enabled = (MyWorkMode == StorageWorkMode.Manual);
			panelStorageWorkModeManual.Enabled = (MyWorkMode == StorageWorkMode.Manual);
			this.MainForm.Enabled = true;
		}

		private void radioOpMode_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton Radio = (RadioButton)sender;
			if (!Radio.Checked)
				return;
			StorageOpMode Mode = StorageOpMode.None;
			if (Radio == radioOpMode_Charge) Mode = StorageOpMode.Charge;
			else if (Radio == radioOpMode_Discharge) Mode = StorageOpMode.Discharge;
			else if (Radio == radioOpMode_Standby) Mode = StorageOpMode.Standby;
			if (Mode == MyOpMode)
				return;
			this.MainForm.Enabled = false;
			if (SetStorageOpMode(Mode))
				MyOpMode = Mode;
			// Same panels as the refresh: the set-point only in Charge or Discharge, the phase
			// channels only with no operating mode.
			labelCalibrationStorageCurrentSetPoint.Enabled = (MyOpMode == StorageOpMode.Charge || MyOpMode == StorageOpMode.Discharge);
			textCalibrationStorageCurrentSetPoint.Enabled = (MyOpMode == StorageOpMode.Charge || MyOpMode == StorageOpMode.Discharge);
			panelStorageOpModeCharge.Enabled = (MyOpMode == StorageOpMode.Charge);
			panelStorageOpModeDischarge.Enabled = (MyOpMode == StorageOpMode.Discharge);
			panelStorageOpModeNone.Enabled = (MyOpMode == StorageOpMode.None);
			panelCalibrationStoragePhaseEnable.Enabled = (MyOpMode == StorageOpMode.None);
			this.MainForm.Enabled = true;
		}

		private void radioPhaseEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			RadioButton Radio = (RadioButton)sender;
			if (!Radio.Checked)
				return;
			StorageChannel Channel = StorageChannel.BothChannels;
			if (Radio == radioPhaseEnable_A) Channel = StorageChannel.PhaseAChannel;
			else if (Radio == radioPhaseEnable_B) Channel = StorageChannel.PhaseBChannel;
			if (Channel == MyStorageChannel)
				return;
			this.MainForm.Enabled = false;
			if (EnableStorageChannel(Channel))
			{
				MyStorageChannel = Channel;
				// A single phase channel carries the whole current: scale 2, both channels 1.
				fCurrentScaleFactor = (Channel == StorageChannel.BothChannels) ? 1.0f : 2.0f;
				SetChargerHWProtectionDisableRegister(MyStorageChannel);
			}
			this.MainForm.Enabled = true;
		}
	}
}
