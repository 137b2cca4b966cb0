using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using RenviLin.Aurora;
using RenviLin.Aurora.AuroraData;
using RenviLin.Aurora.Aurora_GlobalSettings;
using AuroraPOWERCOM = RenviLin.Aurora.AuroraPOWERCOM;
using System;
using System.Data;

namespace QuadaTo.Workspaces
{
    // 5.0.7
    public partial class Workspace_Calibration_3_PHASE_NewParameter : UserControl
    {

        /// <summary>
        /// Single-element row array, because every Parameters_GUI built below takes the unit rows
        /// as an array. It is filled with SelectedUnit.UnitRow just before those objects are
        /// created.
        /// </summary>
        DataRow[] UnitRows = new DataRow[1];
        /// <summary>
        /// Maps each booster combo label ("Booster 1", "Booster 2", ...) to its zero-based group
        /// byte. Lookups use comboBoxCalibrationACSideBoosterIndex.Text, so the keys must stay
        /// identical to the combo item strings.
        /// </summary>
        Dictionary<string, byte> BoosterListDict = new Dictionary<string, byte>();
        bool IsCalRefreshDone = true;

        /*============================================================

           CONSTRUCTOR

        ============================================================*/
        public Workspace_Calibration_3_PHASE_NewParameter(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {

            InitializeComponent();
            Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            ParentWorkspace = MyParent;
            MonitoringBar = MyMonitoringBar;
            // Progress on the shared monitoring bar starts from zero for this workspace.
            MonitoringBar.Perc = 0;

            // Default diode drop shown before the user enters one.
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
                // Node counts per POWERCOM node type, keyed by the Node_ID name as a string. That
                // is why the lookups below use ToString() of the enum value.
                Dictionary<string, int> PowerCopmCountingDict = (Dictionary<string, int>)(UnitSelection.UnitRow["POWERCOM_Dict"]);

                if (PowerCopmCountingDict.ContainsKey(AuroraPOWERCOM.Node_ID.POW_Booster.ToString()) == true)
                {
                    // BoosterNumber is only assigned when a booster entry exists. Otherwise the
                    // booster combo at the AC side keeps whatever value BoosterNumber already
                    // holds.
                    BoosterNumber = PowerCopmCountingDict[AuroraPOWERCOM.Node_ID.POW_Booster.ToString()];
                    // Channels are counted per booster, so the total is boosters times channels,
                    // e.g. 2 boosters × 3 channels = 6 channels.
                    InputChannelTotalNumber = BoosterNumber * InputChannelNumber;
                }
                else
                {
                    InputChannelTotalNumber = InputChannelNumber;
                }


                AuroraPOWERCOM.ID_TABLE_List ID_TABLE_Device_List = (AuroraPOWERCOM.ID_TABLE_List)(UnitSelection.UnitRow["POWERCOM_Devices"]);

                string UnitFirmwareTemp = "";

                // The firmware tag is built by concatenation. Its order follows the enumeration
                // order of the count dictionary first, then the order of the device table.
                int index = 1;
                foreach (KeyValuePair<string, int> PowerCopmDevice in PowerCopmCountingDict)
                {
                    index = 1;

                    for (int i = 0; i < ID_TABLE_Device_List._List.Count; i++)
                    {
                        // Only nodes marked present contribute, and a node type with a count of 0
                        // adds nothing even when present.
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
                // The subFW_C part is always appended after all node sub-versions.
                UnitFirmwareTemp += (string)(UnitSelection.UnitRow["subFW_C"]);

                // The tag is shown only at workspace access level 2. At any other level the label
                // is hidden rather than left with its designer text.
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
                // Without POWERCOM support there is no booster count, so the total is just the
                // per-unit channel number.
                InputChannelTotalNumber = InputChannelNumber;

                if ((int)AccessLevel.UnitWorkspace_AccessLevel == 2)
                {
                    // Without POWERCOM the tag comes from the three sub-firmware columns of the
                    // unit row, in A, B, C order.
                    labelSubFW.Text = "TAR:" + UnitSelection.UnitRow["subFW_A"] + UnitSelection.UnitRow["subFW_B"] + UnitSelection.UnitRow["subFW_C"];
                }
                else
                {
                    labelSubFW.Visible = false;
                }

            }


            // Only twelve sets of channel textboxes exist (CH1..CH12). Flat channel indexes above
            // 11 would match no case in the switches below.
            if (InputChannelTotalNumber > 12)
            {
                InputChannelTotalNumber = 12;
            }

            //==========
            // DEFINE INPUT CHANNEL NUMBER
            //==========
            comboBoxCalibrationDCSideInputChannel.Items.Clear();
            for (int index_3 = 0; index_3 < InputChannelTotalNumber; index_3++)
            {
                comboBoxCalibrationDCSideInputChannel.Items.Add("Channel " + (index_3 + 1).ToString());
            }
            // Setting SelectedIndex to 0 requires at least one item, so this needs
            // InputChannelTotalNumber ≥ 1.
            comboBoxCalibrationDCSideInputChannel.SelectedIndex = 0;
            // Cached so later handlers can compare against the channel shown at construction.
            InputChannelSelectedIndex = comboBoxCalibrationDCSideInputChannel.SelectedIndex;


            //==========
            // DC SIDE DISPLAY TEXTBOXES DEFINITION
            //==========
            DisplayDCSideCalibrationTextBoxes(comboBoxCalibrationDCSideInputChannel.SelectedIndex);

            // Labels are 1-based while the combo index is 0-based.
            labelI_IN.Text = "I-IN ch. " + (comboBoxCalibrationDCSideInputChannel.SelectedIndex + 1).ToString() + " [A]";
            labelV_IN.Text = "V-IN ch. " + (comboBoxCalibrationDCSideInputChannel.SelectedIndex + 1).ToString() + " [V]";


            //==========
            // AC SIDE DISPLAY TEXTBOXES DEFINITION
            //==========
            comboBoxCalibrationACSideBoosterIndex.Items.Clear();
            // One entry per booster, with the same 0-based index used as the parameter group byte
            // when matching booster parameters.
            for (int i = 0; i < BoosterNumber; i++)
            {
                comboBoxCalibrationACSideBoosterIndex.Items.Add("Booster " + (i + 1).ToString());
                BoosterListDict.Add("Booster " + (i + 1).ToString(), (byte)i);
            }
            // Requires BoosterNumber ≥ 1, since an empty combo cannot select index 0.
            comboBoxCalibrationACSideBoosterIndex.SelectedIndex = 0;

            // The dictionary translates the visible label back to the booster group byte.
            DisplayACSideBoosterCalibrationTextBoxes(BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text]);

            labelV_OUT_R_Booster.Text = "V-OUT-R Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";
            labelV_OUT_S_Booster.Text = "V-OUT-S Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";
            labelV_OUT_T_Booster.Text = "V-OUT-T Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";
            labelV_BULK.Text = "Vb Booster " + (BoosterListDict[comboBoxCalibrationACSideBoosterIndex.Text] + 1).ToString() + " [V]";

            //==========
            // VIN PARAMETER ENABLING
            //==========
            checkManualVinEnableCh1.Visible = false;
            // Checkbox texts are reset here because the loop below appends further channel numbers
            // to them.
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


            comboBoxManualVinEnableInputChannel.Items.Clear();

            // Each flat channel is split into a booster number and a per-booster channel slot. All
            // boosters share the checkbox of the same slot.
            for (int index_4 = 0; index_4 < InputChannelTotalNumber; index_4++)
            {

                int BoosterIndex = 0;
                int InputChannelIndex = 0;
                comboBoxManualVinEnableInputChannel.Items.Add("Channel " + (index_4 + 1));
                // Guards the division. With zero channels per booster every channel falls to
                // booster 0, slot 0.
                if (InputChannelNumber != 0)
                {
                    // Example with 3 channels per booster: flat index 4 gives booster 1, slot 1.
                    // Checkbox Ch2 becomes "Channel 2, 5".
                    BoosterIndex = index_4 / InputChannelNumber;
                    InputChannelIndex = index_4 % (InputChannelNumber);
                }

                switch (InputChannelIndex)
                {
                    case 0:
                        checkManualVinEnableCh1.Visible = true;
                        // The first booster's channel is already in the base text, so only later
                        // boosters append their 1-based flat number.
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
                    // Only eight slot checkboxes exist, so slots 8 and above get no checkbox.
                    default:
                        break;
                }

            }
            comboBoxManualVinEnableInputChannel.SelectedIndex = 0;

            DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);

            labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1);

