/*
 * Writes calibration parameters for single measurement channels to the selected unit, and switches
 * the calibration page between computed factors and factors the user types in. Each SET handler
 * works in the same order. It locks the main form, waits for the background measurement-refresh
 * thread to stop, and pauses the monitoring timer and bar. It then parses the channel's text
 * boxes, derives or reads K and Q, enters service mode and writes the matching parameter-list
 * entries while a wait panel tracks progress. Finally it leaves service mode, refreshes settings
 * and restarts monitoring. The checkUseExplicitFactors box decides which branch those handlers
 * take and which controls are visible or editable, and ResumeAfterInvalidInput undoes the lock-out
 * when parsing fails.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using NationalInstruments.UI.WindowsForms;

using RenviLin;
using RenviLin.Aurora;

using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;

using static RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI;


using System.Xml.XPath;
using System.Xml.Xsl;



namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
    {
        // ****************     REDUNDANT V_OUT    ******************** 

        private void butV_OUT_redundant_SET_Click(object sender, EventArgs e)
        {
            // Handles SET for the redundant V_OUT channel, using a one-point factor taken from the
            // minimum readings only. Disabling the main form comes first because
            // Application.DoEvents is pumped repeatedly below, and queued clicks could otherwise
            // re-enter this or another handler while parameters are being written.
            MainForm.Enabled = false;

            try
            {
                // Spins, pumping the message queue, until the refresh thread reports Stopped, so
                // the writes below begin only after it has finished. A null thread skips the wait,
                // and any exception raised while polling its state is swallowed so the handler
                // carries on.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }

            // The timer and the bar stay paused for the whole write; the normal end of this method
            // and ResumeAfterInvalidInput are the places that restart them.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single ReadMin, ReadMax, MeasMin, MeasMax, K, Q;

            try
            {
                // Convert.ToSingle parses with the current culture, so the decimal separator must
                // match the regional settings, and an empty or non-numeric box throws. ReadMax and
                // MeasMax are parsed as well even though only the minimum pair feeds K, so they
                // must also hold valid numbers or the write is abandoned.
                ReadMin = Convert.ToSingle(textV_OUT_redundant_ReadMinVal.Text);
                ReadMax = Convert.ToSingle(textV_OUT_redundant_ReadMaxVal.Text);
                MeasMin = Convert.ToSingle(textV_OUT_redundant_MeasMinVal.Text);
                MeasMax = Convert.ToSingle(textV_OUT_redundant_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                // Nothing has been written and service mode has not been entered at this point, so
                // restoring monitoring and the form is all the cleanup needed before returning.
                ResumeAfterInvalidInput(ex);
                return;
            }

            if (checkUseExplicitFactors.Checked == false)
            {
                //       Y = (J / K) - Q
                K = 1;
                // Example: MeasMin 12.0 and ReadMin 10.0 give K = 1.2, shown as "1.200". A ReadMin
                // of 0 leaves K at 1 instead of dividing by zero. Q is not derived on this path.
                if (ReadMin != 0)
                    K = (MeasMin) / (ReadMin);

                // The derived K overwrites whatever text the K box held, formatted with three
                // decimals.
                textV_OUT_redundant_K.Text = K.ToString("0.000");
            }
            else
            {
                try
                {
                    // The typed K and Q are parsed so that a non-numeric factor aborts the handler
                    // before anything is sent to the unit.
                    K = Convert.ToSingle(textV_OUT_redundant_K.Text);
                    Q = Convert.ToSingle(textV_OUT_redundant_Q.Text);
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }


            // SET CALIBRATION
            Parameters_GUI.EVENT_Struct Evt_Pars = new Parameters_GUI.EVENT_Struct();

            // The panel's range is the full parameter-list count, matching the one progress step
            // taken per list entry in the loop below rather than the number of parameters actually
            // written.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            // Service mode is switched on for the unit named by the Address and SN columns of the
            // selected row before any write, and switched off after the loop, including when the
            // loop stops early. The unboxing casts throw if those columns do not hold a Byte and a
            // String.
            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            int i;

            // The whole list is scanned instead of stopping at the first match, so every entry
            // that meets the condition is written.
            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // An entry is written only when its index is 7680 and its owner node is
                // POW_Booster; an entry with the same index on another node is skipped.
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7680) &&
                    (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Booster))
                {
                    // Evt_Pars is passed by ref and reused for each write, so
                    // IsBlocking_Check_Errors receives the struct exactly as this call left it.
                    PARS_LIST_GUI.Set_UserValue_Single(ref Evt_Pars, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    // A blocking error stops the scan. The remaining entries are neither written
                    // nor counted on the progress bar, but the code after the loop still leaves
                    // service mode and hides the panel.
                    if (IsBlocking_Check_Errors(Evt_Pars, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                        break;
                }

                // Progress advances for every list entry, matched or not, and DoEvents lets the
                // wait panel repaint between steps.
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();


            // Runs after the unit has left service mode and the panel is hidden, so the page's
            // calibration settings are reloaded only once the writes are over.
            RefreshCalibrationSettings();

            timerCalibrationMonitoring.Start();

            // The bar restarts only in automatic mode, matching
            // checkUseExplicitFactors_CheckedChanged, which keeps it stopped while explicit
            // factors are selected.
            if (checkUseExplicitFactors.Checked == false)
                MonitoringBar.Start();


            // Re-enabling the form last keeps the user locked out until monitoring has been
            // restored.
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Handles SET for the V_FF channel with the same sequence and one-point factor as the
        /// redundant V_OUT handler above, but reading the V_FF text boxes.
        /// </summary>
        private void butV_FF_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single ReadMin, ReadMax, MeasMin, MeasMax, K, Q;

            try
            {
                ReadMin = Convert.ToSingle(textV_FF_ReadMinVal.Text);
                ReadMax = Convert.ToSingle(textV_FF_ReadMaxVal.Text);
                MeasMin = Convert.ToSingle(textV_FF_MeasMinVal.Text);
                MeasMax = Convert.ToSingle(textV_FF_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            if (checkUseExplicitFactors.Checked == false)
            {
                //       Y = (J / K) - Q
                K = 1;
                // Example: MeasMin 5.0 and ReadMin 4.0 give K = 1.25, displayed as "1.250"; a
                // ReadMin of 0 keeps K at 1.
                if (ReadMin != 0)
                    K = (MeasMin) / (ReadMin);

                textV_FF_K.Text = K.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_FF_K.Text);
                    Q = Convert.ToSingle(textV_FF_Q.Text);
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }


            // SET CALIBRATION
            Parameters_GUI.EVENT_Struct Evt_Pars = new Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            int i;

            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Unlike the redundant V_OUT handler, only index 7694 is tested, with no
                // owner-node condition, so matching entries of any node are written.
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7694))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Evt_Pars, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Evt_Pars, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                        break;
                }

                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();


            RefreshCalibrationSettings();


            timerCalibrationMonitoring.Start();

            if (checkUseExplicitFactors.Checked == false)
                MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Switches the page between automatic calibration, where the SET handlers derive K and Q
        /// from Read and Meas values, and explicit factors typed by the user. One flag,
        /// autoCalibration, drives every control state below. The Get buttons, the min/max labels
        /// and the Read/Meas boxes are visible only in automatic mode, and the K and Q boxes are
        /// editable only in explicit mode. Only MonitoringBar is started or stopped here;
        /// timerCalibrationMonitoring is left as it is.
        /// </summary>
        void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            bool autoCalibration;
            Color factorBackColor;

            
            // Checked means explicit factors: the factor boxes turn white and editable, the
            // set-all button appears and the monitoring bar stops.
            if (checkUseExplicitFactors.Checked)
            {
                autoCalibration = false;
                factorBackColor = Color.White;
                butSetAll.Visible = true;               
                
                // FERMO CICLO AUTOMATICO
                MonitoringBar.Stop();
            }
            else
            {
                // Unchecked means automatic mode: the factor boxes become light yellow and
                // read-only, because the SET handlers fill them with derived values, the set-all
                // button is hidden and the monitoring bar restarts.
                autoCalibration = true;
                factorBackColor = Color.LightYellow;
                butSetAll.Visible = false;                

                // AVVIO CICLO AUTOMATICO
                MonitoringBar.Start();
            }

            // The MIN/MAX radio buttons are shown only in automatic mode, together with the Get
            // buttons and Read/Meas boxes that follow.
            radioCalibrationMAX.Visible = autoCalibration;
            radioCalibrationMIN.Visible = autoCalibration;


            // VISIBLE            
            butGet_I_IN_1.Visible = autoCalibration;
            butGet_I_IN_2.Visible = autoCalibration;

            butGet_V_IN_1.Visible = autoCalibration;
            butGet_V_IN_1_redundant.Visible = autoCalibration;
            butGet_V_IN_2.Visible = autoCalibration;
            butGet_V_IN_2_redundant.Visible = autoCalibration;

            butGet_V_OUT.Visible = autoCalibration;
            butGet_V_OUT_redundant.Visible = autoCalibration;
            butGet_I_OUT.Visible = autoCalibration;

            butGet_V_BULK.Visible = autoCalibration;
            butGet_V_BULK_redundant.Visible = autoCalibration;
            butGet_V_BACKUP.Visible = autoCalibration;
            butGet_V_FF.Visible = autoCalibration;

            butGet_VPH1N.Visible = autoCalibration;
            butGet_VPH2N.Visible = autoCalibration;


            butVbattBatterySide_Get.Visible = autoCalibration;
            butVbattChargerSide_Get.Visible = autoCalibration;
            butVbulkCharger_Get.Visible = autoCalibration;
            butIchargePhaseA_Get.Visible = autoCalibration;
            butIchargePhaseB_Get.Visible = autoCalibration;
            butIdischargePhaseA_Get.Visible = autoCalibration;
            butIdischargePhaseB_Get.Visible = autoCalibration;            



            // READ MIN
            labelReadMin_DC.Visible = autoCalibration;
            labelReadMin_AC.Visible = autoCalibration;
            labelCalibrationStorageREADmin.Visible = autoCalibration;

            textI_IN_1_ReadMinVal.Visible = autoCalibration;
            textI_IN_2_ReadMinVal.Visible = autoCalibration;
            
            textV_IN_1_ReadMinVal.Visible = autoCalibration;
            textV_IN_1_redundant_ReadMinVal.Visible = autoCalibration;
            textV_IN_2_ReadMinVal.Visible = autoCalibration;
            textV_IN_2_redundant_ReadMinVal.Visible = autoCalibration;

            textV_OUT_ReadMinVal.Visible = autoCalibration;
            textV_OUT_redundant_ReadMinVal.Visible = autoCalibration;
            textI_OUT_ReadMinVal.Visible = autoCalibration;

            textV_BULK_ReadMinVal.Visible = autoCalibration;
            textV_BULK_redundant_ReadMinVal.Visible = autoCalibration;
            textV_BACKUP_ReadMinVal.Visible = autoCalibration;
            textV_FF_ReadMinVal.Visible = autoCalibration;

            textV_PH1N_ReadMinVal.Visible = autoCalibration;
            textV_PH2N_ReadMinVal.Visible = autoCalibration;


            textVbattBatterySide_ReadMinVal.Visible = autoCalibration;
            textVbattChargerSide_ReadMinVal.Visible = autoCalibration;
            textVbulkCharger_ReadMinVal.Visible = autoCalibration;
            textIchargePhaseA_ReadMinVal.Visible = autoCalibration;
            textIchargePhaseB_ReadMinVal.Visible = autoCalibration;
            textIdischargePhaseA_ReadMinVal.Visible = autoCalibration;
            textIdischargePhaseB_ReadMinVal.Visible = autoCalibration;            

            // READ MAX
            labelReadMax_DC.Visible = autoCalibration;
            labelReadMax_AC.Visible = autoCalibration;
            labelCalibrationStorageREADmax.Visible = autoCalibration;

            // The ReadMax list, like the MeasMax list further down, covers fewer channels than the
            // min lists. V_OUT, redundant V_OUT, I_OUT, V_BACKUP, V_FF and the two
            // phase-to-neutral voltages are absent, so this handler leaves the visibility of their
            // max boxes unchanged.
            textI_IN_1_ReadMaxVal.Visible = autoCalibration;
            textI_IN_2_ReadMaxVal.Visible = autoCalibration;

            textV_IN_1_ReadMaxVal.Visible = autoCalibration;
            textV_IN_1_redundant_ReadMaxVal.Visible = autoCalibration;
            textV_IN_2_ReadMaxVal.Visible = autoCalibration;
            textV_IN_2_redundant_ReadMaxVal.Visible = autoCalibration;

            textV_BULK_ReadMaxVal.Visible = autoCalibration;
            textV_BULK_redundant_ReadMaxVal.Visible = autoCalibration;

            textVbattBatterySide_ReadMaxVal.Visible = autoCalibration;
            textVbattChargerSide_ReadMaxVal.Visible = autoCalibration;
            textVbulkCharger_ReadMaxVal.Visible = autoCalibration;
            textIchargePhaseA_ReadMaxVal.Visible = autoCalibration;
            textIchargePhaseB_ReadMaxVal.Visible = autoCalibration;
            textIdischargePhaseA_ReadMaxVal.Visible = autoCalibration;
            textIdischargePhaseB_ReadMaxVal.Visible = autoCalibration;            



            // MEAS MIN
            labelMeasMin_DC.Visible = autoCalibration;
            labelMeasMin_AC.Visible = autoCalibration;
            labelCalibrationStorageMEASmin.Visible = autoCalibration;

            textI_IN_1_MeasMinVal.Visible = autoCalibration;
            textI_IN_2_MeasMinVal.Visible = autoCalibration;

            textV_IN_1_MeasMinVal.Visible = autoCalibration;
            textV_IN_1_redundant_MeasMinVal.Visible = autoCalibration;
            textV_IN_2_MeasMinVal.Visible = autoCalibration;
            textV_IN_2_redundant_MeasMinVal.Visible = autoCalibration;

            textV_OUT_MeasMinVal.Visible = autoCalibration;
            textV_OUT_redundant_MeasMinVal.Visible = autoCalibration;
            textI_OUT_MeasMinVal.Visible = autoCalibration;

            textV_BULK_MeasMinVal.Visible = autoCalibration;
            textV_BULK_redundant_MeasMinVal.Visible = autoCalibration;
            textV_BACKUP_MeasMinVal.Visible = autoCalibration;
            textV_FF_MeasMinVal.Visible = autoCalibration;

            textV_PH1N_MeasMinVal.Visible = autoCalibration;
            textV_PH2N_MeasMinVal.Visible = autoCalibration;


            textVbattBatterySide_MeasMinVal.Visible = autoCalibration;
            textVbattChargerSide_MeasMinVal.Visible = autoCalibration;
            textVbulkCharger_MeasMinVal.Visible = autoCalibration;
            textIchargePhaseA_MeasMinVal.Visible = autoCalibration;
            textIchargePhaseB_MeasMinVal.Visible = autoCalibration;
            textIdischargePhaseA_MeasMinVal.Visible = autoCalibration;
            textIdischargePhaseB_MeasMinVal.Visible = autoCalibration;            


            // MEAS MAX
            labelMeasMax_DC.Visible = autoCalibration;
            labelMeasMax_AC.Visible = autoCalibration;
            labelCalibrationStorageMEASmax.Visible = autoCalibration;

            textI_IN_1_MeasMaxVal.Visible = autoCalibration;
            textI_IN_2_MeasMaxVal.Visible = autoCalibration;

            textV_IN_1_MeasMaxVal.Visible = autoCalibration;
            textV_IN_1_redundant_MeasMaxVal.Visible = autoCalibration;
            textV_IN_2_MeasMaxVal.Visible = autoCalibration;
            textV_IN_2_redundant_MeasMaxVal.Visible = autoCalibration;

            textV_BULK_MeasMaxVal.Visible = autoCalibration;
            textV_BULK_redundant_MeasMaxVal.Visible = autoCalibration;

            textVbattBatterySide_MeasMaxVal.Visible = autoCalibration;
            textVbattChargerSide_MeasMaxVal.Visible = autoCalibration;
            textVbulkCharger_MeasMaxVal.Visible = autoCalibration;
            textIchargePhaseA_MeasMaxVal.Visible = autoCalibration;
            textIchargePhaseB_MeasMaxVal.Visible = autoCalibration;
            textIdischargePhaseA_MeasMaxVal.Visible = autoCalibration;
            textIdischargePhaseB_MeasMaxVal.Visible = autoCalibration;            


            // READ ONLY
            textI_IN_1_K.ReadOnly = autoCalibration;
            textI_IN_1_K.BackColor = factorBackColor;
            textI_IN_2_K.ReadOnly = autoCalibration;
            textI_IN_2_K.BackColor = factorBackColor;

            // ReadOnly takes the autoCalibration value directly, so a factor box is editable
            // exactly when explicit factors are selected, and its background colour shows the same
            // state.
            textV_IN_1_K.ReadOnly = autoCalibration;
            textV_IN_1_K.BackColor = factorBackColor;
            textV_IN_1_redundant_K.ReadOnly = autoCalibration;
            textV_IN_1_redundant_K.BackColor = factorBackColor;
            textV_IN_2_K.ReadOnly = autoCalibration;
            textV_IN_2_K.BackColor = factorBackColor;
            textV_IN_2_redundant_K.ReadOnly = autoCalibration;
            textV_IN_2_redundant_K.BackColor = factorBackColor;

            textV_OUT_K.ReadOnly = autoCalibration;
            textV_OUT_K.BackColor = factorBackColor;
            textV_OUT_redundant_K.ReadOnly = autoCalibration;
            textV_OUT_redundant_K.BackColor = factorBackColor;
            textI_OUT_K.ReadOnly = autoCalibration;
            textI_OUT_K.BackColor = factorBackColor;

            textV_BULK_K.ReadOnly = autoCalibration;
            textV_BULK_K.BackColor = factorBackColor;
            textV_BULK_redundant_K.ReadOnly = autoCalibration;
            textV_BULK_redundant_K.BackColor = factorBackColor;
            textV_BACKUP_K.ReadOnly = autoCalibration;
            textV_BACKUP_K.BackColor = factorBackColor;
            textV_FF_K.ReadOnly = autoCalibration;
            textV_FF_K.BackColor = factorBackColor;

            textV_PH1N_K.ReadOnly = autoCalibration;
            textV_PH1N_K.BackColor = factorBackColor;
            textV_PH2N_K.ReadOnly = autoCalibration;
            textV_PH2N_K.BackColor = factorBackColor;


            // The battery and charger quantities have three K boxes each, CH1 to CH3, and all of
            // them get the same read-only state and colour.
            textVbattBatterySide_K_CH1.ReadOnly = autoCalibration;
            textVbattBatterySide_K_CH1.BackColor = factorBackColor;
            textVbattBatterySide_K_CH2.ReadOnly = autoCalibration;
            textVbattBatterySide_K_CH2.BackColor = factorBackColor;
            textVbattBatterySide_K_CH3.ReadOnly = autoCalibration;
            textVbattBatterySide_K_CH3.BackColor = factorBackColor;

            textVbattChargerSide_K_CH1.ReadOnly = autoCalibration;
            textVbattChargerSide_K_CH1.BackColor = factorBackColor;
            textVbattChargerSide_K_CH2.ReadOnly = autoCalibration;
            textVbattChargerSide_K_CH2.BackColor = factorBackColor;
            textVbattChargerSide_K_CH3.ReadOnly = autoCalibration;
            textVbattChargerSide_K_CH3.BackColor = factorBackColor;

            textVbulkCharger_K_CH1.ReadOnly = autoCalibration;
            textVbulkCharger_K_CH1.BackColor = factorBackColor;
            textVbulkCharger_K_CH2.ReadOnly = autoCalibration;
            textVbulkCharger_K_CH2.BackColor = factorBackColor;
            textVbulkCharger_K_CH3.ReadOnly = autoCalibration;
            textVbulkCharger_K_CH3.BackColor = factorBackColor;

            textIchargePhaseA_K_CH1.ReadOnly = autoCalibration;
            textIchargePhaseA_K_CH1.BackColor = factorBackColor;
            textIchargePhaseA_K_CH2.ReadOnly = autoCalibration;
            textIchargePhaseA_K_CH2.BackColor = factorBackColor;
            textIchargePhaseA_K_CH3.ReadOnly = autoCalibration;
            textIchargePhaseA_K_CH3.BackColor = factorBackColor;

            textIchargePhaseB_K_CH1.ReadOnly = autoCalibration;
            textIchargePhaseB_K_CH1.BackColor = factorBackColor;
            textIchargePhaseB_K_CH2.ReadOnly = autoCalibration;
            textIchargePhaseB_K_CH2.BackColor = factorBackColor;
            textIchargePhaseB_K_CH3.ReadOnly = autoCalibration;
            textIchargePhaseB_K_CH3.BackColor = factorBackColor;

            textIdischargePhaseA_K_CH1.ReadOnly = autoCalibration;
            textIdischargePhaseA_K_CH1.BackColor = factorBackColor;
            textIdischargePhaseA_K_CH2.ReadOnly = autoCalibration;
            textIdischargePhaseA_K_CH2.BackColor = factorBackColor;
            textIdischargePhaseA_K_CH3.ReadOnly = autoCalibration;
            textIdischargePhaseA_K_CH3.BackColor = factorBackColor;

            textIdischargePhaseB_K_CH1.ReadOnly = autoCalibration;
            textIdischargePhaseB_K_CH1.BackColor = factorBackColor;
            textIdischargePhaseB_K_CH2.ReadOnly = autoCalibration;
            textIdischargePhaseB_K_CH2.BackColor = factorBackColor;
            textIdischargePhaseB_K_CH3.ReadOnly = autoCalibration;
            textIdischargePhaseB_K_CH3.BackColor = factorBackColor;



            // The Q offset boxes mirror the K boxes one for one, so both factors of a channel
            // become editable together.
            textI_IN_1_Q.ReadOnly = autoCalibration;
            textI_IN_1_Q.BackColor = factorBackColor;
            textI_IN_2_Q.ReadOnly = autoCalibration;
            textI_IN_2_Q.BackColor = factorBackColor;

            textV_IN_1_Q.ReadOnly = autoCalibration;
            textV_IN_1_Q.BackColor = factorBackColor;
            textV_IN_1_redundant_Q.ReadOnly = autoCalibration;
            textV_IN_1_redundant_Q.BackColor = factorBackColor;
            textV_IN_2_Q.ReadOnly = autoCalibration;
            textV_IN_2_Q.BackColor = factorBackColor;
            textV_IN_2_redundant_Q.ReadOnly = autoCalibration;
            textV_IN_2_redundant_Q.BackColor = factorBackColor;

            textV_OUT_Q.ReadOnly = autoCalibration;
            textV_OUT_Q.BackColor = factorBackColor;
            textV_OUT_redundant_Q.ReadOnly = autoCalibration;
            textV_OUT_redundant_Q.BackColor = factorBackColor;
            textI_OUT_Q.ReadOnly = autoCalibration;
            textI_OUT_Q.BackColor = factorBackColor;

            textV_BULK_Q.ReadOnly = autoCalibration;
            textV_BULK_Q.BackColor = factorBackColor;
            textV_BULK_redundant_Q.ReadOnly = autoCalibration;
            textV_BULK_redundant_Q.BackColor = factorBackColor;
            textV_BACKUP_Q.ReadOnly = autoCalibration;
            textV_BACKUP_Q.BackColor = factorBackColor;
            textV_FF_Q.ReadOnly = autoCalibration;
            textV_FF_Q.BackColor = factorBackColor;

            textV_PH1N_Q.ReadOnly = autoCalibration;
            textV_PH1N_Q.BackColor = factorBackColor;
            textV_PH2N_Q.ReadOnly = autoCalibration;
            textV_PH2N_Q.BackColor = factorBackColor;


            textVbattBatterySide_Q_CH1.ReadOnly = autoCalibration;
            textVbattBatterySide_Q_CH1.BackColor = factorBackColor;
            textVbattBatterySide_Q_CH2.ReadOnly = autoCalibration;
            textVbattBatterySide_Q_CH2.BackColor = factorBackColor;
            textVbattBatterySide_Q_CH3.ReadOnly = autoCalibration;
            textVbattBatterySide_Q_CH3.BackColor = factorBackColor;

            textVbattChargerSide_Q_CH1.ReadOnly = autoCalibration;
            textVbattChargerSide_Q_CH1.BackColor = factorBackColor;
            textVbattChargerSide_Q_CH2.ReadOnly = autoCalibration;
            textVbattChargerSide_Q_CH2.BackColor = factorBackColor;
            textVbattChargerSide_Q_CH3.ReadOnly = autoCalibration;
            textVbattChargerSide_Q_CH3.BackColor = factorBackColor;

            textVbulkCharger_Q_CH1.ReadOnly = autoCalibration;
            textVbulkCharger_Q_CH1.BackColor = factorBackColor;
            textVbulkCharger_Q_CH2.ReadOnly = autoCalibration;
            textVbulkCharger_Q_CH2.BackColor = factorBackColor;
            textVbulkCharger_Q_CH3.ReadOnly = autoCalibration;
            textVbulkCharger_Q_CH3.BackColor = factorBackColor;

            textIchargePhaseA_Q_CH1.ReadOnly = autoCalibration;
            textIchargePhaseA_Q_CH1.BackColor = factorBackColor;
            textIchargePhaseA_Q_CH2.ReadOnly = autoCalibration;
            textIchargePhaseA_Q_CH2.BackColor = factorBackColor;
            textIchargePhaseA_Q_CH3.ReadOnly = autoCalibration;
            textIchargePhaseA_Q_CH3.BackColor = factorBackColor;

            textIchargePhaseB_Q_CH1.ReadOnly = autoCalibration;
            textIchargePhaseB_Q_CH1.BackColor = factorBackColor;
            textIchargePhaseB_Q_CH2.ReadOnly = autoCalibration;
            textIchargePhaseB_Q_CH2.BackColor = factorBackColor;
            textIchargePhaseB_Q_CH3.ReadOnly = autoCalibration;
            textIchargePhaseB_Q_CH3.BackColor = factorBackColor;

            textIdischargePhaseA_Q_CH1.ReadOnly = autoCalibration;
            textIdischargePhaseA_Q_CH1.BackColor = factorBackColor;
            textIdischargePhaseA_Q_CH2.ReadOnly = autoCalibration;
            textIdischargePhaseA_Q_CH2.BackColor = factorBackColor;
            textIdischargePhaseA_Q_CH3.ReadOnly = autoCalibration;
            textIdischargePhaseA_Q_CH3.BackColor = factorBackColor;

            textIdischargePhaseB_Q_CH1.ReadOnly = autoCalibration;
            textIdischargePhaseB_Q_CH1.BackColor = factorBackColor;
            textIdischargePhaseB_Q_CH2.ReadOnly = autoCalibration;
            textIdischargePhaseB_Q_CH2.BackColor = factorBackColor;
            textIdischargePhaseB_Q_CH3.ReadOnly = autoCalibration;
            textIdischargePhaseB_Q_CH3.BackColor = factorBackColor;

        }        

        
        /// <summary>
        /// Undoes the lock-out done at the start of a SET handler when a text box fails to parse.
        /// Monitoring is restarted, the bar only in automatic mode, and the main form is
        /// re-enabled. Every caller reaches it before service mode is entered, so there is no unit
        /// state to restore.
        /// </summary>
        private void ResumeAfterInvalidInput(Exception ex)
        {
            timerCalibrationMonitoring.Start();
            if (checkUseExplicitFactors.Checked == false)
                MonitoringBar.Start();
            MainForm.Enabled = true;
            // The modal message comes last, so monitoring is already running again and the form is
            // usable as soon as it is dismissed.
            MessageBox.Show(ex.Message);
        }

        // ******************     I_IN_1   *********************
        private void butI_IN_1_SET_Click_1(object sender, EventArgs e)
        {
            // Handles SET for the I_IN_1 channel. Unlike the one-point handlers, it derives both K
            // and Q from two points. It writes entries from two lists: PARS_LIST_GUI for indices
            // 7728 and 7736, then PARS_LIST_GUI_Q for indices 7729 and 7737.
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            // PARAMETRI
            Single ReadMin, ReadMax, MeasMin, MeasMax, K, Q;

            try
            {
                ReadMin = Convert.ToSingle(textI_IN_1_ReadMinVal.Text);
                ReadMax = Convert.ToSingle(textI_IN_1_ReadMaxVal.Text);
                MeasMin = Convert.ToSingle(textI_IN_1_MeasMinVal.Text);
                MeasMax = Convert.ToSingle(textI_IN_1_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            if (checkUseExplicitFactors.Checked == false)
            {
                //       Y = (J / K) - Q
                K = 1;
                // Two-point slope. Example: ReadMin 0, ReadMax 10, MeasMin 1 and MeasMax 21 give K
                // = (21 - 1) / (10 - 0) = 2. When the two Read values are equal the division is
                // skipped and K stays at 1.
                if(ReadMax != ReadMin)
                    K = (MeasMax - MeasMin) / (ReadMax - ReadMin);

                Q = 0;
                // Q comes from the max point: with the numbers above, Q = 21 / 2 - 10 = 0.5. If
                // MeasMax equals MeasMin, K is 0 and Q falls back to 0. If K stayed at 1, Q
                // reduces to MeasMax - ReadMax.
                if(K != 0) Q = (MeasMax / K) - ReadMax;

                textI_IN_1_K.Text = K.ToString("0.000");
                // Both derived factors replace the text of their read-only boxes, formatted with
                // three decimals.
                textI_IN_1_Q.Text = Q.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textI_IN_1_K.Text);
                    Q = Convert.ToSingle(textI_IN_1_Q.Text);
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }



            // SET CALIBRATION
            Parameters_GUI.EVENT_Struct Evt_Pars = new Parameters_GUI.EVENT_Struct();

            // The panel spans the sum of both lists' counts because each of the two loops below
            // advances the bar once per entry.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count,
            0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            int i;
            // Records whether the first loop stopped on a blocking error, in which case the Q list
            // is skipped entirely.
            bool blocked = false;

            for (i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Both indices are tested on every entry, and each match is written and checked
                // for blocking errors before the scan moves on.
                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7728) )
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Evt_Pars, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Evt_Pars, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        blocked = true;
                        break;
                    }
                }

                if ((PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7736) )
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Evt_Pars, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Evt_Pars, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        blocked = true;
                        break;
                    }
                }

                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            if (!blocked)
            {
                // Runs only when the whole first list went through without a blocking error. A
                // break here ends just this loop, and the code after it still leaves service mode.
                for (i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
                {
                    if ((PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == (ushort)7729))
                    {
                        PARS_LIST_GUI_Q.Set_UserValue_Single(ref Evt_Pars, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(Evt_Pars, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                            break;
                    }

                    if ((PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == (ushort)7737))
                    {
                        PARS_LIST_GUI_Q.Set_UserValue_Single(ref Evt_Pars, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(Evt_Pars, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                            break;
                    }

                    AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            // Reached whichever way the two loops end, so service mode is switched off after a
            // break as well as after a full pass.
            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();


            RefreshCalibrationSettings();

            timerCalibrationMonitoring.Start();

            if (checkUseExplicitFactors.Checked == false)
                MonitoringBar.Start();

            MainForm.Enabled = true;
        }
    }
}
