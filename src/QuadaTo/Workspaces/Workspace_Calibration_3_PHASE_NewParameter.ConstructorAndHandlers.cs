/*
 * Builds and drives a calibration workspace for a unit whose inputs are spread over one or more
 * boosters and whose output has R, S and T phases. The constructor sizes the channel and booster
 * selectors from the unit row. It then binds matching entries of the parent's parameter list to
 * text boxes in three lists: gains, offsets and MPPT settings. On the measures page a timer starts
 * a thread that fills the Actual boxes. The Get, SET, Set All and Reset buttons feed, compute,
 * write and read back the factors, and each write first stops that monitoring and restarts it
 * afterwards. The manual Vin page writes the MPPT register and set points, and the factors can be
 * saved to or loaded from XML.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using AuroraPOWERCOM = RenviLin.Aurora.AuroraPOWERCOM;
using System;
using System.Data;

namespace QuadaTo.Workspaces
{
    // 5.0.7
    public partial class Workspace_Calibration_3_PHASE_NewParameter : UserControl
    {

        /// <summary>
        /// One-slot array that holds the selected unit's row. It is filled just before the three
        /// Parameters_GUI lists are built and is handed to each of them as their unit rows.
        /// </summary>
        DataRow[] UnitRows = new DataRow[1];
        /// <summary>
        /// Maps each AC-side combo text ("Booster 1", "Booster 2" and so on) to its zero-based
        /// group byte. It is the only link from the combo selection to the group byte used when
        /// booster parameters are bound, when booster boxes are chosen and when booster measures
        /// are requested.
        /// </summary>
        Dictionary<string, byte> BoosterListDict = new Dictionary<string, byte>();
        /// <summary>
        /// Starts true so the first timer tick may start a refresh. RefreshCalibrationMeasures sets
        /// it false on entry and true again on each path that returns. The tick starts no new
        /// thread while it is false.
        /// </summary>
        bool IsCalRefreshDone = true;

        /*============================================================

           CONSTRUCTOR

        ============================================================*/
        public Workspace_Calibration_3_PHASE_NewParameter(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {

            // Must run first: every later step reads or sets designer-created controls, and these
            // do not exist before this call.
            InitializeComponent();
            Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = new RenviLin.Aurora.AuroraData.UnitSelection { UnitType = SelectedUnit.UnitType, UnitRow = SelectedUnit.UnitRow };   // its own copy: the tree sets the shared one to the next node while the measures thread still polls
            ParentWorkspace = MyParent;
            MonitoringBar = MyMonitoringBar;
            // The shared monitoring bar restarts from zero for this workspace.
            MonitoringBar.Perc = 0;

            // Default diode drop, written in the three-decimal form that
            // textDiodeVoltageDrop_Leave keeps.
            textDiodeVoltageDrop.Text = "0.700";

            //==========
            // INITIALIZATION OF GUI_PARAM_LIST
            //==========
            #region ------- INITIALIZATION -------

            //====================
            // CUTOMIZATION
            //====================
            #region ------- CUSTOMIZATION FOR VERSIONS 2.6.9 OR UPPER THEN IT -------

            //  Define Input Channel Number
            InputChannelNumber = Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]);

            //==========
            // GET PACKAGE SOFTWARE VERSION
            //==========
            if ((bool)(UnitSelection.UnitRow["POWERCOM_Commands_Supported"]))
            {
                // Counts of POWERCOM nodes keyed by the Node_ID name. The POW_Booster count, when
                // present, is taken as the number of boosters.
                Dictionary<string, int> PowerCopmCountingDict = (Dictionary<string, int>)(UnitSelection.UnitRow["POWERCOM_Dict"]);

                if (PowerCopmCountingDict.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Booster.ToString()) == true)
                {
                    // Example: 2 boosters with 4 channels each give 8 flat channels, numbered 1..8
                    // in the combos.
                    BoosterNumber = PowerCopmCountingDict[AuroraPOWERCOM.Node_ID.POW_Booster.ToString()];
                    InputChannelTotalNumber = BoosterNumber * InputChannelNumber;
                }
                else
                {
                    // Without a booster entry the flat channel count is one unit's channels, and
                    // BoosterNumber is not set here.
                    InputChannelTotalNumber = InputChannelNumber;
                }


                // Per-device table of the unit. It is read only for the firmware sub-versions of
                // the nodes that are present.
                AuroraPOWERCOM.ID_TABLE_List ID_TABLE_Device_List = (AuroraPOWERCOM.ID_TABLE_List)(UnitSelection.UnitRow["POWERCOM_Devices"]);

                // The shown firmware string is assembled by concatenation. Its order follows the
                // dictionary's enumeration and, within a node type, the order of the device table.
                string UnitFirmwareTemp = "";

                int index = 1;
                // For each counted node type, every present device with that Node_ID name adds its
                // FW_Version_Sub. A type whose count is zero or negative adds nothing.
                foreach (KeyValuePair<string, int> PowerCopmDevice in PowerCopmCountingDict)
                {
                    index = 1;

                    for (int i = 0; i < ID_TABLE_Device_List._List.Count; i++)
                    {
                        if (ID_TABLE_Device_List._List[i].IsNodePresent == true)
                        {
                            if (ID_TABLE_Device_List._List[i]._Node_ID.ToString() == PowerCopmDevice.Key)
                            {
                                if (PowerCopmDevice.Value == 1)
                                {
                                    UnitFirmwareTemp += ID_TABLE_Device_List._List[i].FW_Version_Sub;
                                }
                                else if (PowerCopmDevice.Value > 1)
                                {
                                    UnitFirmwareTemp += ID_TABLE_Device_List._List[i].FW_Version_Sub;
                                    index++;
                                }
                            }
                        }
                    }
                }
                // The unit row's subFW_C is always appended last, after all device parts.
                UnitFirmwareTemp += (string)(UnitSelection.UnitRow["subFW_C"]);

                // Only access level 2 sees the firmware string, prefixed "TAR:". Every other level
                // has the label hidden.
                if ((int)AccessLevel.UnitWorkspace_AccessLevel == 2)
                {
                    labelSubFW.Text = "TAR:" + UnitFirmwareTemp;
                }
                else
                {
                    labelSubFW.Visible = false;
                }

            }
            else
            {
                // Units without POWERCOM commands have no boosters to multiply by, and their
                // string is built from subFW_A, subFW_B and subFW_C of the row.
                InputChannelTotalNumber = InputChannelNumber;

                if ((int)AccessLevel.UnitWorkspace_AccessLevel == 2)
                {
                    labelSubFW.Text = "TAR:" + UnitSelection.UnitRow["subFW_A"] + UnitSelection.UnitRow["subFW_B"] + UnitSelection.UnitRow["subFW_C"];
                }
                else
                {
                    labelSubFW.Visible = false;
                }

            }


            // The screen has box sets for twelve channels only (CH1..CH12 and switch cases 0..11).
            // For example, 3 boosters × 6 channels = 18 is cut to 12, so channels 13..18 get no
            // combo entry and no binding.
            if (InputChannelTotalNumber > 12)
            {
                InputChannelTotalNumber = 12;
            }

            //==========
            // DEFINE INPUT CHANNEL NUMBER
            //==========
            comboBoxCalibrationDCSideInputChannel.Items.Clear();
            // One combo entry per flat channel, 1-based in the text, so the combo index equals the
            // flat channel index used by SplitInputChannel.
            for (int index_3 = 0; index_3 < InputChannelTotalNumber; index_3++)
            {
                comboBoxCalibrationDCSideInputChannel.Items.Add("Channel " + (index_3 + 1).ToString());
            }
            comboBoxCalibrationDCSideInputChannel.SelectedIndex = 0;
            // Cached because SET handlers and the measures thread use this index instead of
            // reading the combo.
            InputChannelSelectedIndex = comboBoxCalibrationDCSideInputChannel.SelectedIndex;


            //==========
            // DC SIDE DISPLAY TEXTBOXES DEFINITION
            //==========
            DisplayDCSideCalibrationTextBoxes(comboBoxCalibrationDCSideInputChannel.SelectedIndex);

            // Labels show the 1-based channel number, here always 1 at start.
            labelI_IN.Text = "I-IN ch. " + (comboBoxCalibrationDCSideInputChannel.SelectedIndex + 1).ToString() + " [A]";
            labelV_IN.Text = "V-IN ch. " + (comboBoxCalibrationDCSideInputChannel.SelectedIndex + 1).ToString() + " [V]";


            //==========
            // AC SIDE DISPLAY TEXTBOXES DEFINITION
            //==========
            comboBoxCalibrationACSideBoosterIndex.Items.Clear();
            // Fills the booster combo and its lookup dictionary together, so that each combo text
            // has a group byte: "Booster 1" maps to 0, "Booster 2" to 1.
            for (int i = 0; i < BoosterNumber; i++)
            {
                comboBoxCalibrationACSideBoosterIndex.Items.Add("Booster " + (i + 1).ToString());
                BoosterListDict.Add("Booster " + (i + 1).ToString(), (byte)i);
            }
            comboBoxCalibrationACSideBoosterIndex.SelectedIndex = 0;

            // Shows the first booster's factor boxes, found through the dictionary by the selected
            // text.
            DisplayACSideBoosterCalibrationTextBoxes(BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text]);

            // The labels show the booster number as group byte + 1.
            labelV_OUT_R_Booster.Text = "V-OUT-R Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";
            labelV_OUT_S_Booster.Text = "V-OUT-S Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";
            labelV_OUT_T_Booster.Text = "V-OUT-T Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";
            labelV_BULK.Text = "Vb Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";

            //==========
            // VIN PARAMETER ENABLING
            //==========
            checkManualVinEnableCh1.Visible = false;
            // All eight checkboxes start hidden with their plain slot text. The loop below shows
            // those slots that are used and appends to them the channel numbers they also stand
            // for on other boosters.
            checkManualVinEnableCh1.Text = "Channel 1";
            checkManualVinEnableCh2.Visible = false;
            checkManualVinEnableCh2.Text = "Channel 2";
            checkManualVinEnableCh3.Visible = false;
            checkManualVinEnableCh3.Text = "Channel 3";
            checkManualVinEnableCh4.Visible = false;
            checkManualVinEnableCh4.Text = "Channel 4";
            checkManualVinEnableCh5.Visible = false;
            checkManualVinEnableCh5.Text = "Channel 5";
            checkManualVinEnableCh6.Visible = false;
            checkManualVinEnableCh6.Text = "Channel 6";
            checkManualVinEnableCh7.Visible = false;
            checkManualVinEnableCh7.Text = "Channel 7";
            checkManualVinEnableCh8.Visible = false;
            checkManualVinEnableCh8.Text = "Channel 8";


            // The manual Vin combo lists the same flat channels as the DC-side combo.
            comboBoxManualVinEnableInputChannel.Items.Clear();

            // One checkbox stands for one slot on every booster, matching one register bit per
            // slot. Example with 4 channels per booster and 8 channels in all: channel 6 is group
            // 1, slot 1, so "Channel 2" becomes visible and its text grows to "Channel 2, 6".
            // Slots 4..7 stay hidden.
            for (int index_4 = 0; index_4 < InputChannelTotalNumber; index_4++)
            {

                int BoosterIndex = 0;
                int InputChannelIndex = 0;
                comboBoxManualVinEnableInputChannel.Items.Add("Channel " + (index_4 + 1));
                // Guards the division. With zero channels per booster everything falls to group 0,
                // slot 0.
                if (InputChannelNumber != 0)
                {
                    BoosterIndex = index_4 / InputChannelNumber;
                    InputChannelIndex = index_4 % (InputChannelNumber);
                }

                // Slots above 7 match no case, so they get no checkbox.
                switch (InputChannelIndex)
                {
                    case 0:
                        checkManualVinEnableCh1.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh1.Text += ", " + (index_4 + 1);
                        break;
                    case 1:
                        checkManualVinEnableCh2.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh2.Text += ", " + (index_4 + 1);
                        break;
                    case 2:
                        checkManualVinEnableCh3.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh3.Text += ", " + (index_4 + 1);
                        break;
                    case 3:
                        checkManualVinEnableCh4.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh4.Text += ", " + (index_4 + 1);
                        break;
                    case 4:
                        checkManualVinEnableCh5.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh5.Text += ", " + (index_4 + 1);
                        break;
                    case 5:
                        checkManualVinEnableCh6.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh6.Text += ", " + (index_4 + 1);
                        break;
                    case 6:
                        checkManualVinEnableCh7.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh7.Text += ", " + (index_4 + 1);
                        break;
                    case 7:
                        checkManualVinEnableCh8.Visible = true;
                        if (BoosterIndex != 0) checkManualVinEnableCh8.Text += ", " + (index_4 + 1);
                        break;
                    default:
                        break;
                }

            }
            // Channel 1 is selected first, and its reference boxes are the ones shown.
            comboBoxManualVinEnableInputChannel.SelectedIndex = 0;

            DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);

            labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1);

            // With more than one booster the Save box is forced on and locked.
            // butSendManualVinSettings_Click then always writes stored values, never run-time
            // ones.
            if (BoosterNumber > 1)
            {
                checkManualVin_Save.Checked = true;
                checkManualVin_Save.Enabled = false;
            }

            #endregion ------- CUSTOMIZATION FOR VERSIONS 2.6.9 OR UPPER THEN IT -------

            // Unit Rows
            UnitRows[0] = SelectedUnit.UnitRow;

            // Three lists over the same unit row. PARS_LIST_GUI takes the gains, PARS_LIST_GUI_Q
            // the offsets and PARS_LIST_GUI_MPPT the MPPT register and set points. The write and
            // reset code tells gains from offsets only by which of the first two lists an entry is
            // in.
            PARS_LIST_GUI = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_Q = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_MPPT = new Parameters_GUI(UnitRows);

            Parameters_GUI.EVENT_Struct MyEVENT = new Parameters_GUI.EVENT_Struct();

            //====================
            // DEFINITION OF PARAMETERS
            //====================
            // Definition of MPPT Voltage parameter references
            for (int i = 0; i < MyParent._Workspace_Parameters.PARS_LIST.Count; i++)
            {

                // The MPPT configuration register is matched by booster owner and index 2048, with
                // no group test. Every booster's copy found in the parent's list gets its own
                // entry, and all of them share the same three register boxes.
                if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) && (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 2048))
                {
                    // The entry's first two IO objects are the editable box, followed by the CONF
                    // and RUN boxes. The same pattern is repeated for every binding below.
                    PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg_CONF, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg_RUN, "Text"), null, null));
                }


                // This loop variable runs over flat channel indexes and is split into group
                // (booster) and slot, exactly as SplitInputChannel does.
                for (int BoosterIndex = 0; BoosterIndex < InputChannelTotalNumber; BoosterIndex++)
                {

                    int group = 0;
                    int index = 0;

                    if (InputChannelNumber != 0)
                    {
                        group = BoosterIndex / InputChannelNumber;
                        index = BoosterIndex % (InputChannelNumber);
                    }

                    // A set point matches when it is owned by a booster, its group byte is that
                    // channel's booster and its index is the one the shared lookup gives for the
                    // slot.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == (byte)group) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == AuroraUnitList.SelectInputChannelList_MPPTSetPointParIndex(index.ToString())))
                    {

                        Parameters_GUI.Parameter_GUI MpptSetPointPar = null;
                        // group × channels + slot rebuilds the flat index, so case n binds the
                        // CH(n+1) boxes. Example: group 1, slot 1 with 4 channels gives case 5,
                        // which binds textVinRef_CH6. The cap at 12 keeps the value within the
                        // twelve cases.
                        switch ((group * InputChannelNumber) + index)
                        {
                            case 0:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH1, "Text"), null, null);
                                break;
                            case 1:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH2, "Text"), null, null);
                                break;
                            case 2:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH3, "Text"), null, null);
                                break;
                            case 3:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH4, "Text"), null, null);
                                break;
                            case 4:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH5, "Text"), null, null);
                                break;
                            case 5:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH6, "Text"), null, null);
                                break;
                            case 6:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH7, "Text"), null, null);
                                break;
                            case 7:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH8, "Text"), null, null);
                                break;
                            case 8:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH9, "Text"), null, null);
                                break;
                            case 9:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH10, "Text"), null, null);
                                break;
                            case 10:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH11, "Text"), null, null);
                                break;
                            case 11:
                                MpptSetPointPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH12, "Text"), null, null);
                                break;
                            default:
                                break;
                        }
                        // One entry for each matching set point, appended in parameter-list order.
                        PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(MpptSetPointPar);

                    }
                }
            }

            // Second pass over the parent's parameter list, for the per-channel input current and
            // voltage factors and for the fixed-index output and bulk factors.
            for (int i = 0; i < MyParent._Workspace_Parameters.PARS_LIST.Count; i++)
            {

                // For each flat channel, up to four parameters are bound: current gain, current
                // offset, voltage gain and voltage offset. Each is matched by booster owner, group
                // byte and the index the shared lookup gives for the slot.
                for (int index = 0; index < InputChannelTotalNumber; index++)
                {

                    int group = 0;
                    int index_5 = 0;

                    if (InputChannelNumber != 0)
                    {
                        group = index / InputChannelNumber;
                        index_5 = index % (InputChannelNumber);
                    }

                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == (byte)group) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == AuroraUnitList.SelectInputChannelList_ImmptCalGainIndex(index_5.ToString())))
                    {

                        Parameters_GUI.Parameter_GUI InputCurrentGainPar = null;

                        switch ((group * InputChannelNumber) + index_5)
                        {
                            case 0:
                                // The factor entries use textBox2 and textBox3 in the CONF and RUN
                                // positions, which the MPPT entries fill with their own boxes
                                // instead.
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                // A factor box is enabled here only once a unit parameter has been
                                // bound to it.
                                textI_IN_K_CH1.Enabled = true;
                                break;
                            case 1:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH2.Enabled = true;
                                break;
                            case 2:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH3.Enabled = true;
                                break;
                            case 3:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH4.Enabled = true;
                                break;
                            case 4:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH5.Enabled = true;
                                break;
                            case 5:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH6.Enabled = true;
                                break;
                            case 6:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH7.Enabled = true;
                                break;
                            case 7:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH8.Enabled = true;
                                break;
                            case 8:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH9.Enabled = true;
                                break;
                            case 9:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH10.Enabled = true;
                                break;
                            case 10:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH11.Enabled = true;
                                break;
                            case 11:
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_K_CH12.Enabled = true;
                                break;
                            default:
                                break;
                        }
                        // Gains go to PARS_LIST_GUI; the matching offset is appended to
                        // PARS_LIST_GUI_Q below.
                        PARS_LIST_GUI.Parameter_GUI_List.Add(InputCurrentGainPar);
                    }


                    // Current offset: the same owner and group test, with the offset index of the
                    // slot.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == (byte)group) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == AuroraUnitList.SelectInputChannelList_ImmptCalOffsetIndex(index_5.ToString())))
                    {

                        Parameters_GUI.Parameter_GUI InputCurrentOffsetPar = null;

                        switch ((group * InputChannelNumber) + index_5)
                        {
                            case 0:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH1.Enabled = true;
                                break;
                            case 1:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH2.Enabled = true;
                                break;
                            case 2:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH3.Enabled = true;
                                break;
                            case 3:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH4.Enabled = true;
                                break;
                            case 4:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH5.Enabled = true;
                                break;
                            case 5:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH6.Enabled = true;
                                break;
                            case 6:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH7.Enabled = true;
                                break;
                            case 7:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH8.Enabled = true;
                                break;
                            case 8:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH9.Enabled = true;
                                break;
                            case 9:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH10.Enabled = true;
                                break;
                            case 10:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH11.Enabled = true;
                                break;
                            case 11:
                                InputCurrentOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_Q_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textI_IN_Q_CH12.Enabled = true;
                                break;
                            default:
                                break;
                        }
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(InputCurrentOffsetPar);
                    }

                    // Voltage gain of the channel, added to the gains list.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == (byte)group) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == AuroraUnitList.SelectInputChannelList_VstringCalGainIndex(index_5.ToString())))
                    {

                        Parameters_GUI.Parameter_GUI InputVoltageGainPar = null;

                        switch ((group * InputChannelNumber) + index_5)
                        {
                            case 0:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH1.Enabled = true;
                                break;
                            case 1:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH2.Enabled = true;
                                break;
                            case 2:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH3.Enabled = true;
                                break;
                            case 3:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH4.Enabled = true;
                                break;
                            case 4:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH5.Enabled = true;
                                break;
                            case 5:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH6.Enabled = true;
                                break;
                            case 6:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH7.Enabled = true;
                                break;
                            case 7:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH8.Enabled = true;
                                break;
                            case 8:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH9.Enabled = true;
                                break;
                            case 9:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH10.Enabled = true;
                                break;
                            case 10:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH11.Enabled = true;
                                break;
                            case 11:
                                InputVoltageGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_K_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_K_CH12.Enabled = true;
                                break;
                            default:
                                break;
                        }
                        PARS_LIST_GUI.Parameter_GUI_List.Add(InputVoltageGainPar);
                    }

                    // Voltage offset of the channel, added to the offsets list.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == (byte)group) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == AuroraUnitList.SelectInputChannelList_VstringCalOffsetIndex(index_5.ToString())))
                    {

                        Parameters_GUI.Parameter_GUI InputVoltageOffsetPar = null;

                        switch ((group * InputChannelNumber) + index_5)
                        {
                            case 0:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH1.Enabled = true;
                                break;
                            case 1:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH2.Enabled = true;
                                break;
                            case 2:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH3.Enabled = true;
                                break;
                            case 3:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH4.Enabled = true;
                                break;
                            case 4:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH5.Enabled = true;
                                break;
                            case 5:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH6.Enabled = true;
                                break;
                            case 6:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH7.Enabled = true;
                                break;
                            case 7:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH8.Enabled = true;
                                break;
                            case 8:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH9, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH9.Enabled = true;
                                break;
                            case 9:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH10, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH10.Enabled = true;
                                break;
                            case 10:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH11, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH11.Enabled = true;
                                break;
                            case 11:
                                InputVoltageOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_Q_CH12, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                textV_IN_Q_CH12.Enabled = true;
                                break;
                            default:
                                break;
                        }
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(InputVoltageOffsetPar);
                    }
                }

                // The output phase factors (7680..7685 for voltage, 7688..7693 for current) are
                // matched on index alone, whatever their owner or group. Their SET handlers pass
                // no owner and group -1, so they are written the same way.
                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7680)
                {
                    Parameters_GUI.Parameter_GUI OutputVoltageRGainPar = null;
                    OutputVoltageRGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI.Parameter_GUI_List.Add(OutputVoltageRGainPar);
                    textV_OUT_R_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7681)
                {
                    Parameters_GUI.Parameter_GUI OutputVoltageROffsetPar = null;
                    OutputVoltageROffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(OutputVoltageROffsetPar);
                    textV_OUT_R_Q.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7682)
                {
                    Parameters_GUI.Parameter_GUI OutputVoltageSGainPar = null;
                    OutputVoltageSGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI.Parameter_GUI_List.Add(OutputVoltageSGainPar);
                    textV_OUT_S_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7683)
                {
                    Parameters_GUI.Parameter_GUI OutputVoltageSOffsetPar = null;
                    OutputVoltageSOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(OutputVoltageSOffsetPar);
                    textV_OUT_S_Q.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7684)
                {
                    Parameters_GUI.Parameter_GUI OutputVoltageTGainPar = null;
                    OutputVoltageTGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI.Parameter_GUI_List.Add(OutputVoltageTGainPar);
                    textV_OUT_T_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7685)
                {
                    Parameters_GUI.Parameter_GUI OutputVoltageTOffsetPar = null;
                    OutputVoltageTOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(OutputVoltageTOffsetPar);
                    textV_OUT_T_Q.Enabled = true;
                }

                // The bulk gain 7712 and offset 7713 are bound here only for the inverter owner.
                // Booster-owned parameters with the same indexes are bound in the booster loop
                // below, so the owner is what separates the two.
                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7712)
                {
                    Parameters_GUI.Parameter_GUI BulkGainPar = null;

                    if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Inverter)
                    {
                        BulkGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K_INV, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K_INV, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                        PARS_LIST_GUI.Parameter_GUI_List.Add(BulkGainPar);
                        textV_BULK_K_INV.Enabled = true;
                    }
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7713)
                {
                    Parameters_GUI.Parameter_GUI BulkOffsetPar = null;

                    if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Inverter)
                    {
                        BulkOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q_INV, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q_INV, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BulkOffsetPar);
                        textV_BULK_Q_INV.Enabled = true;
                    }
                }

                // The positive and negative bulk factors 7862..7865 are also inverter-only.
                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7862)
                {
                    Parameters_GUI.Parameter_GUI BulkPositiveGainPar = null;

                    if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Inverter)
                    {
                        BulkPositiveGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_P_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_P_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                        PARS_LIST_GUI.Parameter_GUI_List.Add(BulkPositiveGainPar);
                        textV_BULK_P_K.Enabled = true;
                    }
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7863)
                {
                    Parameters_GUI.Parameter_GUI BulkPositiveOffsetPar = null;

                    if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Inverter)
                    {
                        BulkPositiveOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_P_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_P_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BulkPositiveOffsetPar);
                        textV_BULK_P_Q.Enabled = true;
                    }
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7864)
                {
                    Parameters_GUI.Parameter_GUI BulkNegativeGainPar = null;

                    if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Inverter)
                    {
                        BulkNegativeGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                        PARS_LIST_GUI.Parameter_GUI_List.Add(BulkNegativeGainPar);
                        textV_BULK_N_K.Enabled = true;
                    }
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7865)
                {
                    Parameters_GUI.Parameter_GUI BulkNegativeOffsetPar = null;

                    if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Inverter)
                    {
                        BulkNegativeOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BulkNegativeOffsetPar);
                        textV_BULK_N_Q.Enabled = true;
                    }
                }




                // Output current R, S and T: gains go to the gains list and offsets to the offsets
                // list, like the output voltages.
                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7688)
                {
                    Parameters_GUI.Parameter_GUI OutputCurrentRGainPar = null;
                    OutputCurrentRGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_R_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_R_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI.Parameter_GUI_List.Add(OutputCurrentRGainPar);
                    textI_OUT_R_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7689)
                {
                    Parameters_GUI.Parameter_GUI OutputCurrentROffsetPar = null;
                    OutputCurrentROffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_R_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_R_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(OutputCurrentROffsetPar);
                    textI_OUT_R_Q.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7690)
                {
                    Parameters_GUI.Parameter_GUI OutputCurrentSGainPar = null;
                    OutputCurrentSGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_S_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_S_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI.Parameter_GUI_List.Add(OutputCurrentSGainPar);
                    textI_OUT_S_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7691)
                {
                    Parameters_GUI.Parameter_GUI OutputCurrentSOffsetPar = null;
                    OutputCurrentSOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_S_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_S_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(OutputCurrentSOffsetPar);
                    textI_OUT_S_Q.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7692)
                {
                    Parameters_GUI.Parameter_GUI OutputCurrentTGainPar = null;
                    OutputCurrentTGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_T_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_T_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI.Parameter_GUI_List.Add(OutputCurrentTGainPar);
                    textI_OUT_T_K.Enabled = true;
                }

                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7693)
                {
                    Parameters_GUI.Parameter_GUI OutputCurrentTOffsetPar = null;
                    OutputCurrentTOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_T_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_T_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(OutputCurrentTOffsetPar);
                    textI_OUT_T_Q.Enabled = true;
                }






                // For each booster listed in the combo dictionary, its own booster-owned output
                // and bulk factors are bound to that booster's column of boxes.
                foreach (System.Collections.Generic.KeyValuePair<string, byte> AcBoosterCalibrationParameter in BoosterListDict)
                {
                    // The group byte must equal the booster's number, so booster 2's 7694 is never
                    // bound to booster 1's box.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                       (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == AcBoosterCalibrationParameter.Value))
                    {

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7694)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutRGainPar = null;
                            // Only boosters 0 and 1 have boxes (BST1, BST2). A parameter of any
                            // further booster hits default and is not bound.
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterVoutRGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterVoutRGainPar);
                                    textV_OUT_R_K_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterVoutRGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterVoutRGainPar);
                                    textV_OUT_R_K_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7695)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutROffsetPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterVoutROffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterVoutROffsetPar);
                                    textV_OUT_R_Q_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterVoutROffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_R_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterVoutROffsetPar);
                                    textV_OUT_R_Q_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7696)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutSGainPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterVoutSGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterVoutSGainPar);
                                    textV_OUT_S_K_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterVoutSGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterVoutSGainPar);
                                    textV_OUT_S_K_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7697)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutSOffsetPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterVoutSOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterVoutSOffsetPar);
                                    textV_OUT_S_Q_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterVoutSOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_S_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterVoutSOffsetPar);
                                    textV_OUT_S_Q_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7698)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutTGainPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterVoutTGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterVoutTGainPar);
                                    textV_OUT_T_K_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterVoutTGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterVoutTGainPar);
                                    textV_OUT_T_K_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7699)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutTOffsetPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterVoutTOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterVoutTOffsetPar);
                                    textV_OUT_T_Q_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterVoutTOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_T_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterVoutTOffsetPar);
                                    textV_OUT_T_Q_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        // The same indexes 7712 and 7713 as the inverter bulk factors, told apart
                        // here by the booster owner test above.
                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7712)
                        {
                            Parameters_GUI.Parameter_GUI BoosterBulkGainPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterBulkGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterBulkGainPar);
                                    textV_BULK_K_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterBulkGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI.Parameter_GUI_List.Add(BoosterBulkGainPar);
                                    textV_BULK_K_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7713)
                        {
                            Parameters_GUI.Parameter_GUI BoosterBulkOffsetPar = null;
                            switch (AcBoosterCalibrationParameter.Value)
                            {
                                case 0:
                                    BoosterBulkOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q_BST1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterBulkOffsetPar);
                                    textV_BULK_Q_BST1.Enabled = true;
                                    break;
                                case 1:
                                    BoosterBulkOffsetPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q_BST2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                    PARS_LIST_GUI_Q.Parameter_GUI_List.Add(BoosterBulkOffsetPar);
                                    textV_BULK_Q_BST2.Enabled = true;
                                    break;
                                default:
                                    break;
                            }
                        }

                    }
                }

            }


            #endregion ------- INITIALIZATION -------

        }


        /// <summary>
        /// Hands the shared helper the MIN radio, this quantity's Actual box and its Read MIN and
        /// MAX boxes, so the live value can be taken as a calibration point. Every Get handler
        /// below has this same shape.
        /// </summary>
        private void butGet_I_IN_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_IN_ActualVal, textI_IN_ReadMinVal, textI_IN_ReadMaxVal);
        }

        private void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            // Despite the name, this button feeds the R-phase output current boxes.
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_OUT_R_ActualVal, textI_OUT_R_ReadMinVal, textI_OUT_R_ReadMaxVal);
        }

        private void butGet_I_OUT_S_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_OUT_S_ActualVal, textI_OUT_S_ReadMinVal, textI_OUT_S_ReadMaxVal);
        }

        private void butGet_I_OUT_T_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_OUT_T_ActualVal, textI_OUT_T_ReadMinVal, textI_OUT_T_ReadMaxVal);
        }

        private void butGet_V_BULK_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_BULK_ActualVal, textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal);
        }

        private void butGet_V_BULK_Inverter_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_BULK_Inverter_ActualVal, textV_BULK_Inverter_ReadMinVal, textV_BULK_Inverter_ReadMaxVal);
        }

        private void butGet_V_BULK_N_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_BULK_N_ActualVal, textV_BULK_N_ReadMinVal, textV_BULK_N_ReadMaxVal);
        }

        private void butGet_V_BULK_P_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_BULK_P_ActualVal, textV_BULK_P_ReadMinVal, textV_BULK_P_ReadMaxVal);
        }

        private void butGet_V_IN_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_IN_ActualVal, textV_IN_ReadMinVal, textV_IN_ReadMaxVal);
        }

        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            // Despite the name, this button feeds the R-phase output voltage boxes.
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_R_ActualVal, textV_OUT_R_ReadMinVal, textV_OUT_R_ReadMaxVal);
        }

        private void butGet_V_OUT_R_Booster_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_R_Booster_ActualVal, textV_OUT_R_Booster_ReadMinVal, textV_OUT_R_Booster_ReadMaxVal);
        }

        private void butGet_V_OUT_S_Booster_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_S_Booster_ActualVal, textV_OUT_S_Booster_ReadMinVal, textV_OUT_S_Booster_ReadMaxVal);
        }

        private void butGet_V_OUT_S_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_S_ActualVal, textV_OUT_S_ReadMinVal, textV_OUT_S_ReadMaxVal);
        }

        private void butGet_V_OUT_T_Booster_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_T_Booster_ActualVal, textV_OUT_T_Booster_ReadMinVal, textV_OUT_T_Booster_ReadMaxVal);
        }

        private void butGet_V_OUT_T_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_T_ActualVal, textV_OUT_T_ReadMinVal, textV_OUT_T_ReadMaxVal);
        }

        /// <summary>
        /// Passes the radio state and, for each quantity, its Read and Meas boxes for MIN and then
        /// for MAX, so the helper can mark the side being filled.
        /// </summary>
        private void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            // The point the Get buttons fill is shown in red.
            Workspace_Calibration_1_PHASE_NewParameters.ShowCalibrationPoint(radioCalibrationMIN.Checked,
                textI_IN_ReadMinVal, textI_IN_MeasMinVal, textI_IN_ReadMaxVal, textI_IN_MeasMaxVal,
                textI_OUT_R_ReadMinVal, textI_OUT_R_MeasMinVal, textI_OUT_R_ReadMaxVal, textI_OUT_R_MeasMaxVal,
                textI_OUT_S_ReadMinVal, textI_OUT_S_MeasMinVal, textI_OUT_S_ReadMaxVal, textI_OUT_S_MeasMaxVal,
                textI_OUT_T_ReadMinVal, textI_OUT_T_MeasMinVal, textI_OUT_T_ReadMaxVal, textI_OUT_T_MeasMaxVal,
                textV_BULK_ReadMinVal, textV_BULK_MeasMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMaxVal,
                textV_BULK_Inverter_ReadMinVal, textV_BULK_Inverter_MeasMinVal, textV_BULK_Inverter_ReadMaxVal, textV_BULK_Inverter_MeasMaxVal,
                textV_BULK_N_ReadMinVal, textV_BULK_N_MeasMinVal, textV_BULK_N_ReadMaxVal, textV_BULK_N_MeasMaxVal,
                textV_BULK_P_ReadMinVal, textV_BULK_P_MeasMinVal, textV_BULK_P_ReadMaxVal, textV_BULK_P_MeasMaxVal,
                textV_IN_ReadMinVal, textV_IN_MeasMinVal, textV_IN_ReadMaxVal, textV_IN_MeasMaxVal,
                textV_OUT_R_ReadMinVal, textV_OUT_R_MeasMinVal, textV_OUT_R_ReadMaxVal, textV_OUT_R_MeasMaxVal,
                textV_OUT_R_Booster_ReadMinVal, textV_OUT_R_Booster_MeasMinVal, textV_OUT_R_Booster_ReadMaxVal, textV_OUT_R_Booster_MeasMaxVal,
                textV_OUT_S_ReadMinVal, textV_OUT_S_MeasMinVal, textV_OUT_S_ReadMaxVal, textV_OUT_S_MeasMaxVal,
                textV_OUT_S_Booster_ReadMinVal, textV_OUT_S_Booster_MeasMinVal, textV_OUT_S_Booster_ReadMaxVal, textV_OUT_S_Booster_MeasMaxVal,
                textV_OUT_T_ReadMinVal, textV_OUT_T_MeasMinVal, textV_OUT_T_ReadMaxVal, textV_OUT_T_MeasMaxVal,
                textV_OUT_T_Booster_ReadMinVal, textV_OUT_T_Booster_MeasMinVal, textV_OUT_T_Booster_ReadMaxVal, textV_OUT_T_Booster_MeasMaxVal);
        }

        private void textMeasVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter tidies the value as leaving the box does.
            if (e.KeyChar == '\r')
                textMeasVal_Leave(sender, e);
        }

        /// <summary>
        /// Shared by several Meas boxes, so the box comes from sender. A parse failure, such as
        /// letters or an empty text, leaves "0.000", and a valid number is shown with three
        /// decimals: 2.5 becomes 2.500.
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

        private void textDiodeVoltageDrop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter tidies the value as leaving the box does.
            if (e.KeyChar == '\r')
                textDiodeVoltageDrop_Leave(sender, e);
        }

        /// <summary>
        /// Keeps the diode drop within 0..10 in three-decimal form. For example, -1 becomes 0.000,
        /// 12 becomes 10.000, 0.65 becomes 0.650, and unparsable text becomes 0.000.
        /// </summary>
        private void textDiodeVoltageDrop_Leave(object sender, System.EventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(textDiodeVoltageDrop.Text);
                if (val < 0)
                    textDiodeVoltageDrop.Text = "0.000";
                else if (val > 10)
                    textDiodeVoltageDrop.Text = "10.000";
                else
                    textDiodeVoltageDrop.Text = val.ToString("0.000");
            }
            catch
            {
                textDiodeVoltageDrop.Text = "0.000";
            }
        }

        #region Calibration handlers

        // Boxes of the input channels (CH1..CH12) and of the boosters (BST1, BST2).
        private TextBox[] I_IN_K_Boxes { get { return new TextBox[] { textI_IN_K_CH1, textI_IN_K_CH2, textI_IN_K_CH3, textI_IN_K_CH4, textI_IN_K_CH5, textI_IN_K_CH6, textI_IN_K_CH7, textI_IN_K_CH8, textI_IN_K_CH9, textI_IN_K_CH10, textI_IN_K_CH11, textI_IN_K_CH12 }; } }
        /// <summary>
        /// Each array is built anew on every access. Position i is channel i+1, the same index as
        /// the DC-side and manual Vin combos, and the SET handlers and display methods index them
        /// that way.
        /// </summary>
        private TextBox[] I_IN_Q_Boxes { get { return new TextBox[] { textI_IN_Q_CH1, textI_IN_Q_CH2, textI_IN_Q_CH3, textI_IN_Q_CH4, textI_IN_Q_CH5, textI_IN_Q_CH6, textI_IN_Q_CH7, textI_IN_Q_CH8, textI_IN_Q_CH9, textI_IN_Q_CH10, textI_IN_Q_CH11, textI_IN_Q_CH12 }; } }
        private TextBox[] V_IN_K_Boxes { get { return new TextBox[] { textV_IN_K_CH1, textV_IN_K_CH2, textV_IN_K_CH3, textV_IN_K_CH4, textV_IN_K_CH5, textV_IN_K_CH6, textV_IN_K_CH7, textV_IN_K_CH8, textV_IN_K_CH9, textV_IN_K_CH10, textV_IN_K_CH11, textV_IN_K_CH12 }; } }
        private TextBox[] V_IN_Q_Boxes { get { return new TextBox[] { textV_IN_Q_CH1, textV_IN_Q_CH2, textV_IN_Q_CH3, textV_IN_Q_CH4, textV_IN_Q_CH5, textV_IN_Q_CH6, textV_IN_Q_CH7, textV_IN_Q_CH8, textV_IN_Q_CH9, textV_IN_Q_CH10, textV_IN_Q_CH11, textV_IN_Q_CH12 }; } }
        private TextBox[] VinRef_Boxes { get { return new TextBox[] { textVinRef_CH1, textVinRef_CH2, textVinRef_CH3, textVinRef_CH4, textVinRef_CH5, textVinRef_CH6, textVinRef_CH7, textVinRef_CH8, textVinRef_CH9, textVinRef_CH10, textVinRef_CH11, textVinRef_CH12 }; } }
        private TextBox[] VinRef_CONF_Boxes { get { return new TextBox[] { textVinRef_CONF_CH1, textVinRef_CONF_CH2, textVinRef_CONF_CH3, textVinRef_CONF_CH4, textVinRef_CONF_CH5, textVinRef_CONF_CH6, textVinRef_CONF_CH7, textVinRef_CONF_CH8, textVinRef_CONF_CH9, textVinRef_CONF_CH10, textVinRef_CONF_CH11, textVinRef_CONF_CH12 }; } }
        private TextBox[] VinRef_RUN_Boxes { get { return new TextBox[] { textVinRef_RUN_CH1, textVinRef_RUN_CH2, textVinRef_RUN_CH3, textVinRef_RUN_CH4, textVinRef_RUN_CH5, textVinRef_RUN_CH6, textVinRef_RUN_CH7, textVinRef_RUN_CH8, textVinRef_RUN_CH9, textVinRef_RUN_CH10, textVinRef_RUN_CH11, textVinRef_RUN_CH12 }; } }
        /// <summary>
        /// Eight boxes; position n is slot n and bit n of the MPPT configuration register.
        /// </summary>
        private CheckBox[] ManualVinEnable_Boxes { get { return new CheckBox[] { checkManualVinEnableCh1, checkManualVinEnableCh2, checkManualVinEnableCh3, checkManualVinEnableCh4, checkManualVinEnableCh5, checkManualVinEnableCh6, checkManualVinEnableCh7, checkManualVinEnableCh8 }; } }

        /// <summary>
        /// Row b holds booster b's boxes in a fixed column order: 0 R gain, 1 R offset, 2 S gain, 3
        /// S offset, 4 T gain, 5 T offset, 6 bulk gain, 7 bulk offset. The booster SET handlers
        /// pick boxes by these column numbers.
        /// </summary>
        private TextBox[][] Booster_Boxes
        {
            get
            {
                return new TextBox[][] {
                    new TextBox[] { textV_OUT_R_K_BST1, textV_OUT_R_Q_BST1, textV_OUT_S_K_BST1, textV_OUT_S_Q_BST1, textV_OUT_T_K_BST1, textV_OUT_T_Q_BST1, textV_BULK_K_BST1, textV_BULK_Q_BST1 },
                    new TextBox[] { textV_OUT_R_K_BST2, textV_OUT_R_Q_BST2, textV_OUT_S_K_BST2, textV_OUT_S_Q_BST2, textV_OUT_T_K_BST2, textV_OUT_T_Q_BST2, textV_BULK_K_BST2, textV_BULK_Q_BST2 } };
            }
        }

        // Booster (group byte) and slot inside the booster of a flat input channel index.
        private void SplitInputChannel(int Channel, out int Group, out int Slot)
        {
            // Example: channel 7 with 4 channels per booster gives group 1, slot 3. With zero
            // channels per booster the group is 0 and the slot is the channel itself.
            Group = 0;
            Slot = Channel;
            if (InputChannelNumber != 0)
            {
                Group = Channel / InputChannelNumber;
                Slot = Channel % InputChannelNumber;
            }
        }

        private byte SelectedBooster
        {
            // The combo text is read through GetObjectValue, and this property is also used by
            // RefreshCalibrationMeasures on the measures thread. A null text is turned into "" so
            // ContainsKey does not throw. Any text that is not a "Booster n" key gives booster 0.
            get { return BoosterListDict.ContainsKey((string)GetObjectValue(comboBoxCalibrationACSideBoosterIndex, "Text") ?? "") ? BoosterListDict[(string)GetObjectValue(comboBoxCalibrationACSideBoosterIndex, "Text")] : (byte)0; }
        }

        private void DisplayDCSideCalibrationTextBoxes(int ChannelIndex)
        {
            // Shows, in each of the four factor groups, only the box of the chosen channel. An
            // index outside 0..11 hides them all.
            TextBox[][] Groups = { I_IN_K_Boxes, I_IN_Q_Boxes, V_IN_K_Boxes, V_IN_Q_Boxes };
            foreach (TextBox[] Boxes in Groups)
                for (int i = 0; i < Boxes.Length; i++)
                    Boxes[i].Visible = (i == ChannelIndex);
        }

        private void DisplayACSideBoosterCalibrationTextBoxes(int BoosterIndex)
        {
            // Only the chosen booster's row of boxes stays visible; every other row is hidden.
            for (int b = 0; b < Booster_Boxes.Length; b++)
                foreach (TextBox Box in Booster_Boxes[b])
                    Box.Visible = (b == BoosterIndex);
        }

        private void DisplayVinRefTextBoxes(int ChannelIndex)
        {
            // Same rule as the DC-side boxes, for the set point and its CONF and RUN boxes.
            TextBox[][] Groups = { VinRef_Boxes, VinRef_CONF_Boxes, VinRef_RUN_Boxes };
            foreach (TextBox[] Boxes in Groups)
                for (int i = 0; i < Boxes.Length; i++)
                    Boxes[i].Visible = (i == ChannelIndex);
        }

        private void comboBoxCalibrationDCSideInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Kept in the field read by the SET handlers and the measures thread, so a new
            // selection also changes which channel is measured on the next refresh.
            InputChannelSelectedIndex = comboBoxCalibrationDCSideInputChannel.SelectedIndex;
            DisplayDCSideCalibrationTextBoxes(InputChannelSelectedIndex);
            labelI_IN.Text = "I-IN ch. " + (InputChannelSelectedIndex + 1).ToString() + " [A]";
            labelV_IN.Text = "V-IN ch. " + (InputChannelSelectedIndex + 1).ToString() + " [V]";
        }

        private void comboBoxCalibrationACSideBoosterIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text-to-byte lookup goes through the dictionary, so the labels and boxes follow
            // the group byte and not the combo position.
            byte Booster = SelectedBooster;
            DisplayACSideBoosterCalibrationTextBoxes(Booster);
            labelV_OUT_R_Booster.Text = "V-OUT-R Booster " + (Booster + 1).ToString() + " [V]";
            labelV_OUT_S_Booster.Text = "V-OUT-S Booster " + (Booster + 1).ToString() + " [V]";
            labelV_OUT_T_Booster.Text = "V-OUT-T Booster " + (Booster + 1).ToString() + " [V]";
            labelV_BULK.Text = "Vb Booster " + (Booster + 1).ToString() + " [V]";
        }

        private void comboBoxManualVinEnableInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the chosen channel's reference boxes are shown. The checkboxes stay as they
            // are, since each one covers a slot on every booster.
            DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);
            labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1);
        }

        private void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            // Guided mode shows the read/measured points and the Get buttons, with K and Q read
            // only; explicit mode hides them and K and Q are typed in.
            bool Guided = !checkUseExplicitFactors.Checked;
            // Light yellow marks factor boxes that only the guided computation fills.
            System.Drawing.Color FactorBack = Guided ? System.Drawing.Color.LightYellow : System.Drawing.Color.White;

            // Set All, which writes every factor as typed, is offered only in explicit mode.
            butSetAll.Visible = !Guided;
            // Both radios, every Get button and every Read/Meas box are shown only in guided mode.
            foreach (Control Guide in new Control[] { radioCalibrationMAX, radioCalibrationMIN, butGet_I_IN, butGet_I_OUT_R, butGet_I_OUT_S, butGet_I_OUT_T, butGet_V_BULK, butGet_V_BULK_Inverter, butGet_V_BULK_N, butGet_V_BULK_P, butGet_V_IN, butGet_V_OUT_R, butGet_V_OUT_R_Booster, butGet_V_OUT_S, butGet_V_OUT_S_Booster, butGet_V_OUT_T, butGet_V_OUT_T_Booster, textI_IN_ReadMinVal, textI_IN_ReadMaxVal, textI_IN_MeasMinVal, textI_IN_MeasMaxVal, textI_OUT_R_ReadMinVal, textI_OUT_R_ReadMaxVal, textI_OUT_R_MeasMinVal, textI_OUT_R_MeasMaxVal, textI_OUT_S_ReadMinVal, textI_OUT_S_ReadMaxVal, textI_OUT_S_MeasMinVal, textI_OUT_S_MeasMaxVal, textI_OUT_T_ReadMinVal, textI_OUT_T_ReadMaxVal, textI_OUT_T_MeasMinVal, textI_OUT_T_MeasMaxVal, textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMinVal, textV_BULK_MeasMaxVal, textV_BULK_Inverter_ReadMinVal, textV_BULK_Inverter_ReadMaxVal, textV_BULK_Inverter_MeasMinVal, textV_BULK_Inverter_MeasMaxVal, textV_BULK_N_ReadMinVal, textV_BULK_N_ReadMaxVal, textV_BULK_N_MeasMinVal, textV_BULK_N_MeasMaxVal, textV_BULK_P_ReadMinVal, textV_BULK_P_ReadMaxVal, textV_BULK_P_MeasMinVal, textV_BULK_P_MeasMaxVal, textV_IN_ReadMinVal, textV_IN_ReadMaxVal, textV_IN_MeasMinVal, textV_IN_MeasMaxVal, textV_OUT_R_ReadMinVal, textV_OUT_R_ReadMaxVal, textV_OUT_R_MeasMinVal, textV_OUT_R_MeasMaxVal, textV_OUT_R_Booster_ReadMinVal, textV_OUT_R_Booster_ReadMaxVal, textV_OUT_R_Booster_MeasMinVal, textV_OUT_R_Booster_MeasMaxVal, textV_OUT_S_ReadMinVal, textV_OUT_S_ReadMaxVal, textV_OUT_S_MeasMinVal, textV_OUT_S_MeasMaxVal, textV_OUT_S_Booster_ReadMinVal, textV_OUT_S_Booster_ReadMaxVal, textV_OUT_S_Booster_MeasMinVal, textV_OUT_S_Booster_MeasMaxVal, textV_OUT_T_ReadMinVal, textV_OUT_T_ReadMaxVal, textV_OUT_T_MeasMinVal, textV_OUT_T_MeasMaxVal, textV_OUT_T_Booster_ReadMinVal, textV_OUT_T_Booster_ReadMaxVal, textV_OUT_T_Booster_MeasMinVal, textV_OUT_T_Booster_MeasMaxVal })
                Guide.Visible = Guided;
            // CalibrationFactor_Boxes covers every gain and offset box, so all of them follow the
            // mode together.
            foreach (TextBox Box in CalibrationFactor_Boxes)
            {
                Box.ReadOnly = Guided;
                Box.BackColor = FactorBack;
            }
        }

        // Two-point calibration, as on the other calibration screens: K and Q from the read and
        // measured MIN/MAX points (or as typed with explicit factors), then written to the unit
        // parameters IndexK/IndexQ of the given owner (any owner when Owner is null) and group
        // byte (any group when Group is negative).
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           ushort IndexK, ushort IndexQ, Node_ID? Owner, int Group)
        {
            // Monitoring is stopped first, so the measures thread is not using the port while
            // parameters are written.
            StopMonitoring();
            MainForm.Enabled = false;

            if (checkUseExplicitFactors.Checked == false)
            {
                try
                {
                    // In guided mode K and Q are computed from the four point boxes into BoxK and
                    // BoxQ before anything is written. In explicit mode the boxes are written as
                    // typed.
                    Workspace_Calibration_1_PHASE_NewParameters.ComputeCalibrationFactors(ReadMin, ReadMax, MeasMin, MeasMax, BoxK, BoxQ, 0);
                }
                catch
                {
                    // If the computation throws, nothing is written. The monitoring is restarted
                    // and the form re-enabled before returning, as on the normal path.
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            WriteCalibrationParameters(delegate (Parameter_ID ID, bool IsOffset)
            {
                // IsOffset picks IndexQ for entries of the offsets list and IndexK for the gains
                // list. Example: the V_OUT_R SET passes 7680/7681, no owner and group -1, so every
                // 7680 entry in the gains list and every 7681 entry in the offsets list is
                // written. The bulk SET for booster 1 passes POW_Booster and group 1, so the
                // inverter's 7712 is left out.
                return (ID.Index == (IsOffset ? IndexQ : IndexK)) &&
                       (Owner == null || ID._Owner._Node_ID == Owner.Value) &&
                       (Group < 0 || ID._Owner._GroupByte == Group);
            });

            // Monitoring restarts only after the write and the read-back in
            // WriteCalibrationParameters have finished.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        // Writes the gain (PARS_LIST_GUI) and offset (PARS_LIST_GUI_Q) entries chosen by IsToWrite
        // in service mode, then reads the factors back.
        private void WriteCalibrationParameters(Func<Parameter_ID, bool, bool> IsToWrite)
        {
            // The lists are passed in this order, so list index 0 is the gains list and 1 the
            // offsets list. The selector turns that index into IsOffset. The last argument is
            // null, so no default value replaces what the boxes hold.
            Workspace_Calibration_1_PHASE_NewParameters.WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => IsToWrite(Par._ID, l == 1), null);
            // The factors are read back into their boxes after every write, so the boxes show what
            // the unit holds.
            RefreshCalibrationSettings();
        }

        private void butI_IN_SET_Click(object sender, EventArgs e)
        {
            int Group, Slot;
            // Example: channel 6 (index 5) with 4 channels per booster is group 1, slot 1. The
            // slot selects the gain and offset indexes, the group restricts the write to booster
            // 2, and the boxes are textI_IN_K_CH6 and textI_IN_Q_CH6.
            SplitInputChannel(InputChannelSelectedIndex, out Group, out Slot);
            SetCalibrationFactors(textI_IN_ReadMinVal, textI_IN_ReadMaxVal, textI_IN_MeasMinVal, textI_IN_MeasMaxVal,
                                  I_IN_K_Boxes[InputChannelSelectedIndex], I_IN_Q_Boxes[InputChannelSelectedIndex],
                                  AuroraUnitList.SelectInputChannelList_ImmptCalGainIndex(Slot.ToString()), AuroraUnitList.SelectInputChannelList_ImmptCalOffsetIndex(Slot.ToString()),
                                  Node_ID.POW_Booster, Group);
        }

        private void butV_IN_SET_Click(object sender, EventArgs e)
        {
            int Group, Slot;
            SplitInputChannel(InputChannelSelectedIndex, out Group, out Slot);
            SetCalibrationFactors(textV_IN_ReadMinVal, textV_IN_ReadMaxVal, textV_IN_MeasMinVal, textV_IN_MeasMaxVal,
                                  V_IN_K_Boxes[InputChannelSelectedIndex], V_IN_Q_Boxes[InputChannelSelectedIndex],
                                  AuroraUnitList.SelectInputChannelList_VstringCalGainIndex(Slot.ToString()), AuroraUnitList.SelectInputChannelList_VstringCalOffsetIndex(Slot.ToString()),
                                  Node_ID.POW_Booster, Group);
        }

        private void butV_OUT_R_SET_Click(object sender, EventArgs e)
        {
            // The output phase factors are written by index alone (owner null, group -1), the same
            // way they were bound.
            SetCalibrationFactors(textV_OUT_R_ReadMinVal, textV_OUT_R_ReadMaxVal, textV_OUT_R_MeasMinVal, textV_OUT_R_MeasMaxVal, textV_OUT_R_K, textV_OUT_R_Q, 7680, 7681, null, -1);
        }

        private void butV_OUT_S_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_OUT_S_ReadMinVal, textV_OUT_S_ReadMaxVal, textV_OUT_S_MeasMinVal, textV_OUT_S_MeasMaxVal, textV_OUT_S_K, textV_OUT_S_Q, 7682, 7683, null, -1);
        }

        private void butV_OUT_T_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_OUT_T_ReadMinVal, textV_OUT_T_ReadMaxVal, textV_OUT_T_MeasMinVal, textV_OUT_T_MeasMaxVal, textV_OUT_T_K, textV_OUT_T_Q, 7684, 7685, null, -1);
        }

        private void butI_OUT_R_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_OUT_R_ReadMinVal, textI_OUT_R_ReadMaxVal, textI_OUT_R_MeasMinVal, textI_OUT_R_MeasMaxVal, textI_OUT_R_K, textI_OUT_R_Q, 7688, 7689, null, -1);
        }

        private void butI_OUT_S_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_OUT_S_ReadMinVal, textI_OUT_S_ReadMaxVal, textI_OUT_S_MeasMinVal, textI_OUT_S_MeasMaxVal, textI_OUT_S_K, textI_OUT_S_Q, 7690, 7691, null, -1);
        }

        private void butI_OUT_T_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_OUT_T_ReadMinVal, textI_OUT_T_ReadMaxVal, textI_OUT_T_MeasMinVal, textI_OUT_T_MeasMaxVal, textI_OUT_T_K, textI_OUT_T_Q, 7692, 7693, null, -1);
        }

        private void butV_OUT_R_Booster_SET_Click(object sender, EventArgs e)
        {
            byte Booster = SelectedBooster;
            // Column 0 and 1 of the selected booster's row. Example: booster 1 writes
            // textV_OUT_R_K_BST2/Q_BST2 to indexes 7694/7695, owned by POW_Booster with group byte
            // 1.
            SetCalibrationFactors(textV_OUT_R_Booster_ReadMinVal, textV_OUT_R_Booster_ReadMaxVal, textV_OUT_R_Booster_MeasMinVal, textV_OUT_R_Booster_MeasMaxVal,
                                  Booster_Boxes[Booster][0], Booster_Boxes[Booster][1], 7694, 7695, Node_ID.POW_Booster, Booster);
        }

        private void butV_OUT_S_Booster_SET_Click(object sender, EventArgs e)
        {
            byte Booster = SelectedBooster;
            SetCalibrationFactors(textV_OUT_S_Booster_ReadMinVal, textV_OUT_S_Booster_ReadMaxVal, textV_OUT_S_Booster_MeasMinVal, textV_OUT_S_Booster_MeasMaxVal,
                                  Booster_Boxes[Booster][2], Booster_Boxes[Booster][3], 7696, 7697, Node_ID.POW_Booster, Booster);
        }

        private void butV_OUT_T_Booster_SET_Click(object sender, EventArgs e)
        {
            byte Booster = SelectedBooster;
            SetCalibrationFactors(textV_OUT_T_Booster_ReadMinVal, textV_OUT_T_Booster_ReadMaxVal, textV_OUT_T_Booster_MeasMinVal, textV_OUT_T_Booster_MeasMaxVal,
                                  Booster_Boxes[Booster][4], Booster_Boxes[Booster][5], 7698, 7699, Node_ID.POW_Booster, Booster);
        }

        private void butV_BULK_SET_Click(object sender, EventArgs e)
        {
            byte Booster = SelectedBooster;
            SetCalibrationFactors(textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMinVal, textV_BULK_MeasMaxVal,
                                  Booster_Boxes[Booster][6], Booster_Boxes[Booster][7], 7712, 7713, Node_ID.POW_Booster, Booster);
        }

        private void butV_BULK_Inverter_SET_Click(object sender, EventArgs e)
        {
            // The inverter bulk uses the same indexes as the booster bulk, so the inverter owner
            // is what keeps the booster parameters out of this write.
            SetCalibrationFactors(textV_BULK_Inverter_ReadMinVal, textV_BULK_Inverter_ReadMaxVal, textV_BULK_Inverter_MeasMinVal, textV_BULK_Inverter_MeasMaxVal,
                                  textV_BULK_K_INV, textV_BULK_Q_INV, 7712, 7713, Node_ID.POW_Inverter, -1);
        }

        private void butV_BULK_P_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_BULK_P_ReadMinVal, textV_BULK_P_ReadMaxVal, textV_BULK_P_MeasMinVal, textV_BULK_P_MeasMaxVal,
                                  textV_BULK_P_K, textV_BULK_P_Q, 7862, 7863, Node_ID.POW_Inverter, -1);
        }

        private void butV_BULK_N_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_BULK_N_ReadMinVal, textV_BULK_N_ReadMaxVal, textV_BULK_N_MeasMinVal, textV_BULK_N_MeasMaxVal,
                                  textV_BULK_N_K, textV_BULK_N_Q, 7864, 7865, Node_ID.POW_Inverter, -1);
        }

        // Explicit mode: every factor bound to the unit is written as typed.
        private void butSetAll_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            MainForm.Enabled = false;

            // The selector accepts every entry of both lists, so every bound factor is written
            // with its box's text.
            WriteCalibrationParameters(delegate (Parameter_ID ID, bool IsOffset) { return true; });

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        #endregion

        /// <summary>
        /// A true result stops butSendManualVinSettings_Click's write loop at that parameter.
        /// </summary>
        private bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID) { return Workspace_Calibration_1_PHASE_NewParameters.IsBlocking_Check_Errors(EVENTS, PAR_ID); }   // the same check as the single-phase screen

        // Reads the calibration factors (K and Q lists) from the unit
        // into their boxes, as the other calibration screens do.
        private void RefreshCalibrationSettings()
        {
            // The main form stays disabled while the factors are read, and is re-enabled after the
            // wait panel closes.
            MainForm.Enabled = false;
            ReadCalibrationFactors(PARS_LIST_GUI, PARS_LIST_GUI_Q);
            MainForm.Enabled = true;
        }

        // Reads the gains (K list) and offsets (Q list) from the unit into their boxes, behind the
        // wait panel: the factors every POWERCOM calibration screen shows.
        internal static void ReadCalibrationFactors(Parameters_GUI ListK, Parameters_GUI ListQ)
        {
            Parameters_GUI.EVENT_Struct MyEvent = new Parameters_GUI.EVENT_Struct();

            // The progress maximum is the total of both lists, one step per parameter. Empty lists
            // show the panel and hide it at once.
            AuroraLog.WaitForm.DisplayWaitPanel(0, ListK.Parameter_GUI_List.Count + ListQ.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("RefreshingCalibrationSettings"));
            Application.DoEvents();

            // Gains are read first, then offsets. Each read passes the entry's owner node as a
            // byte, so booster and inverter copies of one index go to their own node.
            foreach (Parameters_GUI List in new Parameters_GUI[] { ListK, ListQ })
            {
                for (int i = 0; i < List.Parameter_GUI_List.Count; i++)
                {
                    List.Get_UserValue_Single(ref MyEvent, 0, List.Parameter_GUI_List[i], false, false, false, false, 0, null, (Byte)List.Parameter_GUI_List[i]._ID._Owner._Node_ID);

                    // DoEvents after each read keeps the wait panel painting during a long list.
                    AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            AuroraLog.WaitForm.Hide();
        }


        // Reads the measures shown in the Actual boxes: the selected input channel from its
        // booster DSP, the grid phases with the unit measure requests (as the three-phase screen),
        // the bulk voltages from the inverter DSP and from the selected booster.
        private void RefreshCalibrationMeasures()
        {
            // Runs on the thread started by the timer tick. Each request that fails ends the
            // refresh through IsMeasureOk, leaving later boxes at their error text.
            float Val;
            int Group, Slot;
            // The unit's bus address, used in every request below.
            byte Address = (byte)UnitSelection.UnitRow["Address"];

            // Cleared before the first request, so no tick starts a second thread until this one
            // ends.
            IsCalRefreshDone = false;
            // The port timeout is 500 during the refresh and is set to 300 on every path that
            // returns.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(500);

            // The input measures come from the selected channel's booster (group byte) and slot,
            // as in the SET handlers.
            SplitInputChannel(InputChannelSelectedIndex, out Group, out Slot);

            // The value is stored before the box is filled, and only after the answer is checked.
            // A failed request leaves the stored value unchanged.
            Val = AuroraComm.GetValues.RequestDSPFloatValue(Address, (byte)65, (byte)1, AuroraUnitList.SelectInputChannelList_IinMeasureIndex(Slot.ToString()), (byte)Group, 1);
            if (!IsMeasureOk(true)) return;
            I_IN_CalibrationVal = Val;
            SetTextBox(textI_IN_ActualVal, Val.ToString("0.000"));

            Val = AuroraComm.GetValues.RequestDSPFloatValue(Address, (byte)65, (byte)1, AuroraUnitList.SelectInputChannelList_VinMeasureIndex(Slot.ToString()), (byte)Group, 1);
            if (!IsMeasureOk(true)) return;
            V_IN_CalibrationVal = Val;
            SetTextBox(textV_IN_ActualVal, Val.ToString("0.000"));

            // Each measure code is paired by position with the box it fills: 61, 62, 63 with the
            // R, S and T output voltage boxes, and 39, 40, 41 with the R, S and T output current
            // boxes.
            byte[] UnitMeasures = { 61, 62, 63, 39, 40, 41 };
            TextBox[] UnitMeasureBoxes = { textV_OUT_R_ActualVal, textV_OUT_S_ActualVal, textV_OUT_T_ActualVal, textI_OUT_R_ActualVal, textI_OUT_S_ActualVal, textI_OUT_T_ActualVal };
            for (int m = 0; m < UnitMeasures.Length; m++)
            {
                // These are unit requests and not DSP requests, so IsMeasureOk is told not to
                // check the DSP answer byte.
                Val = AuroraComm.GetValues.RequestFloatValue(Address, 59, UnitMeasures[m], 0, 1);
                if (!IsMeasureOk(false)) return;
                SetTextBox(UnitMeasureBoxes[m], Val.ToString("0.000"));
            }

            // Bulk voltage (DSP measure 45) of the inverter and of the selected booster, and the
            // booster output voltages (DSP measures 0, 1, 2 for R, S, T).
            byte Booster = SelectedBooster;
            // The inverter bulk is asked with group byte 0, while the booster bulk below uses the
            // selected booster's byte with the same measure 45.
            Val = AuroraComm.GetValues.RequestDSPFloatValue(Address, (byte)66, (byte)1, (ushort)45, (byte)0, 1);
            if (!IsMeasureOk(true)) return;
            SetTextBox(textV_BULK_Inverter_ActualVal, Val.ToString("0.000"));

            Val = AuroraComm.GetValues.RequestDSPFloatValue(Address, (byte)65, (byte)1, (ushort)45, Booster, 1);
            if (!IsMeasureOk(true)) return;
            SetTextBox(textV_BULK_ActualVal, Val.ToString("0.000"));

            // The loop index is both the DSP measure number (0, 1, 2) and the position of the R, S
            // and T box.
            TextBox[] BoosterVout = { textV_OUT_R_Booster_ActualVal, textV_OUT_S_Booster_ActualVal, textV_OUT_T_Booster_ActualVal };
            for (int p = 0; p < BoosterVout.Length; p++)
            {
                Val = AuroraComm.GetValues.RequestDSPFloatValue(Address, (byte)65, (byte)1, (ushort)p, Booster, 1);
                if (!IsMeasureOk(true)) return;
                SetTextBox(BoosterVout[p], Val.ToString("0.000"));
            }

            // Reached only when every request succeeded.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            IsCalRefreshDone = true;
        }

        // A failed request marks every Actual box as an error and ends the refresh.
        private bool IsMeasureOk(bool IsDspAnswer)
        {
            // Success needs COMM_OK, and for DSP requests also a first reply byte of 0. A unit
            // request (IsDspAnswer false) ignores that byte.
            if ((AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK) && (!IsDspAnswer || AuroraComm.RX_Buffer[0] == 0x00))
                return true;

            // All thirteen Actual boxes show the translated error text, including those already
            // filled by this refresh.
            foreach (TextBox Box in new TextBox[] { textI_IN_ActualVal, textV_IN_ActualVal, textV_OUT_R_ActualVal, textV_OUT_S_ActualVal, textV_OUT_T_ActualVal,
                                                   textI_OUT_R_ActualVal, textI_OUT_S_ActualVal, textI_OUT_T_ActualVal, textV_BULK_ActualVal, textV_BULK_Inverter_ActualVal,
                                                   textV_OUT_R_Booster_ActualVal, textV_OUT_S_Booster_ActualVal, textV_OUT_T_Booster_ActualVal })
                SetTextBox(Box, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("LowercaseError"));

            // Restores the same state as the success path, so the next tick can start a new
            // refresh.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            IsCalRefreshDone = true;
            return false;
        }

        // Reads the MPPT configuration register and the channel references; a channel box is
        // checked when its enable bit (bit n for slot n of every booster) is clear.
        private void RefreshManualVinSettings()
        {
            MainForm.Enabled = false;

            Parameters_GUI.EVENT_Struct _EVENT = new Parameters_GUI.EVENT_Struct();
            // One progress step per MPPT entry, register and set points alike.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("RefreshingManualVinSettings"));
            Application.DoEvents();
            // Reads every MPPT entry into its bound boxes before the register text is parsed
            // below.
            for (int i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_MPPT.Get_UserValue_Single(ref _EVENT, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i], true, true, false, false, 0, null, (byte)PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            try
            {
                // If the register text does not parse, the checkboxes keep their state.
                uint MPPT_Reg = Convert.ToUInt32(textMPPTConfReg.Text);
                // All eight boxes are set, whatever the channel count. Example: a register of 5
                // (binary 101) leaves slots 0 and 2 unchecked and checks slot 1 and slots 3..7.
                for (int Slot = 0; Slot < ManualVinEnable_Boxes.Length; Slot++)
                    ManualVinEnable_Boxes[Slot].Checked = ((MPPT_Reg >> Slot) & 0x01) == 0;
            }
            catch { }

            AuroraLog.WaitForm.Hide();
            MainForm.Enabled = true;
        }

        // Writes the MPPT configuration register (an unchecked channel sets its bit, the other
        // bits are kept) and the channel references; with Save the stored values, otherwise the
        // run-time ones.
        private void butSendManualVinSettings_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // If the register text does not parse, the new value is built from 0.
            uint MPPT_Reg = 0;
            try { MPPT_Reg = Convert.ToUInt32(textMPPTConfReg.Text); }
            catch { }
            // Only slots that exist on a booster are changed; higher bits keep their read value.
            // Example: with 4 channels, a register of 0 and channel 2 unchecked gives 2 (binary
            // 10), while bits 4..7 stay as they were.
            for (int Slot = 0; Slot < ManualVinEnable_Boxes.Length && Slot < InputChannelNumber; Slot++)
            {
                if (ManualVinEnable_Boxes[Slot].Checked)
                    MPPT_Reg &= ~((uint)1 << Slot);
                else
                    MPPT_Reg |= ((uint)1 << Slot);
            }
            // The new value goes back into the register box, which the MPPT entry reads when it is
            // written.
            textMPPTConfReg.Text = MPPT_Reg.ToString();

            Parameters_GUI.EVENT_Struct Event_Struct = new Parameters_GUI.EVENT_Struct();
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            // Service mode is switched on before the writes and off after them, including when the
            // loop stops early at a blocking error.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            for (int i = 0; i < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; i++)
            {
                // Save writes the stored values; otherwise each entry's run-time value is set on
                // its owner node.
                if (checkManualVin_Save.Checked)
                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i], false, Op_Access_TargetParameter_FormOptions.None);
                else
                    PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i], false, (byte)PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID._Owner._Node_ID);
                // A blocking error on one entry skips the remaining entries.
                if (IsBlocking_Check_Errors(Event_Struct, PARS_LIST_GUI_MPPT.Parameter_GUI_List[i]._ID))
                    break;
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();

            // Reads back the register and references, so the boxes and checkboxes show what the
            // unit holds.
            RefreshManualVinSettings();
            MainForm.Enabled = true;
        }

        public void StopMonitoring()
        {
            // Forwards this workspace's thread, timer, bar and form to the shared routine.
            StopMonitoring(RefreshCalibrationMeasures_Thread, timerCalibrationMonitoring, MonitoringBar, MainForm);
        }

        // Waits, with the main form disabled, for the running measures refresh to end, then stops
        // the timer so no tick can restart it: how every calibration screen stops its monitoring.
        internal static void StopMonitoring(System.Threading.Thread RefreshCalibrationMeasures_Thread, Timer timerCalibrationMonitoring, ActiveBar MonitoringBar, frmMain MainForm)
        {
            MainForm.Enabled = false;

            try
            {
                // Pumps messages while waiting, so the UI stays responsive until the refresh
                // thread reaches Stopped. Any exception from the wait is swallowed.
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch { }

            // The timer is disabled only after the wait, so no tick can start a refresh once the
            // routine returns.
            timerCalibrationMonitoring.Enabled = false;
            MonitoringBar.Stop();

            MainForm.Enabled = true;
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Load(object sender, EventArgs e)
        {
            // The first page refresh runs when the control loads, which also starts the monitoring
            // if the measures page is shown.
            ActualPageRefresh();
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Leave(object sender, EventArgs e)
        {
            // Leaving the workspace, or moving it to another parent, stops the measures thread and
            // the timer.
            StopMonitoring();
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_ParentChanged(object sender, EventArgs e)
        {
            StopMonitoring();
        }

        private void timerCalibrationMonitoring_Tick(object sender, EventArgs e)
        {
            // No refresh while the workspace is not shown, and a new one only when the last has
            // finished.
            if (this.Parent == null || !IsCalRefreshDone)
                return;

            // A new thread for each refresh; the field keeps the last one, so StopMonitoring can
            // wait for it.
            RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
            // The thread's culture makes the Val.ToString("0.000") texts use a dot as decimal
            // separator, whatever the machine's culture.
            RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshCalibrationMeasures_Thread.Start();
        }

        public void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs refreshes the newly selected page.
            ActualPageRefresh();
        }

        // Stops the monitoring, then refreshes the selected page and restarts the monitoring of
        // the measures page only.
        private void ActualPageRefresh()
        {
            // Monitoring is always stopped, so on a page other than the measures page it stays
            // off.
            StopMonitoring();
            MainForm.Enabled = false;

            // The manual Vin page reads the MPPT register and set points, and no monitoring is
            // started for it.
            if (tabCalibration_Options.SelectedTab == tabCalibration_ManualVin)
            {
                RefreshManualVinSettings();
            }

            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                // The measures page reads the factors first, then enables and starts the timer and
                // the bar.
                RefreshCalibrationSettings();
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        // Sets every calibration gain to 1 and every offset to 0 on the unit, as the old-protocol
        // screen does with its calibration table, then reads the factors back.
        private void butResetAllCalibrations_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            MainForm.Enabled = false;

            // The default texts follow the list order: "1.000" for every gain and "0.000" for
            // every offset. The selector accepts every entry. The result tells whether all writes
            // succeeded.
            bool AllSet = Workspace_Calibration_1_PHASE_NewParameters.WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => true, new[] { (1.0f).ToString("0.000"), (0.0f).ToString("0.000") });

            // The read-back runs whether or not all writes succeeded, so the boxes show the unit's
            // actual factors.
            RefreshCalibrationSettings();
            if (AllSet)
                MessageBox.Show(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Monitoring restarts after the reset, with or without the message.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        // Every gain and offset box; its name without "text" is the PAR_Name of the saved file.
        private TextBox[] CalibrationFactor_Boxes
        {
            // Each box name without its "text" prefix becomes the PAR_Name in the file, for
            // example textV_OUT_R_K is saved as V_OUT_R_K. Renaming one of these controls changes
            // its key, so files saved earlier would no longer fill it.
            get { return new TextBox[] { textI_IN_K_CH1, textI_IN_K_CH10, textI_IN_K_CH11, textI_IN_K_CH12, textI_IN_K_CH2, textI_IN_K_CH3, textI_IN_K_CH4, textI_IN_K_CH5, textI_IN_K_CH6, textI_IN_K_CH7, textI_IN_K_CH8, textI_IN_K_CH9, textI_IN_Q_CH1, textI_IN_Q_CH10, textI_IN_Q_CH11, textI_IN_Q_CH12, textI_IN_Q_CH2, textI_IN_Q_CH3, textI_IN_Q_CH4, textI_IN_Q_CH5, textI_IN_Q_CH6, textI_IN_Q_CH7, textI_IN_Q_CH8, textI_IN_Q_CH9, textI_OUT_R_K, textI_OUT_R_Q, textI_OUT_S_K, textI_OUT_S_Q, textI_OUT_T_K, textI_OUT_T_Q, textV_BULK_K_BST1, textV_BULK_K_BST2, textV_BULK_K_INV, textV_BULK_N_K, textV_BULK_N_Q, textV_BULK_P_K, textV_BULK_P_Q, textV_BULK_Q_BST1, textV_BULK_Q_BST2, textV_BULK_Q_INV, textV_IN_K_CH1, textV_IN_K_CH10, textV_IN_K_CH11, textV_IN_K_CH12, textV_IN_K_CH2, textV_IN_K_CH3, textV_IN_K_CH4, textV_IN_K_CH5, textV_IN_K_CH6, textV_IN_K_CH7, textV_IN_K_CH8, textV_IN_K_CH9, textV_IN_Q_CH1, textV_IN_Q_CH10, textV_IN_Q_CH11, textV_IN_Q_CH12, textV_IN_Q_CH2, textV_IN_Q_CH3, textV_IN_Q_CH4, textV_IN_Q_CH5, textV_IN_Q_CH6, textV_IN_Q_CH7, textV_IN_Q_CH8, textV_IN_Q_CH9, textV_OUT_R_K, textV_OUT_R_K_BST1, textV_OUT_R_K_BST2, textV_OUT_R_Q, textV_OUT_R_Q_BST1, textV_OUT_R_Q_BST2, textV_OUT_S_K, textV_OUT_S_K_BST1, textV_OUT_S_K_BST2, textV_OUT_S_Q, textV_OUT_S_Q_BST1, textV_OUT_S_Q_BST2, textV_OUT_T_K, textV_OUT_T_K_BST1, textV_OUT_T_K_BST2, textV_OUT_T_Q, textV_OUT_T_Q_BST1, textV_OUT_T_Q_BST2 }; }
        }

        // Reads the factors from the unit, then saves every factor box to an XML table as the
        // three-phase screen does.
        private void butSaveCalibrations_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            MainForm.Enabled = false;

            // The factors are read from the unit first, so the file holds the unit's values. A
            // value typed in explicit mode and not yet written is replaced by the value read back.
            RefreshCalibrationSettings();

            // Monitoring is restarted before the save dialog opens.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            // The three-phase table and column names, and the unit's serial number for the default
            // file name.
            SaveCalibrationFactors(CalibrationFactor_Boxes, "CALIBRATION_FACTORS_3_PHASE", "PAR_Value_3_Phase", saveFileDialog, (string)UnitSelection.UnitRow["SN"]);
            MainForm.Enabled = true;
        }

        // Loads a saved table into the factor boxes and switches to explicit factors, so SET or
        // Set All writes them.
        private void butLoadCalibrations_Click(object sender, EventArgs e)
        {
            // Switching to explicit factors keeps the loaded values from being overwritten by a
            // guided computation, so SET or Set All writes them as loaded.
            if (LoadCalibrationFactors(CalibrationFactor_Boxes, "CALIBRATION_FACTORS_3_PHASE", "PAR_Value_3_Phase", openFileDialog))
                checkUseExplicitFactors.Checked = true;
        }

        // Writes the factor boxes to an XML table TableName, each box's name without "text" as its
        // PAR_Name and its text in the Column: the file every calibration screen saves.
        internal static void SaveCalibrationFactors(TextBox[] Boxes, string TableName, string Column, SaveFileDialog saveFileDialog, string SN)
        {
            // Two string columns keyed by PAR_Name. Save and load build the same schema, so a
            // saved file reads back into it.
            DataTable calibrationTable = new DataTable(TableName);
            DataColumn col0 = calibrationTable.Columns.Add("PAR_Name", System.Type.GetType("System.String"));
            calibrationTable.Columns.Add(Column, System.Type.GetType("System.String"));
            // With PAR_Name as key, two boxes with the same name would make Rows.Add throw.
            calibrationTable.PrimaryKey = new DataColumn[] { col0 };
            foreach (TextBox Box in Boxes)
            {
                DataRow InsertRow = calibrationTable.NewRow();
                // Substring(4) drops the four-character "text" prefix of the control name.
                InsertRow["PAR_Name"] = Box.Name.Substring(4);
                InsertRow[Column] = Box.Text;
                calibrationTable.Rows.Add(InsertRow);
            }

            // The default file name is "SN" + the serial number + "_Calibration_Factors.xml".
            saveFileDialog.FileName = "SN" + SN + "_Calibration_Factors.xml";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // A write failure is reported with its message and nothing else happens. A
                // cancelled dialog writes nothing.
                try { calibrationTable.WriteXml(saveFileDialog.FileName); }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
            }
        }

        // Loads such a table into the factor boxes; true when it did (the caller then switches to
        // explicit factors, so SET writes them).
        internal static bool LoadCalibrationFactors(TextBox[] Boxes, string TableName, string Column, OpenFileDialog openFileDialog)
        {
            // A cancelled dialog returns false, so the caller keeps its mode.
            if (openFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return false;
            DataTable calibrationTable = new DataTable(TableName);
            DataColumn col0 = calibrationTable.Columns.Add("PAR_Name", System.Type.GetType("System.String"));
            calibrationTable.Columns.Add(Column, System.Type.GetType("System.String"));
            calibrationTable.PrimaryKey = new DataColumn[] { col0 };
            try
            {
                // The reader refuses any DTD and resolves no external resources while the table is
                // read.
                System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                readerSettings.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
                readerSettings.XmlResolver = null;
                using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(openFileDialog.FileName, readerSettings))
                {
                    calibrationTable.ReadXml(reader);
                }
                // Each row fills the box whose name without "text" equals its PAR_Name. Rows with
                // no such box are ignored, and boxes with no row keep their text.
                foreach (DataRow calib in calibrationTable.Rows)
                    foreach (TextBox Box in Boxes)
                        if (Box.Name.Substring(4) == (string)calib["PAR_Name"])
                            Box.Text = (string)calib[Column];
                // True once the rows are applied, even when no row matched a box.
                return true;
            }
            catch
            {
                // Any failure, in reading the file or in reading a row, reports a wrong format and
                // returns false. Rows applied before the failure stay in their boxes.
                MessageBox.Show(QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("WrongFileFormat"), QuadaTo.UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
    }
}