            // With several boosters the save option is forced on and cannot be cleared.
            if (BoosterNumber > 1)
            {
                checkManualVin_Save.Checked = true;
                checkManualVin_Save.Enabled = false;
            }

            #endregion ------- CUSTOMIZATION FOR VERSIONS 2.6.9 OR UPPER THEN IT -------

            // Unit Rows
            UnitRows[0] = SelectedUnit.UnitRow;

            // Three separate lists. PARS_LIST_GUI holds gain parameters, PARS_LIST_GUI_Q holds
            // offset parameters, and PARS_LIST_GUI_MPPT holds MPPT parameters.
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

                // Matched on booster owner and index only, not on group. Every booster group
                // carrying index 2048 adds its own entry bound to the same textboxes.
                if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) && (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 2048))
                {
                    PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg_CONF, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg_RUN, "Text"), null, null));
                }


                // Despite its name, the loop variable is the flat channel index across all
                // boosters.
                for (int BoosterIndex = 0; BoosterIndex < InputChannelTotalNumber; BoosterIndex++)
                {

                    int group = 0;
                    int index = 0;

                    if (InputChannelNumber != 0)
                    {
                        group = BoosterIndex / InputChannelNumber;
                        index = BoosterIndex % (InputChannelNumber);
                    }

                    // A parameter belongs to a channel only when owner, booster group and the
                    // per-slot MPPT set-point index all match.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == (byte)group) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == AuroraUnitList.SelectInputChannelList_MPPTSetPointParIndex(index.ToString())))
                    {

                        Parameters_GUI.Parameter_GUI MpptSetPointPar = null;
                        // group × InputChannelNumber + index reconstructs the flat channel index,
                        // e.g. group 1, slot 2 with 3 channels per booster gives 5, which selects
                        // the CH6 textboxes.
                        switch ((group * InputChannelNumber) + index)
                        {
                            case 0:
                                // MPPT entries have their own CONF and RUN textboxes per channel,
                                // unlike the calibration entries below.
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
                        PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(MpptSetPointPar);

                    }
                }
            }

            // Second pass over the same parameter list, binding calibration gains and offsets.
            for (int i = 0; i < MyParent._Workspace_Parameters.PARS_LIST.Count; i++)
            {

                for (int index = 0; index < InputChannelTotalNumber; index++)
                {

                    int group = 0;
                    int index_5 = 0;

                    if (InputChannelNumber != 0)
                    {
                        // Same booster/slot split as above, used to match the group byte and the
                        // per-slot parameter indexes.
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
                                // Every calibration entry shares textBox2 and textBox3 for its
                                // third and fourth IO objects.
                                InputCurrentGainPar = new Parameters_GUI.Parameter_GUI((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID), 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"), null, null);
                                // A channel textbox is enabled only when the unit actually has the
                                // matching parameter. Textboxes with no parameter keep their
                                // designer state.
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
                        // Gains go into PARS_LIST_GUI, and offsets into PARS_LIST_GUI_Q.
                        PARS_LIST_GUI.Parameter_GUI_List.Add(InputCurrentGainPar);
                    }


                    // Checked independently of the gain test, so one parameter could in principle
                    // match more than one of these blocks.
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

                // Output voltage and current parameters are matched by index alone, whatever node
                // or group owns them.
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

                // Index 7712 is also handled in the booster block below. The owner node decides
                // which textbox it binds to.
                if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7712)
                {
                    Parameters_GUI.Parameter_GUI BulkGainPar = null;

                    // Only the inverter's copy binds to the _INV textboxes here. Booster copies
                    // are handled per booster further down.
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






                // Booster parameters are bound per booster group. Only groups 0 and 1 have
                // textboxes, so further boosters are skipped by the default cases.
                foreach (System.Collections.Generic.KeyValuePair<string, byte> AcBoosterCalibrationParameter in BoosterListDict)
                {
                    if ((MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._Node_ID == Node_ID.POW_Booster) &&
                       (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID._Owner._GroupByte == AcBoosterCalibrationParameter.Value))
                    {

                        if (MyParent._Workspace_Parameters.PARS_LIST[i]._ID.ID.Index == 7694)
                        {
                            Parameters_GUI.Parameter_GUI BoosterVoutRGainPar = null;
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

                        // The same indexes 7712/7713 as the inverter bulk parameters. Here they
                        // are taken only from booster owners whose group matches this booster.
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

    }
}
