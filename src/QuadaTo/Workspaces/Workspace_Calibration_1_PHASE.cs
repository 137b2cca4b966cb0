/*
 * A WinForms user control for calibrating a single-phase unit. The constructor copies the selected
 * unit, reads five measurement scale factors for the unit's type, and sets up the sub-firmware
 * label and tooltips. Each write to the unit goes through SetCalibrationValue, which packs a type
 * byte and a 16-bit value into the shared transmit buffer. The reset handler waits for the
 * measures thread to end, pauses monitoring and enters service mode, writes a fixed table of
 * defaults, then leaves service mode and resumes monitoring. SetTextBox lets worker threads update
 * text boxes on the UI thread.
 */
using System;
using System.Drawing.Drawing2D;

using System.Windows.Forms;
using System.Diagnostics;
using RenviLin.Aurora;
using QuadaTo.UtilityClasses;


namespace QuadaTo.Workspaces
{
    // This is the main class for GridTIED Unit Calibration
    public partial class Workspace_Calibration_1_PHASE : System.Windows.Forms.UserControl
    {
        #region Members
        private Workspace_GridTied ParentWorkspace;
        private AuroraData.UnitSelection UnitSelection;
        public ActiveBar MonitoringBar;
        private frmMain MainForm;
        /// <summary>
        /// These scale factors are filled from the factor array by index, in a different order from
        /// their declarations: 0 is V_IN, 1 is I_IN, 2 is V_EFF, 3 is I_EFF, 4 is V_BULK.
        /// </summary>
        public float FS_V_EFF;
        public float FS_I_EFF;
        public float FS_V_IN;
        public float FS_I_IN;
        public float FS_V_BULK;
        /// <summary>
        /// This may be null; the reset handler checks for null before waiting on it.
        /// </summary>
        private System.Threading.Thread RefreshCalibrationMeasures_Thread;
        private bool IsVinRampTimerTick = false;
        #endregion

        // Initialization
        public Workspace_Calibration_1_PHASE(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = new RenviLin.Aurora.AuroraData.UnitSelection { UnitType = SelectedUnit.UnitType, UnitRow = SelectedUnit.UnitRow };   // its own copy: the tree sets the shared one to the next node while the measures thread still polls

            ParentWorkspace = MyParent;

            MonitoringBar = MyMonitoringBar;
            MonitoringBar.Perc = 0; // clear status bar
            // The sub-firmware label is shown only at access level 2, as the three subFW columns
            // joined together; at any other level it is hidden.
            if ((int)AccessLevel.UnitWorkspace_AccessLevel == 2)
            {
                this.labelSubFW.Text = "TAR:"+ UnitSelection.UnitRow["subFW_A"] + UnitSelection.UnitRow["subFW_B"] + UnitSelection.UnitRow["subFW_C"];
            }
            else
            {
                this.labelSubFW.Visible = false;
            }

            // The unboxing casts need the TypeChar and SecondaryTypeChar columns to hold byte
            // values, or they throw InvalidCastException.
            float[] Measures = AuroraUtility.GetAuroraUnitMeasureFactors((byte)UnitSelection.UnitRow["TypeChar"], (byte)UnitSelection.UnitRow["SecondaryTypeChar"]);
            FS_V_IN = Measures[0];
            FS_I_IN = Measures[1];
            FS_V_EFF = Measures[2];
            FS_I_EFF = Measures[3];
            FS_V_BULK = Measures[4];

            toolTipDC_Injection_Offset_MEAS.SetToolTip(this.picDC_Injection_Offset_MEAS_ToolTip, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("StepUsedToSetTo0MeasuredDCInjCurrent"));
            toolTipDC_Injection_Offset_READ.SetToolTip(this.picDC_Injection_Offset_READ_ToolTip, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("StepUsedToSetTo0DspReadDCInjCurrent"));
            toolTipDC_Injection_MAX.SetToolTip(this.picDC_Injection_MAX_ToolTip, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("LowThresholdForDCInjCurrent"));

        }

