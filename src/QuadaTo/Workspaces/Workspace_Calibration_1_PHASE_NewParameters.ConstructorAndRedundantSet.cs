/*
 * Builds the single-phase calibration page for one unit and writes gain and offset corrections for
 * the redundant and auxiliary measures. The constructor copies the selected unit and sizes the
 * per-channel MPPT controls from the row's InputChannels. It then walks the parent's parameter
 * list and binds each known calibration index to a text box inside one of three Parameters_GUI
 * lists: gains, offsets and MPPT references. Each SET handler waits for the measures thread to
 * stop and pauses monitoring. It then derives K (and Q where used) from the read and measured
 * boxes or takes them as typed, writes only its matching entries in service mode, and refreshes
 * and restarts monitoring. The explicit-factors check box switches the page between computed and
 * typed factors.
 */
using QuadaTo.UtilityClasses.LabelTranslation;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
  public partial class Workspace_Calibration_1_PHASE_NewParameters : UserControl
  {
        /// <summary>
        /// One-element row array handed to all three Parameters_GUI lists; the constructor fills
        /// slot 0 with the selected unit's row before creating them.
        /// </summary>
        private System.Data.DataRow[] UnitRows = new System.Data.DataRow[1];
        private bool IsCalRefreshDone = true;

        /// <summary>
        /// Sets up the page for one unit. MyParent must already hold its parameter list, because
        /// the binding loop reads MyParent._Workspace_Parameters.PARS_LIST and uses each entry's
        /// index and owner node to choose the box it feeds. The monitoring bar is reset to zero
        /// here; the SET handlers stop and start it later.
        /// </summary>
        public Workspace_Calibration_1_PHASE_NewParameters(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;
            UnitSelection = new RenviLin.Aurora.AuroraData.UnitSelection { UnitType = SelectedUnit.UnitType, UnitRow = SelectedUnit.UnitRow };   // its own copy: the tree sets the shared one to the next node while the measures thread still polls
            ParentWorkspace = MyParent;
            MonitoringBar = MyMonitoringBar;
            MonitoringBar.Perc = 0;

            // Default diode voltage drop; butV_BULK_redundant_SET_Click subtracts this value from
            // the maximum measured bulk voltage when it derives Q.
            textDiodeVoltageDrop.Text = "0.600";

            // show sub firmware version only at access level 2
            if ((int)AccessLevel.UnitWorkspace_AccessLevel == 2)
                labelSubFW.Text = "TAR:" + UnitSelection.UnitRow["subFW_A"] + UnitSelection.UnitRow["subFW_B"] + UnitSelection.UnitRow["subFW_C"];
            else
                labelSubFW.Visible = false;

            // Manual VIN enable tab: one check box and one combo item per input channel, up to eight.
            CheckBox[] ManualVinEnable = { checkManualVinEnableCh1, checkManualVinEnableCh2, checkManualVinEnableCh3, checkManualVinEnableCh4,
                                           checkManualVinEnableCh5, checkManualVinEnableCh6, checkManualVinEnableCh7, checkManualVinEnableCh8 };
            // Parallel arrays indexed by zero-based channel: position Ch holds the reference box,
            // its CONF box and its RUN box for channel Ch + 1, so all three must keep the same
            // order.
            TextBox[] VinRef = { textVinRef_CH1, textVinRef_CH2, textVinRef_CH3, textVinRef_CH4, textVinRef_CH5, textVinRef_CH6, textVinRef_CH7, textVinRef_CH8 };
            TextBox[] VinRef_CONF = { textVinRef_CONF_CH1, textVinRef_CONF_CH2, textVinRef_CONF_CH3, textVinRef_CONF_CH4, textVinRef_CONF_CH5, textVinRef_CONF_CH6, textVinRef_CONF_CH7, textVinRef_CONF_CH8 };
            TextBox[] VinRef_RUN = { textVinRef_RUN_CH1, textVinRef_RUN_CH2, textVinRef_RUN_CH3, textVinRef_RUN_CH4, textVinRef_RUN_CH5, textVinRef_RUN_CH6, textVinRef_RUN_CH7, textVinRef_RUN_CH8 };
            // The row's InputChannels column sets how many channel check boxes stay visible and
            // how many combo items are added. For example, 2 leaves Ch1 and Ch2 visible, hides Ch3
            // to Ch8 and fills the combo with Channel 1 and Channel 2.
            int InputChannels = Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]);
            comboBoxManualVinEnableInputChannel.Items.Clear();
            // The loop covers all eight check boxes, so the unused ones are hidden explicitly
            // rather than left in their previous state.
            for (int Ch = 0; Ch < ManualVinEnable.Length; Ch++)
                ManualVinEnable[Ch].Visible = Ch < InputChannels;
            for (int Ch = 0; Ch < InputChannels; Ch++)
                comboBoxManualVinEnableInputChannel.Items.Add("Channel " + (Ch + 1));
            // The row must report at least one input channel, since index 0 has to exist in the
            // combo for this selection.
            comboBoxManualVinEnableInputChannel.SelectedIndex = 0;
            DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);
            // The label is one-based: index 0 shows Ch. 1.
            labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1);

            // Filled from SelectedUnit.UnitRow, the same row object the local UnitSelection copy
            // points to, before the three lists are built from it.
            UnitRows[0] = SelectedUnit.UnitRow;
            // Three lists over the same row. The SET handlers walk PARS_LIST_GUI and
            // PARS_LIST_GUI_Q separately and never touch the MPPT list.
            PARS_LIST_GUI = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_Q = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_MPPT = new Parameters_GUI(UnitRows);

            // Gain entries (K) go into PARS_LIST_GUI, offsets (Q) into PARS_LIST_GUI_Q and the MPPT
            // references into PARS_LIST_GUI_MPPT. The same indexes owned by a node other than the
            // inverter DSP are the redundant (booster) measures.
            for (int i = 0; i < MyParent._Workspace_Parameters.PARS_LIST.Count; i++)
            {
                // The owner node chooses between the main and the redundant boxes for indexes that
                // exist on more than one node.
                Parameter_ID ID = MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID;
                bool IsInverter = ID._Owner._Node_ID == Node_ID.POW_Inverter;

                // The K and Q entries below all use textBox2 and textBox3 as their CONF and RUN
                // targets. The MPPT entries instead get their own CONF and RUN boxes.
                if (ID.Index == 0x0800) // MPPT configuration register
                    BindCalibrationBox(PARS_LIST_GUI_MPPT, ID, textMPPTConfReg, textMPPTConfReg_CONF, textMPPTConfReg_RUN);
                // Each channel index Ch is passed as its zero-based string (channel 1 as "0") to
                // get that channel's MPPT set-point index; a match binds the entry to VinRef[Ch].
                // The loop also stops at the eight boxes available, even if InputChannels is
                // larger.
                for (int Ch = 0; Ch < InputChannels && Ch < VinRef.Length; Ch++)
                    if (ID.Index == AuroraUnitList.SelectInputChannelList_MPPTSetPointParIndex(Ch.ToString()))
                        BindCalibrationBox(PARS_LIST_GUI_MPPT, ID, VinRef[Ch], VinRef_CONF[Ch], VinRef_RUN[Ch]);

                // Indexes not listed fall through with no binding. In every listed case an even
                // index goes to the gain list and the next odd index to the offset list, for
                // example 7720 and 7721 for V_IN_1.
                switch (ID.Index)
                {
                    // Either index of each pair binds to the same box. If both are present in
                    // PARS_LIST, both entries are bound to it, one after the other, in the gain or
                    // offset list.
                    case 7728: case 7736: BindCalibrationBox(PARS_LIST_GUI, ID, textI_IN_1_K, textBox2, textBox3); break;
                    case 7729: case 7737: BindCalibrationBox(PARS_LIST_GUI_Q, ID, textI_IN_1_Q, textBox2, textBox3); break;
                    case 7730: case 7738: BindCalibrationBox(PARS_LIST_GUI, ID, textI_IN_2_K, textBox2, textBox3); break;
                    case 7731: case 7739: BindCalibrationBox(PARS_LIST_GUI_Q, ID, textI_IN_2_Q, textBox2, textBox3); break;
                    // Inverter-owned entries feed the main boxes and entries owned by any other
                    // node feed the redundant boxes. The redundant SET handlers use the same owner
                    // test to pick which entry to write.
                    case 7720: BindCalibrationBox(PARS_LIST_GUI, ID, IsInverter ? textV_IN_1_K : textV_IN_1_redundant_K, textBox2, textBox3); break;
                    case 7721: BindCalibrationBox(PARS_LIST_GUI_Q, ID, IsInverter ? textV_IN_1_Q : textV_IN_1_redundant_Q, textBox2, textBox3); break;
                    case 7722: BindCalibrationBox(PARS_LIST_GUI, ID, IsInverter ? textV_IN_2_K : textV_IN_2_redundant_K, textBox2, textBox3); break;
                    case 7723: BindCalibrationBox(PARS_LIST_GUI_Q, ID, IsInverter ? textV_IN_2_Q : textV_IN_2_redundant_Q, textBox2, textBox3); break;
                    case 7680: BindCalibrationBox(PARS_LIST_GUI, ID, IsInverter ? textV_OUT_K : textV_OUT_redundant_K, textBox2, textBox3); break;
                    case 7681: BindCalibrationBox(PARS_LIST_GUI_Q, ID, IsInverter ? textV_OUT_Q : textV_OUT_redundant_Q, textBox2, textBox3); break;
                    case 7712: BindCalibrationBox(PARS_LIST_GUI, ID, IsInverter ? textV_BULK_K : textV_BULK_redundant_K, textBox2, textBox3); break;
                    case 7713: BindCalibrationBox(PARS_LIST_GUI_Q, ID, IsInverter ? textV_BULK_Q : textV_BULK_redundant_Q, textBox2, textBox3); break;
                    // These indexes bind to the main boxes whatever node owns them.
                    case 7688: BindCalibrationBox(PARS_LIST_GUI, ID, textI_OUT_K, textBox2, textBox3); break;
                    case 7689: BindCalibrationBox(PARS_LIST_GUI_Q, ID, textI_OUT_Q, textBox2, textBox3); break;
                    case 7694: BindCalibrationBox(PARS_LIST_GUI, ID, textV_FF_K, textBox2, textBox3); break;
                    case 7695: BindCalibrationBox(PARS_LIST_GUI_Q, ID, textV_FF_Q, textBox2, textBox3); break;
                    case 7700: BindCalibrationBox(PARS_LIST_GUI, ID, textV_BACKUP_K, textBox2, textBox3); break;
                    case 7701: BindCalibrationBox(PARS_LIST_GUI_Q, ID, textV_BACKUP_Q, textBox2, textBox3); break;
                    // Only gains are bound for the phase-to-neutral voltages; no offset index is
                    // listed for them.
                    case 7708: BindCalibrationBox(PARS_LIST_GUI, ID, textV_PH1N_K, textBox2, textBox3); break;
                    case 7710: BindCalibrationBox(PARS_LIST_GUI, ID, textV_PH2N_K, textBox2, textBox3); break;
                }
            }
        }

        // Binds one parameter to its box: the box is both input and display, the CONF and RUN
        // boxes receive the stored and run-time values.
        private void BindCalibrationBox(Parameters_GUI List, Parameter_ID ID, TextBox Box, TextBox Box_CONF, TextBox Box_RUN)
        {
            // Appends one entry to the given list. Box fills both of the first two IO slots and
            // Box_CONF and Box_RUN the next two, all on the Text property; the 3 and the two
            // trailing nulls are passed as they stand. Entries keep PARS_LIST order, which is the
            // order the SET handlers walk.
            List.Parameter_GUI_List.Add(new Parameters_GUI.Parameter_GUI(ID, 3,
                new Parameters_GUI.Parameter_GUI.IO_Object(Box, "Text"),
                new Parameters_GUI.Parameter_GUI.IO_Object(Box, "Text"),
                new Parameters_GUI.Parameter_GUI.IO_Object(Box_CONF, "Text"),
                new Parameters_GUI.Parameter_GUI.IO_Object(Box_RUN, "Text"), null, null));
            // Only boxes that receive at least one parameter are enabled here; the others keep
            // their existing Enabled state.
            Box.Enabled = true;
        }


        /// <summary>
        /// Writes the redundant bulk-voltage gain (7712) and offset (7713) to the entries not owned
        /// by the inverter DSP. Unlike the other SET handlers, all work after the wait runs inside
        /// try/finally, so monitoring restarts and MainForm is re-enabled on every exit, including
        /// a parse failure.
        /// </summary>
        private void butV_BULK_redundant_SET_Click(object sender, EventArgs e)
        {
            // Disabled first so no other action can start while the wait loop below pumps
            // messages.
            MainForm.Enabled = false;

            try
            {
                // Pumps messages until the measures thread reaches Stopped; any other state,
                // including waiting or sleeping, keeps the loop going. An exception from reading
                // the thread state is swallowed, and the handler carries on.
                if (this.RefreshCalibrationMeasures_Thread != null)
                    while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch
            { }
            // Stopped only after the thread has ended, so no new refresh starts during the write.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            // Set true only between showing the wait panel and the normal exit. The finally block
            // uses it to tell whether the panel is up and service mode may still be on.
            bool Writing = false;
            try
            {
            // Convert.ToSingle parses with the current culture. A blank or non-numeric field
            // throws here; the finally below restarts monitoring and re-enables MainForm.
            float ReadMinVal = Convert.ToSingle(textV_BULK_redundant_ReadMinVal.Text);
            float ReadMaxVal = Convert.ToSingle(textV_BULK_redundant_ReadMaxVal.Text);
            float MeasMinVal = Convert.ToSingle(textV_BULK_redundant_MeasMinVal.Text);
            float MeasMaxVal = Convert.ToSingle(textV_BULK_redundant_MeasMaxVal.Text);
            // The diode drop, 0.600 by default, is used in the offset formula below.
            float ReadVal = Convert.ToSingle(textDiodeVoltageDrop.Text);

            float K;
            float Q;

            // Computed mode uses a two-point fit from the min and max pairs. Example: read 100 and
            // 400, measured 102 and 404 gives K = 302 / 300, about 1.007. Equal read values leave
            // K at 1 instead of dividing by zero.
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                if (ReadMaxVal!=ReadMinVal)  
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
            
                // Q = (MeasMax - diode drop) / K - ReadMax. With the numbers above and the 0.600
                // drop this gives 403.4 / 1.00667 - 400, about 0.729. If K is 0, Q stays 0.
                Q = 0;
                if (K != 0)
                    Q = (MeasMaxVal - ReadVal) / (K) - ReadMaxVal;

                // The results go back into the K and Q boxes to three decimals, formatted under
                // the current culture. These are the boxes bound to the gain and offset entries
                // that the loops below pass to Set_UserValue_Single.
                textV_BULK_redundant_K.Text = (K).ToString("0.000");
                textV_BULK_redundant_Q.Text = Q.ToString("0.000");
            }
            else
            {
                // Typed mode takes the factors as entered; a non-numeric box throws, and the
                // finally block restores monitoring.
                K = Convert.ToSingle(textV_BULK_redundant_K.Text);
                Q = Convert.ToSingle(textV_BULK_redundant_Q.Text);
            }


            // One event struct is reused for every write and checked after each one by
            // IsBlocking_Check_Errors.
            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

            // The progress maximum is the gain count plus the offset count. The loops add one step
            // per entry visited, written or not, so the bar reaches its end only when no loop
            // breaks early.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Writing = true;
            // Lets pending messages run so the wait panel paints before the first call to the
            // unit.
            Application.DoEvents();

            // Service mode is switched on, by the unit's Address and SN columns, before any write
            // and off after both loops.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            bool Blocked = false;
            // Walks the whole gain list but writes only 7712 owned by a node other than the
            // inverter DSP. A blocking error stops this loop and also skips the offset loop.
            for (ushort i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7712 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        Blocked = true;
                        break;
                    }
                }

                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                // Processes pending messages between entries so the progress bar repaints.
                Application.DoEvents();
            }
            // The offset loop runs only when the gain write was not blocked; a blocking error here
            // just ends this loop.
            if (!Blocked)
            for (ushort i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == (ushort)7713 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                        break;
                }

                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // On the normal exit, service mode is switched off and Writing is cleared before the
            // panel is hidden, so the finally block does not repeat either step.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            Writing = false;
            AuroraLog.WaitForm.Hide();

            // Reloads the stored values after the write; the finally block then restarts the timer
            // and the bar.
            RefreshCalibrationSettings();
            }
            finally
            {
                // Writing is still true here only when an exception was thrown during the write
                // phase. Service mode is then switched off best-effort, and a second failure is
                // swallowed.
                if (Writing)
                {
                    AuroraLog.WaitForm.Hide();
                    try
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);
                    }
                    catch
                    { }
                }
                // Runs on every exit, so monitoring and MainForm come back even after a parse
                // error.
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the redundant input-1 voltage gain (7720) and offset (7721) to the entries not
        /// owned by the inverter DSP. A parse failure calls ResumeCalibrationMonitoring and returns
        /// before service mode is entered. The restart steps at the end follow the write directly,
        /// with no finally block around them.
        /// </summary>
        private void butV_IN_1_redundant_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                // Same wait as the bulk handler: pump messages until the measures thread has
                // stopped.
                if (this.RefreshCalibrationMeasures_Thread != null)
                    while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch
            { }
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            // Declared outside the try so they stay in scope; the catch returns, so every path
            // past the try has all four assigned.
            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_IN_1_redundant_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_IN_1_redundant_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_IN_1_redundant_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_IN_1_redundant_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float K;
            float Q;

            // Same two-point gain as the bulk handler, but Q has no diode term: Q = MeasMax / K -
            // ReadMax. Example: read 100 and 400, measured 102 and 404 gives K about 1.007 and Q =
            // 404 / 1.00667 - 400, about 1.325.
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                if (ReadMaxVal!=ReadMinVal)  
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
            
                Q = 0;
                if (K != 0)
                    Q = (MeasMaxVal) / (K) - ReadMaxVal;

                // The results go into the bound K and Q boxes before the write.
                textV_IN_1_redundant_K.Text = (K).ToString("0.000");
                textV_IN_1_redundant_Q.Text = Q.ToString("0.000");
            }
            else
            {
                // Typed mode: either box failing to parse aborts before service mode is entered.
                try
                {
                    K = Convert.ToSingle(textV_IN_1_redundant_K.Text);
                    Q = Convert.ToSingle(textV_IN_1_redundant_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }


            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

            // Progress spans both lists, one step per entry visited.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();


            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            bool Blocked = false;
            // Writes only 7720 owned by a node other than the inverter DSP; a blocking error sets
            // Blocked and skips the offset loop.
            for (ushort i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7720 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        Blocked = true;
                        break;
                    }
                }

                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // Offset 7721, with the same owner rule; a blocking error only ends this loop.
            if (!Blocked)
            for (ushort i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == (ushort)7721 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                        break;
                }

                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // Service mode off, then the page reloads and monitoring restarts.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same steps as the input-1 handler, applied to the input-2 gain (7722) and offset (7723)
        /// on the non-inverter node and using the textV_IN_2_redundant boxes.
        /// </summary>
        private void butV_IN_2_redundant_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (this.RefreshCalibrationMeasures_Thread != null)
                    while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch
            { }
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_IN_2_redundant_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_IN_2_redundant_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_IN_2_redundant_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_IN_2_redundant_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float K;
            float Q;

            // Example: read 50 and 250, measured 51 and 252 gives K = 201 / 200 = 1.005 and Q =
            // 252 / 1.005 - 250, about 0.746.
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                if (ReadMaxVal!=ReadMinVal)  
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
            
                Q = 0;
                if (K != 0)
                    Q = (MeasMaxVal) / (K) - ReadMaxVal;

                textV_IN_2_redundant_K.Text = (K).ToString("0.000");
                textV_IN_2_redundant_Q.Text = Q.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_IN_2_redundant_K.Text);
                    Q = Convert.ToSingle(textV_IN_2_redundant_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }


            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();


            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            bool Blocked = false;
            for (ushort i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Only the non-inverter 7722 entry is written; a blocking error sets Blocked.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7722 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        Blocked = true;
                        break;
                    }
                }

                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            if (!Blocked)
            for (ushort i = 0; i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
            {
                // Only the non-inverter 7723 entry is written, and only if the gain write was not
                // blocked.
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == (ushort)7723 && PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                        break;
                }

                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // Service mode off once both loops have finished or broken.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }


        /// <summary>
        /// Writes the backup-voltage gain (7700) from a single point. Only the gain list is walked,
        /// so no offset is written here. The index match has no owner test, so every 7700 entry in
        /// the gain list is written.
        /// </summary>
        private void butV_BACKUP_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (this.RefreshCalibrationMeasures_Thread != null)
                    while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch
            { }
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_BACKUP_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_BACKUP_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_BACKUP_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_BACKUP_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                // One-point gain: K = MeasMin / ReadMin. For example, measured 230.5 over read 230
                // gives about 1.002. A zero reading leaves K at 1, and Q is not computed in this
                // mode.
                if (ReadMinVal!=0)  
                    K = MeasMinVal / ReadMinVal ;
            
                // Only the K box is updated; the Q box keeps whatever it showed.
                textV_BACKUP_K.Text = (K).ToString("0.000");
            }
            else
            {
                // Typed mode parses both boxes, so a non-numeric Q also aborts, even though only
                // the gain list is used below.
                try
                {
                    K = Convert.ToSingle(textV_BACKUP_K.Text);
                    Q = Convert.ToSingle(textV_BACKUP_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }


            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

            // The progress maximum is the gain count only, matching the single loop.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            for (ushort i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // No owner test: any node's 7700 entry in the gain list is written.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7700)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                        break;
                }

                AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Writes the redundant output-voltage gain (7680) to the entry not owned by the inverter
        /// DSP. It works from one point like the backup handler and does not walk the offset list.
        /// </summary>
        private void butV_OUT_redundant_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (this.RefreshCalibrationMeasures_Thread != null)
                    while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch
            { }
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_OUT_redundant_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_OUT_redundant_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_OUT_redundant_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_OUT_redundant_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                // K = MeasMin / ReadMin, and a zero reading keeps 1. For example, 241.2 / 240
                // gives 1.005.
                if (ReadMinVal!=0)  
                    K = MeasMinVal /ReadMinVal;
            
                textV_OUT_redundant_K.Text = (K).ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_OUT_redundant_K.Text);
                    Q = Convert.ToSingle(textV_OUT_redundant_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }


            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            for (ushort i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // The owner test keeps the inverter's own 7680 entry, bound to the main box, from
                // being written here.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7680 && PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID != (Aurora_GlobalSettings.Node_ID)Aurora_GlobalSettings.Node_ID.POW_Inverter)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                        break;
                }

                AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();

            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Writes the V_FF gain (7694) from one point. Like the backup handler, it has no owner
        /// test and writes no offset.
        /// </summary>
        private void butV_FF_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (this.RefreshCalibrationMeasures_Thread != null)
                    while (this.RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch
            { }
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_FF_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_FF_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_FF_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_FF_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                // Example: measured 12.12 over read 12 gives K = 1.01, shown as 1.010.
                if (ReadMinVal!=0)  
                    K = MeasMinVal / ReadMinVal;
            
                textV_FF_K.Text = (K).ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_FF_K.Text);
                    Q = Convert.ToSingle(textV_FF_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }


            Parameters_GUI.EVENT_Struct EVENT = new Parameters_GUI.EVENT_Struct();

            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], true);

            for (ushort i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == (ushort)7694)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(EVENT, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                        break;
                }

                AuroraLog.WaitForm.SetProgressBar(RenviLin.Aurora.AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();

            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (String)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Switches the page between computed and typed factors. When checked, the Get buttons, the
        /// read and measured boxes and their labels are hidden, the K and Q boxes become editable
        /// on white, and butSetAll appears. When unchecked, the reverse applies, with K and Q
        /// read-only on light yellow because the SET handlers fill them.
        /// </summary>
        private void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            // True when the box is unchecked. The same value drives both the visibility of the
            // measuring controls and the read-only state of the factor boxes.
            bool ReadOnly; 
            Color EditableBack;

            if (checkUseExplicitFactors.Checked)
            {
                ReadOnly = false; EditableBack = System.Drawing.Color.White;
                butSetAll.Visible = true;              
            }
            else
            {
                ReadOnly = true; EditableBack = System.Drawing.Color.LightYellow;
                butSetAll.Visible = false;              
            }


            // The radio buttons and Get buttons serve the computed mode, so they follow ReadOnly.
            radioCalibrationMAX.Visible = ReadOnly;
            radioCalibrationMIN.Visible = ReadOnly;
            butGet_I_IN_1.Visible = ReadOnly;
            butGet_I_IN_2.Visible = ReadOnly;
            butGet_V_IN_1.Visible = ReadOnly;
            butGet_V_IN_1_redundant.Visible = ReadOnly;
            butGet_V_IN_2.Visible = ReadOnly;
            butGet_V_IN_2_redundant.Visible = ReadOnly;
            butGet_V_OUT.Visible = ReadOnly;
            butGet_V_OUT_redundant.Visible = ReadOnly;
            butGet_I_OUT.Visible = ReadOnly;
            butGet_V_BULK.Visible = ReadOnly;
            butGet_V_BULK_redundant.Visible = ReadOnly;
            butGet_V_BACKUP.Visible = ReadOnly;
            butGet_V_FF.Visible = ReadOnly;
            butGet_VPH1N.Visible = ReadOnly;
            butGet_VPH2N.Visible = ReadOnly;
           
            labelReadMin_DC.Visible = ReadOnly;
            labelReadMin_AC.Visible = ReadOnly;
            labelReadMax_DC.Visible = ReadOnly;
            labelReadMax_AC.Visible = ReadOnly;
            labelMeasMin_DC.Visible = ReadOnly;
            labelMeasMin_AC.Visible = ReadOnly;
            labelMeasMax_DC.Visible = ReadOnly;
            labelMeasMax_AC.Visible = ReadOnly;

            // Min boxes are toggled for every measure, since both the one-point and the two-point
            // handlers read them.
            textI_IN_1_ReadMinVal.Visible = ReadOnly;
            textI_IN_2_ReadMinVal.Visible = ReadOnly;
            textV_IN_1_ReadMinVal.Visible = ReadOnly;
            textV_IN_1_redundant_ReadMinVal.Visible = ReadOnly;
            textV_IN_2_ReadMinVal.Visible = ReadOnly;
            textV_IN_2_redundant_ReadMinVal.Visible = ReadOnly;
            textV_OUT_ReadMinVal.Visible = ReadOnly;
            textV_OUT_redundant_ReadMinVal.Visible = ReadOnly;
            textI_OUT_ReadMinVal.Visible = ReadOnly;
            textV_BULK_ReadMinVal.Visible = ReadOnly;
            textV_BULK_redundant_ReadMinVal.Visible = ReadOnly;
            textV_BACKUP_ReadMinVal.Visible = ReadOnly;
            textV_FF_ReadMinVal.Visible = ReadOnly;
            textV_PH1N_ReadMinVal.Visible = ReadOnly;
            textV_PH2N_ReadMinVal.Visible = ReadOnly;
         
            // Max boxes are toggled only for the input and bulk measures; among these, the
            // redundant voltage handlers read both min and max values.
            textI_IN_1_ReadMaxVal.Visible = ReadOnly;
            textI_IN_2_ReadMaxVal.Visible = ReadOnly;
            textV_IN_1_ReadMaxVal.Visible = ReadOnly;
            textV_IN_1_redundant_ReadMaxVal.Visible = ReadOnly;
            textV_IN_2_ReadMaxVal.Visible = ReadOnly;
            textV_IN_2_redundant_ReadMaxVal.Visible = ReadOnly;
            textV_BULK_ReadMaxVal.Visible = ReadOnly;
            textV_BULK_redundant_ReadMaxVal.Visible = ReadOnly;
            

            textI_IN_1_MeasMinVal.Visible = ReadOnly;
            textI_IN_2_MeasMinVal.Visible = ReadOnly;
            textV_IN_1_MeasMinVal.Visible = ReadOnly;
            textV_IN_1_redundant_MeasMinVal.Visible = ReadOnly;
            textV_IN_2_MeasMinVal.Visible = ReadOnly;
            textV_IN_2_redundant_MeasMinVal.Visible = ReadOnly;
            textV_OUT_MeasMinVal.Visible = ReadOnly;
            textV_OUT_redundant_MeasMinVal.Visible = ReadOnly;
            textI_OUT_MeasMinVal.Visible = ReadOnly;
            textV_BULK_MeasMinVal.Visible = ReadOnly;
            textV_BULK_redundant_MeasMinVal.Visible = ReadOnly;
            textV_BACKUP_MeasMinVal.Visible = ReadOnly;
            textV_FF_MeasMinVal.Visible = ReadOnly;
            textV_PH1N_MeasMinVal.Visible = ReadOnly;
            textV_PH2N_MeasMinVal.Visible = ReadOnly;

            textI_IN_1_MeasMaxVal.Visible = ReadOnly;
            textI_IN_2_MeasMaxVal.Visible = ReadOnly;
            textV_IN_1_MeasMaxVal.Visible = ReadOnly;
            textV_IN_1_redundant_MeasMaxVal.Visible = ReadOnly;
            textV_IN_2_MeasMaxVal.Visible = ReadOnly;
            textV_IN_2_redundant_MeasMaxVal.Visible = ReadOnly;
            textV_BULK_MeasMaxVal.Visible = ReadOnly;
            textV_BULK_redundant_MeasMaxVal.Visible = ReadOnly;
            

            // Every K and Q box follows the same rule, including the main and phase-to-neutral
            // boxes.
            textI_IN_1_K.ReadOnly = ReadOnly; textI_IN_1_K.BackColor = EditableBack;
            textI_IN_2_K.ReadOnly = ReadOnly; textI_IN_2_K.BackColor = EditableBack;
            textV_IN_1_K.ReadOnly = ReadOnly; textV_IN_1_K.BackColor = EditableBack;
            textV_IN_1_redundant_K.ReadOnly = ReadOnly; textV_IN_1_redundant_K.BackColor = EditableBack;
            textV_IN_2_K.ReadOnly = ReadOnly; textV_IN_2_K.BackColor = EditableBack;
            textV_IN_2_redundant_K.ReadOnly = ReadOnly; textV_IN_2_redundant_K.BackColor = EditableBack;
            textV_OUT_K.ReadOnly = ReadOnly; textV_OUT_K.BackColor = EditableBack;
            textV_OUT_redundant_K.ReadOnly = ReadOnly; textV_OUT_redundant_K.BackColor = EditableBack;
            textI_OUT_K.ReadOnly = ReadOnly; textI_OUT_K.BackColor = EditableBack;
            textV_BULK_K.ReadOnly = ReadOnly; textV_BULK_K.BackColor = EditableBack;
            textV_BULK_redundant_K.ReadOnly = ReadOnly; textV_BULK_redundant_K.BackColor = EditableBack;
            textV_BACKUP_K.ReadOnly = ReadOnly; textV_BACKUP_K.BackColor = EditableBack;
            textV_FF_K.ReadOnly = ReadOnly; textV_FF_K.BackColor = EditableBack;
            textV_PH1N_K.ReadOnly = ReadOnly; textV_PH1N_K.BackColor = EditableBack;
            textV_PH2N_K.ReadOnly = ReadOnly; textV_PH2N_K.BackColor = EditableBack;

            textI_IN_1_Q.ReadOnly = ReadOnly; textI_IN_1_Q.BackColor = EditableBack;
            textI_IN_2_Q.ReadOnly = ReadOnly; textI_IN_2_Q.BackColor = EditableBack;
            textV_IN_1_Q.ReadOnly = ReadOnly; textV_IN_1_Q.BackColor = EditableBack;
            textV_IN_1_redundant_Q.ReadOnly = ReadOnly; textV_IN_1_redundant_Q.BackColor = EditableBack;
            textV_IN_2_Q.ReadOnly = ReadOnly; textV_IN_2_Q.BackColor = EditableBack;
            textV_IN_2_redundant_Q.ReadOnly = ReadOnly; textV_IN_2_redundant_Q.BackColor = EditableBack;
            textV_OUT_Q.ReadOnly = ReadOnly; textV_OUT_Q.BackColor = EditableBack;
            textV_OUT_redundant_Q.ReadOnly = ReadOnly; textV_OUT_redundant_Q.BackColor = EditableBack;
            textI_OUT_Q.ReadOnly = ReadOnly; textI_OUT_Q.BackColor = EditableBack;
            textV_BULK_Q.ReadOnly = ReadOnly; textV_BULK_Q.BackColor = EditableBack;
            textV_BULK_redundant_Q.ReadOnly = ReadOnly; textV_BULK_redundant_Q.BackColor = EditableBack;
            textV_BACKUP_Q.ReadOnly = ReadOnly; textV_BACKUP_Q.BackColor = EditableBack;
            textV_FF_Q.ReadOnly = ReadOnly; textV_FF_Q.BackColor = EditableBack;
            textV_PH1N_Q.ReadOnly = ReadOnly; textV_PH1N_Q.BackColor = EditableBack;
            textV_PH2N_Q.ReadOnly = ReadOnly; textV_PH2N_Q.BackColor = EditableBack;

        }

  }
}
