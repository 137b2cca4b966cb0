/*
 * Reads the DC injection calibration settings of the selected unit, one parameter at a time
 * through the grid-tied parameter interface, and shows each value in its text box on this
 * workspace. RefreshDC_Inj_Settings disables the main form and opens a wait panel. It then issues
 * nine reads in a fixed order and advances the progress bar between most of them. The first failed
 * read shows an error, restores the form and panel, and stops. Boxes filled before that failure
 * keep their new values, and later boxes keep whatever they showed before. Parameter 99 is split
 * into two byte values.
 */
using System.Windows.Forms;

using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using QuadaTo.UtilityClasses;
using QuadaTo.UtilityClasses.LabelTranslation;



namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        #region Refresh DC Inj Settings
        /// <summary>
        /// Blocking refresh that runs entirely on the UI thread; each read waits for the unit's
        /// reply before the next starts, so the order of the boxes being filled matches the order
        /// of the calls below.
        /// </summary>
        private void RefreshDC_Inj_Settings()
        {
            //blocking the Main  form
            MainForm.Enabled = false;
            // Pumps pending messages so the disabled state is painted before the first blocking
            // read starts.
            Application.DoEvents();

            

            // One result holder reused for every read; each branch checks CmdOk before trusting
            // Int16Value.
            GetValues.GetInt16Result Rslt;

            // Counts finished stages for the progress bar: 1 after the panel opens, 2 to 4 after
            // parameters 69 to 71, 5 after the group 35, 0 and 99, and 6 and 7 after 20 and 51, so
            // the bar ends at 7.
            int Num_step = 0;
            WaitForm.DisplayWaitPanel(0, 7, 0, TranslateLabel.GetStringFromName("RefreshingDCInjSettings")); Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();

            #region read DC Injection settings
            //============================================================
            //read DC injection settindgs
            //DC_Inj_R_Offset_MEAS ( UsiVar_Num = 69 )
            //DC_Inj_S_Offset_MEAS ( UsiVar_Num = 70 )
            //DC_Inj_T_Offset_MEAS ( UsiVar_Num = 71 )
            //DC_Inj_MAX ( UsiVar_Num = 35 )
            //DCGridInj_ProtTimeParam = byte(HIGH_THR)  BYTE( LOW_THR)  ( UsiVar_Num = 99 )
            //          
            //DC_Inj_MAX_HIGH = UsiVar_Num=0
            //DC_Inj_R_Offset_Read ( UsiVar_Num = 20 )
            //DC_Inj_S_Offset_Read ( UsiVar_Num = 51 )
            //DC_Inj_T_Offset_Read ( UsiVar_Num = 52 )
            //
            //=========================================================================
            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 69);
            if (Rslt.CmdOk)
            {
                textDC_Inj_R_Offset_MEAS.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                // Every failure branch restores the main form and hides the wait panel before
                // returning; if either step were dropped, the application would stay disabled or
                // covered after the error.
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();


            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 70);
            if (Rslt.CmdOk)
            {
                textDC_Inj_S_Offset_MEAS.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();


            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 71);
            if (Rslt.CmdOk)
            {
                textDC_Inj_T_Offset_MEAS.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();


            // No progress step follows this read or the read of parameter 0; the three reads 35, 0
            // and 99 share the single step taken after parameter 99.
            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 35);
            if (Rslt.CmdOk)
            {
                textDC_Inj_MAX.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }


            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0);
            if (Rslt.CmdOk)
            {
                textDC_Inj_MAX_HIGH.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }


            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 99);
            if (Rslt.CmdOk)
            {
                // The low byte of the 16-bit value is the LOW_THR time and the high byte is the
                // HIGH_THR time; for example, 2565 (0x0A05) gives 5 for LOW_THR and 10 for
                // HIGH_THR.
                byte temp_byte1 = (byte)Rslt.Int16Value;
                // The shift keeps the sign of a negative Int16Value, but the byte cast keeps only
                // the low 8 bits of the result, so -1 shows 255 in both boxes in the default
                // unchecked context.
                byte temp_byte2 = (byte)(Rslt.Int16Value >> 8);

                textDC_Inj_LOW_THR_ProtTime.Text = temp_byte1.ToString();
                textDC_Inj_HIGH_THR_ProtTime.Text = temp_byte2.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();



            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 20);
            if (Rslt.CmdOk)
            {
                textDC_Inj_R_Offset_READ.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();


            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 51);
            if (Rslt.CmdOk)
            {
                textDC_Inj_S_Offset_READ.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            Num_step++;
            WaitForm.SetProgressBar(Num_step);
            Application.DoEvents();


            // The last read adds no progress step, so the bar stays at 7 until the panel is
            // hidden.
            Rslt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 52);
            if (Rslt.CmdOk)
            {
                textDC_Inj_T_Offset_READ.Text = Rslt.Int16Value.ToString();
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            #endregion

            // Lets the final text box updates paint before the form is re-enabled.
            Application.DoEvents();

            //Enabling main form again (has been disabled at the beginning)
            MainForm.Enabled = true;
            // Success path: the same cleanup as the failure branches, after all nine boxes have
            // been filled.
            WaitForm.Hide();
        }
        #endregion
    }
}