        // This method allows different worker threads to set the properties of a Text Box
        private void SetTextBox(TextBox MyBox, string Text)
        {
            // Any exception is dropped, including Invoke failing after the control is gone, so a
            // failed update never reaches the calling worker thread.
            try
            {
                // Off the UI thread, the method calls itself through Invoke, which blocks the
                // worker until the UI thread runs it. On that second pass InvokeRequired is false
                // and the text is set.
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback d = new SetTextCallback(SetTextBox);
                    this.Invoke(d, new object[] { MyBox, Text });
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

        // Writes a single calibration value to the unit; shows an error and returns false on failure
        private bool SetCalibrationValue(byte CalibrationType, short Value)
        {
            // The value is sent high byte first. For example, 0x4000 fills the buffer with [type,
            // 0x40, 0x00]. The casts keep only the low 8 bits.
            AuroraComm.TX_DataBuffer[0] = CalibrationType;
            AuroraComm.TX_DataBuffer[1] = (byte)(Value >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)Value;
            // Two cases count as failure, and both show the same error: a comm state other than
            // COMM_OK, or a nonzero first reply byte. Calls must not overlap, because the buffers
            // are shared statics.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                55,
                                                                AuroraComm.TX_DataBuffer,
                                                                true,
                                                                3) != AuroraComm.SerialCommStates.COMM_OK
                                                                                                                    || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                    QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void butResetAllCalibrations_Click(object sender, EventArgs e)
        {
            // This blocks user input to the whole application until the end of the sequence.
            MainForm.Enabled = false;
            // 5.0.5 Allow RefreshCalibrationMeasures to complete
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // The wait pumps messages with DoEvents rather than blocking. A worker stuck
                    // in SetTextBox's Invoke needs the UI thread to run, or neither thread could
                    // finish.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }
            // 5.0.3 Final configuration for Service Mode
            timerCalibrationMonitoring.Stop();
            // Monitoring stays stopped while the unit is in service mode; it restarts only after
            // service mode is turned off.
            MonitoringBar.Stop();
            // 5.0.0 Put the unit in SERVICE MODE for calibrations
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // The defaults are 0x4000 (16384), 0x2000 (8192) and 0.
            short dummyShort = 0x4000;
            short dummyShortHalf = 0x2000;
            short dummyZero = 0;

            // The two arrays pair by index, 24 entries each. The loop bound comes from this array,
            // so a shorter Values_1 would throw IndexOutOfRangeException.
            byte[] CalibrationTypes_1 = { 133, 134, 135, 136,
                                          147, 148, 149, 150,
                                          29, 131, 40, 132,
                                          41, 42,
                                          207, 208,
                                          53, 54,
                                          20, 69,
                                          59, 145, 60, 146 };
            short[] Values_1 = { dummyShort, dummyZero, dummyShort, dummyZero,
                                 dummyShort, dummyZero, dummyShort, dummyZero,
                                 dummyShort, dummyShort, dummyZero, dummyZero,
                                 dummyShort, dummyZero,
                                 dummyShortHalf, dummyZero,
                                 dummyShort, dummyZero,
                                 dummyZero, dummyZero,
                                 dummyShort, dummyShort, dummyZero, dummyZero };

            bool AllSet = true;
            // The first failed write ends the loop. Writes already sent stay on the unit, and the
            // rest are skipped.
            for (int i = 0; i < CalibrationTypes_1.Length && AllSet; i++)
            {
                AllSet = SetCalibrationValue(CalibrationTypes_1[i], Values_1[i]);
            }

            // On failure, the refresh and the success box are skipped, but service mode is still
            // turned off and monitoring resumes.
            if (AllSet)
            {
                // Refresh Cal Settings
                System.Threading.Thread.Sleep(1000);
                RefreshCalibrationSettings();
                MessageBox.Show(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"),
                        QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("OK"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // 5.0.3 Final configuration for Service Mode
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                            (string)UnitSelection.UnitRow["SN"], false);
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }
    }

}
