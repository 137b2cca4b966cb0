/*
 * Reads the single-phase unit's calibration parameters one at a time and shows them as gain (K)
 * and offset (Q) text boxes. It also fills the live-measurement boxes with an error label and, on
 * load, waits for the background measurement thread to stop before refreshing the page. A check
 * box switches the page between typing factors directly and deriving them from min/max readings.
 * MainForm is disabled during long operations and re-enabled on each normal return path, while
 * WaitForm shows progress and Application.DoEvents keeps the screen repainting.
 */
using System;
using System.Windows.Forms;
using static RenviLin.Aurora.AuroraComm;
using System.Threading;
using QuadaTo.UtilityClasses.LabelTranslation;
using static RenviLin.Aurora.AuroraLog;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE : UserControl
    {
        /// <summary>
        /// Reads each channel's K then Q parameter synchronously from the selected unit row and
        /// writes the converted value into its text box. The first failed read shows an error,
        /// re-enables the form, hides the wait panel and returns. Boxes filled before that point
        /// keep their new values and later boxes keep whatever text they had.
        /// </summary>
        private void RefreshCalibrationSettings()
        {
            // The form is disabled before any DoEvents call so that pumped clicks cannot start
            // another operation while the reads are still running.
            MainForm.Enabled = false;
            // DoEvents lets the disabled state repaint before the blocking reads begin, because
            // this runs on the UI thread.
            Application.DoEvents();
            GetValues.GetInt16Result getResult;
            float settingValue;
            int step = 0;

            // The 11 passed here equals the number of step increments below, so the bar reaches
            // its end just before the final pair of reads.
            WaitForm.DisplayWaitPanel(0, 11, 0, TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            // Every read targets UnitSelection.UnitRow with a numeric parameter index, and
            // getResult is reused for all of them, so only CmdOk decides whether Int16Value is
            // valid.
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 133);
            if (getResult.CmdOk)
            {
                // The K factor is raw / 2^(15-1) = raw / 16384. Raw 16384 shows as 1.000, 8192 as
                // 0.500, and the Int16 maximum 32767 as about 2.000. Negative raw values give
                // negative factors. Every K except P_OUT uses this scaling.
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textI_IN_1_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                // The failure branch repeats at every read: message box, re-enable, hide the panel
                // and leave. Any new read added here needs the same three steps or the form stays
                // disabled.
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 134);
            if (getResult.CmdOk)
            {
                // The Q offset is raw / 2^(16-1) times the channel's full-scale constant, so it
                // lies from -FS up to just under +FS. Raw 16384 gives half of FS_I_IN, and -32768
                // gives exactly -FS_I_IN.
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_I_IN);
                textI_IN_1_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            // The progress bar advances once per K/Q pair rather than once per read, so a stall
            // shows on the bar only after both reads of a pair.
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 135);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textI_IN_2_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 136);
            if (getResult.CmdOk)
            {
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_I_IN);
                textI_IN_2_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 147);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textV_IN_1_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 148);
            if (getResult.CmdOk)
            {
                // The input-voltage offsets scale by FS_V_IN, while the input-current offsets
                // above use FS_I_IN.
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_V_IN);
                textV_IN_1_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 149);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textV_IN_2_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 150);
            if (getResult.CmdOk)
            {
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_V_IN);
                textV_IN_2_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 29);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textV_OUT_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 40);
            if (getResult.CmdOk)
            {
                // The output-voltage, DC/DC output and neutral offsets are all scaled by the same
                // FS_V_EFF constant.
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_V_EFF);
                textV_OUT_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 131);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textV_OUT_DcDc_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 132);
            if (getResult.CmdOk)
            {
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_V_EFF);
                textV_OUT_DcDc_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 41);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textV_NEUTR_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 42);
            if (getResult.CmdOk)
            {
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_V_EFF);
                textV_NEUTR_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 207);
            if (getResult.CmdOk)
            {
                // The P_OUT gain divides by 2^(14-1) = 8192, unlike the other K factors. Raw 8192
                // reads as 1.000, and the range reaches about ±4.
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 14 - 1)));
                textP_OUT_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 208);
            if (getResult.CmdOk)
            {
                // The P_OUT offset is not scaled here but converted by GetRealVarFromConv, using
                // parameter 208 and the unit's type byte. The (byte) cast unboxes the DataRow
                // value, so the TypeChar column must hold a boxed byte or an InvalidCastException
                // is thrown.
                settingValue = (Workspace_GridTied.GetRealVarFromConv(208, getResult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]));
                textP_OUT_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 53);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textI_OUT_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 54);
            if (getResult.CmdOk)
            {
                // The output-current offset uses FS_I_EFF as its full scale.
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_I_EFF);
                textI_OUT_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 20);
            if (getResult.CmdOk)
            {
                // The DC injection offsets are stored in tenths: raw 25 becomes 2.5. This box
                // formats with "0" and shows a whole number, while the one below keeps one
                // decimal.
                settingValue = ((float)getResult.Int16Value) / 10;
                textDC_Injection_Offset_READ.Text = settingValue.ToString("0");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 69);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / 10;
                // This measured offset uses the same tenths scaling, shown with "0.0", so raw 25
                // appears as 2.5.
                textDC_Injection_Offset_MEAS.Text = settingValue.ToString("0.0");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 35);
            if (getResult.CmdOk)
            {
                // The DC injection maximum is shown as the raw integer with no scaling.
                settingValue = ((float)getResult.Int16Value);
                textDC_Injection_MAX.Text = settingValue.ToString("0");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            step++;
            WaitForm.SetProgressBar(step);
            Application.DoEvents();

            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 59);
            if (getResult.CmdOk)
            {
                settingValue = ((float)getResult.Int16Value) / ((float)(Math.Pow(2, 15 - 1)));
                textV_BULK_K.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }
            getResult = GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 60);
            if (getResult.CmdOk)
            {
                // The bulk-voltage offset uses FS_V_BULK and is the last read. It has no step
                // increment of its own, since the bar reached 11 before this pair.
                settingValue = ((((float)getResult.Int16Value) / ((float)(Math.Pow(2, 16 - 1)))) * FS_V_BULK);
                textV_BULK_Q.Text = settingValue.ToString("0.000");
            }
            else
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadCalibrationSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                WaitForm.Hide();
                return;
            }

            // A successful run ends with the same cleanup as the failure branches: re-enable the
            // form and hide the wait panel.
            Application.DoEvents();
            MainForm.Enabled = true;
            WaitForm.Hide();
        
        }
        /// <summary>
        /// Puts the translated lowercase error label into every live "ActualVal" measurement box
        /// through SetTextBox. The value text boxes (K, Q, min/max) are left unchanged.
        /// </summary>
        private void CalibrationMeasuresError()
        {
            SetTextBox(textI_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_1_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_IN_2_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_OUT_DcDc_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textP_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textI_OUT_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_NEUTR_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textDC_Injection_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));
            SetTextBox(textV_BULK_ActualVal, TranslateLabel.GetStringFromName("LowercaseError"));

        }
        /// <summary>
        /// On load, blocks until any previous measurement thread has stopped, then refreshes the
        /// page. The form stays disabled during that time so that pumped messages cannot trigger
        /// user actions.
        /// </summary>
        private void Workspace_Calibration_1_PHASE_Load(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            try
            {
                // A null thread means none was started, so the wait is skipped.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Busy-waits on ThreadState while pumping messages, so the UI keeps painting
                    // but this handler does not return until the thread reports Stopped.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }
            // The refresh runs only after the thread wait, so it does not overlap the previous
            // measurement thread.
            ActualPageRefresh();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Switches between two modes. With the box checked, the K and Q boxes become editable and
        /// the min/max capture controls are hidden. With it unchecked, the capture controls are
        /// shown and the factor boxes are read-only. isVisible drives both visibility and ReadOnly,
        /// so showing the capture controls always locks the factors.
        /// </summary>
        private void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            bool isVisible;
            System.Drawing.Color backColor;
            // Checked means factors are typed in directly: capture controls are hidden, the factor
            // boxes are white and editable, and the DC injection buttons take the labels for
            // setting parameters 69 and 20.
            if (checkUseExplicitFactors.Checked)
            {
                isVisible = false;
                backColor = System.Drawing.Color.White;
                // Parameter 69 pairs with the measured DC injection offset and 20 with the read
                // offset, the same indices RefreshCalibrationSettings reads into
                // textDC_Injection_Offset_MEAS and _READ.
                butDC_INJECTION_MEAS_SET_TO_ZERO.Text = TranslateLabel.GetStringFromName("SetVar69");
                butDC_INJECTION_READ_SET_TO_ZERO.Text = TranslateLabel.GetStringFromName("SetVar20");

            }
            else
            {
                // Unchecked means factors come from captured readings: the factor boxes turn light
                // yellow and read-only, and both DC buttons revert to the set-to-zero label.
                isVisible = true;
                backColor = System.Drawing.Color.LightYellow;
                butDC_INJECTION_MEAS_SET_TO_ZERO.Text = TranslateLabel.GetStringFromName("SetToZero");
                butDC_INJECTION_READ_SET_TO_ZERO.Text = TranslateLabel.GetStringFromName("SetToZero");
            }
            // The MIN/MAX radios, Get buttons, labels and min/max text boxes are shown only when
            // factors are derived from readings.
            radioCalibrationMAX.Visible = isVisible;
            radioCalibrationMIN.Visible = isVisible;
            butGet_I_IN_1.Visible = isVisible;
            butGet_I_IN_2.Visible = isVisible;
            butGet_V_IN_1.Visible = isVisible;
            butGet_V_IN_2.Visible = isVisible;
            butGet_V_OUT.Visible = isVisible;
            butGet_V_OUT_DcDc.Visible = isVisible;
            butGet_V_NEUTR.Visible = isVisible;
            butGet_P_OUT.Visible = isVisible;
            butGet_I_OUT.Visible = isVisible;
            butGet_V_BULK.Visible = isVisible;
            labelReadMin_DC.Visible = isVisible;
            labelReadMin_AC.Visible = isVisible;
            labelReadMax_DC.Visible = isVisible;
            labelReadMax_AC.Visible = isVisible;
            labelMeasMin_DC.Visible = isVisible;
            labelMeasMin_AC.Visible = isVisible;
            labelMeasMax_DC.Visible = isVisible;
            labelMeasMax_AC.Visible = isVisible;
            textI_IN_1_ReadMinVal.Visible = isVisible;
            textI_IN_2_ReadMinVal.Visible = isVisible;
            textV_IN_1_ReadMinVal.Visible = isVisible;
            textV_IN_2_ReadMinVal.Visible = isVisible;
            textV_OUT_ReadMinVal.Visible = isVisible;
            textV_OUT_DcDc_ReadMinVal.Visible = isVisible;
            textV_NEUTR_ReadMinVal.Visible = isVisible;
            textP_OUT_ReadMinVal.Visible = isVisible;
            textI_OUT_ReadMinVal.Visible = isVisible;
            textV_BULK_ReadMinVal.Visible = isVisible;
            textI_IN_1_ReadMaxVal.Visible = isVisible;
            textI_IN_2_ReadMaxVal.Visible = isVisible;
            textV_IN_1_ReadMaxVal.Visible = isVisible;
            textV_IN_2_ReadMaxVal.Visible = isVisible;
            textV_OUT_ReadMaxVal.Visible = isVisible;
            textV_OUT_DcDc_ReadMaxVal.Visible = isVisible;
            textV_NEUTR_ReadMaxVal.Visible = isVisible;
            textP_OUT_ReadMaxVal.Visible = isVisible;
            textI_OUT_ReadMaxVal.Visible = isVisible;
            textV_BULK_ReadMaxVal.Visible = isVisible;
            textI_IN_1_MeasMinVal.Visible = isVisible;
            textI_IN_2_MeasMinVal.Visible = isVisible;
            textV_IN_1_MeasMinVal.Visible = isVisible;
            textV_IN_2_MeasMinVal.Visible = isVisible;
            textV_OUT_MeasMinVal.Visible = isVisible;
            textV_OUT_DcDc_MeasMinVal.Visible = isVisible;
            textV_NEUTR_MeasMinVal.Visible = isVisible;
            textP_OUT_MeasMinVal.Visible = isVisible;
            textI_OUT_MeasMinVal.Visible = isVisible;
            textV_BULK_MeasMinVal.Visible = isVisible;
            textI_IN_1_MeasMaxVal.Visible = isVisible;
            textI_IN_2_MeasMaxVal.Visible = isVisible;
            textV_IN_1_MeasMaxVal.Visible = isVisible;
            textV_IN_2_MeasMaxVal.Visible = isVisible;
            textV_OUT_MeasMaxVal.Visible = isVisible;
            textV_OUT_DcDc_MeasMaxVal.Visible = isVisible;
            textV_NEUTR_MeasMaxVal.Visible = isVisible;
            textP_OUT_MeasMaxVal.Visible = isVisible;
            textI_OUT_MeasMaxVal.Visible = isVisible;
            textV_BULK_MeasMaxVal.Visible = isVisible;
            // The measured DC injection label and box follow the capture controls.
            labelDC_Injection_MEAS.Visible = isVisible;
            textDC_Injection_MEAS.Visible = isVisible;

            // The offset boxes are inverted: they show only in explicit-factor mode, when the
            // capture controls are hidden.
            textDC_Injection_Offset_MEAS.Visible = !isVisible;
            textDC_Injection_Offset_READ.Visible = !isVisible;

            // ReadOnly takes the same value as the capture controls' visibility, so the K boxes
            // are editable only in explicit-factor mode. BackColor marks which mode is active.
            textI_IN_1_K.ReadOnly = isVisible;
            textI_IN_1_K.BackColor = backColor;
            textI_IN_2_K.ReadOnly = isVisible;
            textI_IN_2_K.BackColor = backColor;
            textV_IN_1_K.ReadOnly = isVisible;
            textV_IN_1_K.BackColor = backColor;
            textV_IN_2_K.ReadOnly = isVisible;
            textV_IN_2_K.BackColor = backColor;
            textV_OUT_K.ReadOnly = isVisible;
            textV_OUT_K.BackColor = backColor;
            textV_OUT_DcDc_K.ReadOnly = isVisible;
            textV_OUT_DcDc_K.BackColor = backColor;
            textV_NEUTR_K.ReadOnly = isVisible;
            textV_NEUTR_K.BackColor = backColor;
            textP_OUT_K.ReadOnly = isVisible;
            textP_OUT_K.BackColor = backColor;
            textI_OUT_K.ReadOnly = isVisible;
            textI_OUT_K.BackColor = backColor;
            textV_BULK_K.ReadOnly = isVisible;
            textV_BULK_K.BackColor = backColor;

            // The Q boxes follow the same ReadOnly and colour rule as the K boxes, so gain and
            // offset are always editable together.
            textI_IN_1_Q.ReadOnly = isVisible;
            textI_IN_1_Q.BackColor = backColor;
            textI_IN_2_Q.ReadOnly = isVisible;
            textI_IN_2_Q.BackColor = backColor;
            textV_IN_1_Q.ReadOnly = isVisible;
            textV_IN_1_Q.BackColor = backColor;
            textV_IN_2_Q.ReadOnly = isVisible;
            textV_IN_2_Q.BackColor = backColor;
            textV_OUT_Q.ReadOnly = isVisible;
            textV_OUT_Q.BackColor = backColor;
            textV_OUT_DcDc_Q.ReadOnly = isVisible;
            textV_OUT_DcDc_Q.BackColor = backColor;
            textV_NEUTR_Q.ReadOnly = isVisible;
            textV_NEUTR_Q.BackColor = backColor;
            textP_OUT_Q.ReadOnly = isVisible;
            textP_OUT_Q.BackColor = backColor;
            textI_OUT_Q.ReadOnly = isVisible;
            textI_OUT_Q.BackColor = backColor;
            textV_BULK_Q.ReadOnly = isVisible;
            textV_BULK_Q.BackColor = backColor;
        }

    }
}
