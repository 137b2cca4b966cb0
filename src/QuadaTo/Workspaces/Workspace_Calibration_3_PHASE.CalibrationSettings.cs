/*
 * Reads the calibration settings of the selected unit from the device and shows them in the
 * workspace, marks every actual-value box with an error text when measurements fail, and refreshes
 * the page when the workspace loads. Each setting is a gain and offset pair returned as a signed
 * 16-bit raw value. The raw value is scaled into a display number: gains are fixed-point
 * fractions, and offsets are fractions of a full-scale constant. The main form stays disabled and
 * a wait panel shows progress until all reads finish or the first one fails. On load, the code
 * first waits for three background refresh threads to stop, then refreshes the page.
 */
using System;
using System.Windows.Forms;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraComm;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : System.Windows.Forms.UserControl
    {
        #region Misc

        /// <summary>
        /// Reads the current saved calibration settings and then converts
        /// them to a format that can be displayed in the TextBoxes.
        /// </summary>
        private void RefreshCalibrationSettings()
        {
            // Blocks user input while the reads run, because the repeated DoEvents calls below
            // would otherwise let clicks reach the form in the middle of the sequence.
            MainForm.Enabled = false;
            // Pumps pending messages so the disabled state is painted before the reads, which
            // block the UI thread.
            Application.DoEvents();

            // Holds the result of each device read: CmdOk tells whether the read succeeded, and
            // Int16Value holds the raw signed number.
            GetValues.GetInt16Result MeasuredInt;
            float MeasuredValue ;
            int progress;

            // The counter goes up once per group of reads, eight times in all, so the bar ends at
            // 8 before the panel is hidden.
            progress = 0;			
            // The caption is looked up by name so the wait panel shows the current language.
            WaitForm.DisplayWaitPanel(0, 10, 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            progress++;
            WaitForm.SetProgressBar(progress);
            // Without this pump, the progress bar would not repaint until the whole method
            // returns.
            Application.DoEvents();
                        
            // Every read passes the same selected unit row and a numeric parameter identifier, and
            // the identifier alone decides which setting comes back.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x85);
            // Each read is checked before its value is used, so a failed command never writes a
            // stale number into a box.
            if (MeasuredInt.CmdOk == true)
            {
                // Gains are stored with 14 fractional bits, so dividing by 16384 gives the real
                // factor. For example, raw 16384 gives 1.000, raw 8192 gives 0.500 and raw -16384
                // gives -1.000. The signed 16-bit range limits a gain to -2.000 through about
                // 1.99994, which displays as 2.000.
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textI_IN_1_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                // Every failure branch repeats the same three steps: show the message, re-enable
                // the main form and hide the wait panel. If a branch skipped one of them, the
                // application would stay disabled or the wait panel would stay on screen.
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                // Returning here stops at the first failed read. Boxes filled earlier keep their
                // new values, and every later box keeps its previous text, so the screen can show
                // a mix of old and new settings.
                return;
            }

            // The offset for a gain is read right after it, and the two results go to the matching
            // _K and _Q boxes.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x86);
            if (MeasuredInt.CmdOk == true)
            {
                // Offsets use 15 fractional bits scaled by the input-current full scale. The value
                // is raw / 32768 × FS_I_IN, so raw 16384 with FS_I_IN = 10 gives 5.000, and the
                // range is -FS_I_IN up to just below +FS_I_IN.
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_I_IN;
                textI_IN_1_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }


            // Progress advances only after a whole pair or group is read, not after each single
            // read.
            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();
            
            // The second input-current channel uses the same gain and offset pattern as the first,
            // with the next pair of identifiers.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x87);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textI_IN_2_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x88);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_I_IN;
                textI_IN_2_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();

            // The input-voltage pairs use decimal identifiers. The scaling is the same as for
            // current, but the offsets use FS_V_IN.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 147);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_IN_1_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 148);
            if (MeasuredInt.CmdOk == true)
            {
                // For example, raw -8192 with FS_V_IN = 1000 gives -8192 / 32768 × 1000 =
                // -250.000.
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_IN;
                textV_IN_1_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 149);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_IN_2_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 150);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_IN;
                textV_IN_2_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();

            // The output-voltage phases R, S and T are read in that order. The R gain and offset
            // identifiers are not adjacent, unlike those of S and T, so each identifier must be
            // kept with its own box.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x1D);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_OUT_R_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x28);
            if (MeasuredInt.CmdOk == true)
            {
                // The output-voltage offsets are scaled by FS_V_EFF, not by the input full-scale
                // constants.
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_EFF;
                textV_OUT_R_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x2D);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_OUT_S_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x2E);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_EFF;
                textV_OUT_S_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x2F);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_OUT_T_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x30);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_EFF;
                textV_OUT_T_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            // All six output-voltage reads count as one progress step.
            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();

            // The output-power gain is the one gain with 13 fractional bits.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 207);
            if (MeasuredInt.CmdOk == true)
            {
                // Dividing by 8192 lets the gain reach -4.000 through about 3.9999. For example,
                // raw 8192 gives 1.000 and raw 24576 gives 3.000.
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 13)));
                textP_OUT_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            // The power offset is the one value that does not use the fixed-point scaling above.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 208);
            if (MeasuredInt.CmdOk == true)
            {
                // The raw power offset goes to the grid-tied workspace converter with its
                // identifier 208 and the unit's TypeChar byte, so the scale depends on the unit
                // type recorded in the selected row.
                MeasuredValue = Workspace_GridTied.GetRealVarFromConv(208, MeasuredInt.Int16Value, (byte)(UnitSelection.UnitRow)["TypeChar"]);
                textP_OUT_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            
            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();

            // The output-current phases follow the same R, S, T order and gain and offset pattern
            // as the output voltages.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x35);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textI_OUT_R_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x36);
            if (MeasuredInt.CmdOk == true)
            {
                // Output-current offsets are scaled by FS_I_EFF. For example, raw 32767 with
                // FS_I_EFF = 20 gives about 19.999 and displays as 19.999.
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_I_EFF;
                textI_OUT_R_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x37);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textI_OUT_S_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x38);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_I_EFF;
                textI_OUT_S_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x39);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textI_OUT_T_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 0x3A);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_I_EFF;
                textI_OUT_T_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            // This is the last progress step. The two bulk pairs after it are read without another
            // increment.
            progress++;
            WaitForm.SetProgressBar(progress);
            Application.DoEvents();

            // The bulk-voltage pair uses the same 14-bit gain and FS_V_BULK offset scaling.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 59);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_BULK_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 60);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_BULK;
                textV_BULK_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            
            // The DC-DC bulk pair shares the FS_V_BULK full scale with the bulk pair above, so
            // both offsets display on the same scale.
            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 145);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 14)));
                textV_BULK_DC_DC_K.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            MeasuredInt = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 146);
            if (MeasuredInt.CmdOk == true)
            {
                MeasuredValue = (MeasuredInt.Int16Value / (float)(Math.Pow(2, 15))) * FS_V_BULK;
                textV_BULK_DC_DC_Q.Text = MeasuredValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

          
            // One last pump lets the final box updates paint before the form is enabled again.
            Application.DoEvents();
            // This path runs only when every read succeeded. Re-enabling here matches the disable
            // at the start of the method.
            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        /// <summary>
        /// Display a error when AM is not able to read the telemetries.
        /// </summary>
        private void CalibrationMeasuresError()
        {
            // The same localized error word goes into all thirteen actual-value boxes, one for
            // each calibrated quantity above, so no box keeps an old reading that looks valid.
            SetTextBox(textI_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            
            SetTextBox(textV_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

            SetTextBox(textV_OUT_R_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_S_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_T_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

            SetTextBox(textP_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

            SetTextBox(textI_OUT_R_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_S_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_T_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

            SetTextBox(textV_BULK_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BULK_DC_DC_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
        }

        #endregion

        #region Events

        /// <summary>
        /// Occurs before form is displayed.
        /// Every time this workspace is loaded, all the measures and current
        /// calibration settings are updated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Workspace_Calibration_3_PHASE_Load(object sender, EventArgs e)
        {
            
            // The form stays disabled while the three waits below pump messages, so the user
            // cannot act on the workspace until the refresh finishes.
            MainForm.Enabled = false;

            // Each background thread is waited for in its own try block, so an exception from one
            // wait does not skip the other two.
            try
            {
                // A null reference means the thread was never created, so there is nothing to wait
                // for.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Busy-waits on the UI thread. DoEvents keeps the window responsive, and the
                    // loop ends only when ThreadState equals Stopped.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // The second background refresh thread is waited for the same way, after the first one
            // has finished.
            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // The third thread must also stop before the page is refreshed, so the load refresh
            // never runs while any of the three threads is running.
            try
            {
                if (RefreshDC_Inj_Measures_NEW_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // The page is refreshed only after all three waits end.
            ActualPageRefresh();
            // Re-enabled here, after the refresh, to match the disable at the start of the
            // handler.
            MainForm.Enabled = true;
        }

        #endregion
    }
}
