/*
 * Prepares the single-phase calibration workspace for one selected unit and binds its calibration
 * and storage parameters to on-screen text boxes. The unit row supplies the device table, a
 * node-name dictionary, the controller sub-version and the input-channel count. From these the
 * code lists the present chargers, builds a firmware sub-version string and fills the charger and
 * input-channel selectors. One pass over the parent's parameter list then matches each parameter
 * by index, and for some also by owner node and group byte, and adds it to one of seven
 * Parameters_GUI lists. ChargerListDict must be filled first, because the storage labels and the
 * per-charger matching both read it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WSMBS;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.Aurora_GlobalSettings;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
    {
        /// <summary>
        /// One-element array that holds the selected unit's row. All seven Parameters_GUI lists
        /// created in the constructor receive this same array instance, so every list works against
        /// the one unit shown in this workspace.
        /// </summary>
        private DataRow[] UnitRows = new DataRow[1];

        /// <summary>
        /// Maps each charger's display name, such as "Charger 1", to its zero-based module index.
        /// The combo box shows the keys. The selected text is looked up here to get the index that
        /// the label captions and the group-byte matching of charger parameters need.
        /// </summary>
        private Dictionary<string, byte> ChargerListDict = new Dictionary<string, byte>();

        /// <summary>
        /// The storage channel selection starts at both channels rather than at a single one.
        /// </summary>
        private StorageChannel MyStorageChannel = StorageChannel.BothChannels;

        private Single fCurrentScaleFactor = 1f;

        private bool IsCalRefreshDone = true;

        /// <summary>
        /// Needs SelectedUnit.UnitRow to carry the POWERCOM_Devices, POWERCOM_Dict, subFW_C and
        /// InputChannels columns. It also needs MyParent._Workspace_Parameters.PARS_LIST to be
        /// filled already, because the binding loop below reads that list once, here, and this
        /// constructor never reads it again. MyMonitoringBar must be non-null, since its Perc is
        /// written straight away.
        /// </summary>
        public Workspace_Calibration_1_PHASE_NewParameters_Revo(RenviLin.Aurora.AuroraData.UnitSelection SelectedUnit, RenviLin.Aurora.ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {
            // One counter shared by the sub-firmware scan and the input-channel loop. Each loop
            // resets it to 0 before use, so its value never carries from one loop to the next.
            int AuxCount = 0;

            // Must run before any control is touched, because every text box, label, combo box and
            // check box used below is created by the designer code inside this call.
            InitializeComponent();
            // Fills the host container, so the workspace takes the whole area of whatever parent
            // it is placed in.
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;
            // Only the wrapper object is new. UnitRow still refers to the same DataRow object, so
            // changes to the row's columns are seen through both the copy and the caller's
            // selection.
            UnitSelection = new RenviLin.Aurora.AuroraData.UnitSelection { UnitType = SelectedUnit.UnitType, UnitRow = SelectedUnit.UnitRow }; //Last selected unit (a copy: the tree resets the shared one while the measures thread polls)
            ParentWorkspace = MyParent;
            MonitoringBar = MyMonitoringBar; // Monitoring bar for the message execution pct
            // Resets the shared monitoring bar to 0 so that progress for this workspace starts
            // from empty instead of showing a leftover percentage.
            MonitoringBar.Perc = 0;

            ///
            /// Default values
            /// 
            textDiodeVoltageDrop.Text = "0.600";

            // Unboxes the device table stored in the row. If the column holds any other type, or
            // DBNull, the cast throws InvalidCastException and construction stops here.
            AuroraPOWERCOM.ID_TABLE_List POWERCOM_ID_TABLE = (AuroraPOWERCOM.ID_TABLE_List)UnitSelection.UnitRow["POWERCOM_Devices"];
            // Dictionary keyed by node name as text. The scan below compares these keys with
            // Node_ID.ToString(), so a key must spell the enum member name exactly for any node to
            // match it.
            Dictionary<string, int> POWERCOM_DICT = (Dictionary<string, int>)UnitSelection.UnitRow["POWERCOM_Dict"];

            // Cleared so that the combo box lists only the chargers found in this unit's table,
            // and no entries left over from designer data.
            comboBoxCalibrationStorageChargerIndex.Items.Clear();
            
            ///
            /// Find chargers
            /// 
            foreach (AuroraPOWERCOM.ID_TABLE Item in POWERCOM_ID_TABLE._List)
            {
                // A table entry counts as a charger only when all four tests hold: same-type
                // devices are allowed for it, the node is present, it sits at application level,
                // and its node id is POW_Charger. Absent or boot-level charger entries are
                // skipped, so they never appear in the combo box or in ChargerListDict.
                if (Item.CanThereBeSameTypeDevices && (Item.IsNodePresent && (Item._Application_Level == AuroraPOWERCOM.Application_Level.Application && Item._Node_ID == AuroraPOWERCOM.Node_ID.POW_Charger)))
                {
                    // The caption is one-based. For example, a charger with module index 0 shows
                    // as "Charger 1" and one with module index 2 shows as "Charger 3".
                    comboBoxCalibrationStorageChargerIndex.Items.Add("Charger " + (Item._Module_Index + 1));
                    // Uses exactly the combo box caption as the key, so later lookups by
                    // comboBoxCalibrationStorageChargerIndex.Text find it. Dictionary.Add throws
                    // on a repeated key, so two present chargers with the same module index would
                    // stop the constructor here.
                    ChargerListDict.Add("Charger " + (Item._Module_Index + 1), Item._Module_Index);
                }
            }

            ///
            /// SubFW read
            /// 
            string TempString = "";
            // Reset to 1 for each dictionary entry and raised once for every matching node whose
            // entry value is greater than 1.
            int p = 1;


            // For every node name in the dictionary, the firmware sub-versions of all present
            // table nodes with that name are appended to TempString. The result is ordered first
            // by dictionary enumeration and then by table position.
            foreach (var item in POWERCOM_DICT)
            {
                // Restarts the per-entry count, so a count from one node name does not carry into
                // the next.
                p = 1;
                // Walks the whole device table once per dictionary entry. The bound Count - 1 with
                // <= covers every index from 0 to the last, and an empty table runs no iterations.
                for (AuxCount = 0; AuxCount <= POWERCOM_ID_TABLE._List.Count - 1; AuxCount++)
                {
                    // Nodes that are not present add nothing, even when their name matches a
                    // dictionary key.
                    if (POWERCOM_ID_TABLE._List[AuxCount].IsNodePresent == true)
                    {
                        // Value 1 means the sub-version is appended once for each matching present
                        // node. A value of 0 or less matches neither branch, so nothing is
                        // appended for that node name.
                        if (POWERCOM_ID_TABLE._List[AuxCount]._Node_ID.ToString() == item.Key && item.Value == 1)
                            TempString += POWERCOM_ID_TABLE._List[AuxCount].FW_Version_Sub;
                        else if (POWERCOM_ID_TABLE._List[AuxCount]._Node_ID.ToString() == item.Key && item.Value > 1)
                        {
                            // Values above 1 append the sub-version in the same way as value 1.
                            // The only difference is that p is also raised.
                            TempString += POWERCOM_ID_TABLE._List[AuxCount].FW_Version_Sub;
                            p++;
                        }
                    }
                }
            }
            // The controller's own sub-version always goes at the end, with no separator. For
            // example, node sub-versions "12" and "34" followed by subFW_C "56" give "123456". A
            // DBNull in subFW_C makes this cast throw.
            TempString += (string)UnitSelection.UnitRow["subFW_C"];

            // Only access level 2 sees the assembled string, prefixed with "TAR:". The enum is
            // cast to int so that it can be compared with the literal 2.
            if ((int)AccessLevel.UnitWorkspace_AccessLevel == 2)
            {
                // The whole concatenation is shown as one label text. An empty device dictionary
                // leaves just the "TAR:" prefix followed by subFW_C.
                labelSubFW.Text = "TAR:" + TempString;
            }
            else
            {
                // At every other access level the label is hidden and its text is left as it was,
                // so the sub-version string is built but never shown.
                labelSubFW.Visible = false;
            }

            ///
            /// Storage calibration tab
            /// 
            if (comboBoxCalibrationStorageChargerIndex.Items.Count != 0)
            {
                // Selecting the first charger must come before the lines below, because each of
                // them reads comboBoxCalibrationStorageChargerIndex.Text to look up the module
                // index in ChargerListDict.
                comboBoxCalibrationStorageChargerIndex.SelectedIndex = 0;
                // Shows the storage calibration boxes for the module index behind the selected
                // caption. For "Charger 1" that index is 0.
                DisplayStorageCalibrationTextBoxes(ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]);
                // Label numbering is the module index plus one, so it matches the combo box
                // caption. For example, a first charger with module index 1 gives "Vbatt batt.
                // side Ch.2 [V]" beside the caption "Charger 2".
                labelVbattBatterySide.Text = "Vbatt batt. side Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [V]";
                labelVbattChargerSide.Text = "Vbatt Ch. side Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [V]";
                labelVbulkCharger.Text = "V-BULK Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [V]";
                // The charge and discharge current labels for phases A and B follow the same
                // module index + 1 rule, each with its own unit suffix.
                labelIchargePhaseA.Text = "I charge ph.A Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [A]";
                labelIchargePhaseB.Text = "I charge ph.B Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [A]";
                labelIdischargePhaseA.Text = "I discharge ph.A Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [A]";
                labelIdischargePhaseB.Text = "I discharge ph.B Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1) + " [A]";
            }
            else
            {
                // With no chargers the whole storage group is disabled. The binding loop below
                // still runs, but ChargerListDict is empty, so no per-charger parameter gets
                // bound.
                groupCalibrationStorage.Enabled = false;
                // A modal warning shown during construction. The constructor waits here until the
                // user presses OK, then goes on to set up the remaining tabs.
                MessageBox.Show("There aren't chargers on the selected inverter!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            ///
            /// Manual VIN enable tab
            /// 

            checkManualVinEnableCh1.Visible = false;
            checkManualVinEnableCh2.Visible = false;
            checkManualVinEnableCh3.Visible = false;
            checkManualVinEnableCh4.Visible = false;
            checkManualVinEnableCh5.Visible = false;
            checkManualVinEnableCh6.Visible = false;
            checkManualVinEnableCh7.Visible = false;
            checkManualVinEnableCh8.Visible = false;
            // Cleared so that the channel list is rebuilt from this unit's InputChannels count
            // only.
            comboBoxManualVinEnableInputChannel.Items.Clear();
            // Adds one combo entry per input channel and shows the matching check box. For
            // example, InputChannels = 3 adds "Channel 1" to "Channel 3" and makes Ch1 to Ch3
            // visible, while Ch4 to Ch8 stay hidden. The count is converted again on every pass of
            // the condition.
            for (AuxCount = 0; AuxCount < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); AuxCount++)
            {
                comboBoxManualVinEnableInputChannel.Items.Add("Channel " + (AuxCount + 1));
                // Maps the zero-based channel index to its check box. Only indexes 0 to 7 have a
                // box.
                switch (AuxCount)
                {
                    case 0:
                        checkManualVinEnableCh1.Visible = true;
                        break;
                    case 1:
                        checkManualVinEnableCh2.Visible = true;
                        break;
                    case 2:
                        checkManualVinEnableCh3.Visible = true;
                        break;
                    case 3:
                        checkManualVinEnableCh4.Visible = true;
                        break;
                    case 4:
                        checkManualVinEnableCh5.Visible = true;
                        break;
                    case 5:
                        checkManualVinEnableCh6.Visible = true;
                        break;
                    case 6:
                        checkManualVinEnableCh7.Visible = true;
                        break;
                    case 7:
                        checkManualVinEnableCh8.Visible = true;
                        break;
                    // Channels from the ninth onward still get a combo entry, but no check box is
                    // shown for them.
                    default:
                        break;
                }
            }
            // Needs at least one input channel. Setting SelectedIndex to 0 on an empty WinForms
            // combo box throws ArgumentOutOfRangeException, so a unit with InputChannels of 0
            // stops construction here.
            comboBoxManualVinEnableInputChannel.SelectedIndex = 0;
            // Shows the Vin reference boxes for the first channel, index 0, matching the selection
            // just made.
            DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);

            // The caption is one-based, so the selected index 0 reads "Ch. 1".
            labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1);

            // Must be stored before the Parameters_GUI lists are created, because each of them
            // receives this array. It is the same row as UnitSelection.UnitRow.
            UnitRows[0] = SelectedUnit.UnitRow;

            // Three separate lists are built: gains (K) go to PARS_LIST_GUI, offsets (Q) to
            // PARS_LIST_GUI_Q, and the MPPT configuration and setpoints to PARS_LIST_GUI_MPPT.
            // Each gets its own entry list but shares UnitRows.
            PARS_LIST_GUI = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_Q = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_MPPT = new Parameters_GUI(UnitRows);

            // Four storage lists split the charger data: common current limits, per-charger power
            // limits, battery default powers, and configuration registers.
            PARS_LIST_GUI_STORAGE_I = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_STORAGE_P_CH = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_STORAGE_P_SUP = new Parameters_GUI(UnitRows);
            PARS_LIST_GUI_STORAGE_CONF = new Parameters_GUI(UnitRows);

            // Every parameter of the parent list is tested against every block below on its own,
            // with no else between blocks. A parameter that meets more than one block's test is
            // added to more than one list.
            for (int index = 0; index < MyParent._Workspace_Parameters.PARS_LIST.Count; index++)
            {
                // Matches index 0x0800 whatever its owner node, so every owner that has this index
                // adds an entry on the same boxes.
                if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x0800) // MPPT configuration register
                {
                    // The first two IO objects are the same text box, so the value is shown and
                    // edited in textMPPTConfReg. The third and fourth objects are the CONF and RUN
                    // boxes. Each IO_Object pairs a control with the name of the property to use,
                    // here "Text". The literal 3 is passed to every entry in this constructor.
                    Parameters_GUI.Parameter_GUI AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                        3, new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg, "Text"),
                        new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg_CONF, "Text"),
                        new Parameters_GUI.Parameter_GUI.IO_Object(textMPPTConfReg_RUN, "Text"));

                    // Goes to the MPPT list, not to the gain or offset lists.
                    PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(AUX_PAR);
                }


                // For each input channel, checks whether this parameter is that channel's MPPT
                // setpoint. The InputChannels count is converted again for each parameter.
                for (int I = 0; I < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); I++)
                {
                    // The helper is called with the zero-based channel number as decimal text, "0"
                    // for the first channel. It is called once per parameter per channel, so the
                    // loop costs InputChannels calls for every entry of PARS_LIST.
                    if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index ==
                        AuroraUnitList.SelectInputChannelList_MPPTSetPointParIndex(I.ToString()))
                    {
                        Parameters_GUI.Parameter_GUI AUX_PAR = null;

                        switch (I)
                        {
                            // Channel 0 binds to the CH1 boxes: textVinRef_CH1 for reading and
                            // writing, plus its CONF and RUN boxes.
                            case 0:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH1, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH1, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH1, "Text"));
                                break;
                            // Channel 1 follows the same pattern with the CH2 boxes.
                            case 1:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH2, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH2, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH2, "Text"));
                                break;
                            case 2:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH3, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH3, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH3, "Text"));
                                break;
                            case 3:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH4, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH4, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH4, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH4, "Text"));
                                break;
                            case 4:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH5, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH5, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH5, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH5, "Text"));
                                break;
                            case 5:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH6, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH6, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH6, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH6, "Text"));
                                break;
                            case 6:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH7, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH7, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH7, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH7, "Text"));
                                break;
                            case 7:
                                AUX_PAR = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                            3, new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH8, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CH8, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_CONF_CH8, "Text"),
                                            new Parameters_GUI.Parameter_GUI.IO_Object(textVinRef_RUN_CH8, "Text"));
                                break;
                        }
                        // Added whichever case ran. Several channels whose helper returns the same
                        // index would each add an entry for this parameter.
                        PARS_LIST_GUI_MPPT.Parameter_GUI_List.Add(AUX_PAR);
                    }
                }

                // Each parameter is compared with every charger found earlier. When
                // ChargerListDict is empty this loop body never runs.
                foreach (var TEMP_STORAGE in ChargerListDict)
                {
                    // A charger parameter belongs to the column whose module index equals its
                    // owner's group byte. For example, a POW_Charger parameter with group byte 1
                    // matches "Charger 2" and fills the _CH2 boxes. A group byte that matches no
                    // listed charger binds nothing here.
                    if ((MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                        (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._GroupByte == TEMP_STORAGE.Value))
                    {
                        // Battery-side voltage gain. It goes to the gain list PARS_LIST_GUI, shown
                        // and edited in textVbattBatterySide_K_CHn, with the shared textBox2 and
                        // textBox3 as third and fourth IO objects.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E80) // Vbatt battery side gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            // Only module indexes 0, 1 and 2 have boxes. For any other index
                            // AUX_STORAGE stays null, no box is enabled, and the null is still
                            // added below.
                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    // A box is enabled only once a parameter has been bound to it,
                                    // so the columns of chargers missing from this unit keep their
                                    // designer state.
                                    textVbattBatterySide_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattBatterySide_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattBatterySide_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            // Gains of every charger share the single PARS_LIST_GUI list, told
                            // apart by the ID each entry carries.
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Battery-side voltage offset. Same per-charger pattern, but the entry
                        // goes to the offset list PARS_LIST_GUI_Q, on the
                        // textVbattBatterySide_Q_CHn boxes.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E81) // Vbatt battery side offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattBatterySide_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattBatterySide_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattBatterySide_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattBatterySide_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Charger-side battery voltage gain, bound per charger to
                        // textVbattChargerSide_K_CHn and added to the gain list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E82) // vbatt charger side gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattChargerSide_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattChargerSide_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattChargerSide_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Charger-side battery voltage offset, bound per charger to
                        // textVbattChargerSide_Q_CHn and added to the offset list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E83) // vbatt charger side offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattChargerSide_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattChargerSide_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbattChargerSide_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbattChargerSide_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Index 0x1E92 binds per charger to the textIdischargePhaseB_K_CHn boxes
                        // and goes to the gain list, enabling the box it fills.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E92) // Id discharge phase B gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Index 0x1E93 binds per charger to the textIdischargePhaseB_Q_CHn boxes
                        // and goes to the offset list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E93) // Id discharge phase B offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Charger bulk-voltage gain. The later switch also has a case for 0x1E20,
                        // but there only inverter and booster owners bind, and a POW_Charger owner
                        // falls to default. So a charger's 0x1E20 is bound only here, to
                        // textVbulkCharger_K_CHn.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E20) // Vbulk gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbulkCharger_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbulkCharger_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbulkCharger_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Charger bulk-voltage offset. As with 0x1E20, the later switch's 0x1E21
                        // case ignores charger owners, so this is the only binding for a charger's
                        // 0x1E21.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E21) // Vbulk offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbulkCharger_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbulkCharger_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textVbulkCharger_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textVbulkCharger_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Phase A charge current gain, bound per charger to
                        // textIchargePhaseA_K_CHn in the gain list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E88) // Icharge phase A gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseA_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseA_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseA_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Phase A charge current offset, bound per charger to
                        // textIchargePhaseA_Q_CHn in the offset list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E89) // Icharge phase A offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseA_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseA_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseA_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseA_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Phase B charge current gain at index 0x1E8A, bound per charger to
                        // textIchargePhaseB_K_CHn in the gain list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E8A) // Icharge phase B gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Phase B charge current offset at index 0x1E8B, bound per charger to
                        // textIchargePhaseB_Q_CHn in the offset list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E8B) // Icharge phase B offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Index 0x1E94 binds per charger to the textIchargePhaseB_K_CHn boxes and
                        // adds its entry to the gain list PARS_LIST_GUI.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E94) // Icharge phase B gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Index 0x1E95 binds per charger to the textIchargePhaseB_Q_CHn boxes and
                        // adds its entry to the offset list PARS_LIST_GUI_Q.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E95) // Icharge phase B offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIchargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIchargePhaseB_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Phase A discharge current gain, bound per charger to
                        // textIdischargePhaseA_K_CHn in the gain list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E90) // Id discharge phase A gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseA_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseA_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseA_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Phase A discharge current offset, bound per charger to
                        // textIdischargePhaseA_Q_CHn in the offset list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E91) // Id discharge phase A offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseA_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseA_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseA_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseA_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Index 0x1E96 binds per charger to the textIdischargePhaseB_K_CHn boxes
                        // and adds its entry to the gain list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E96) // Id discharge phase B gain
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_K_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_K_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_K_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_K_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Index 0x1E97 binds per charger to the textIdischargePhaseB_Q_CHn boxes
                        // and adds its entry to the offset list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1E97) // Id discharge phase B offset
                        {
                            Parameters_GUI.Parameter_GUI AUX_STORAGE = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_Q_CH1.Enabled = true;
                                    break;
                                case 1:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_Q_CH2.Enabled = true;
                                    break;
                                case 2:
                                    AUX_STORAGE = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIdischargePhaseB_Q_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                      new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));

                                    textIdischargePhaseB_Q_CH3.Enabled = true;
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_STORAGE);
                        }

                        // Per-charger maximum charge power uses a five-object layout: a READ box
                        // for the value read back, an edit box for the value to send, no third
                        // object, a RUN box and a DEF box. These entries leave Enabled untouched
                        // and go to PARS_LIST_GUI_STORAGE_P_CH.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1004) // Max charge setpoint per charger
                        {
                            Parameters_GUI.Parameter_GUI AUX_CH = null;

                            // Module indexes 0 to 2 map to the _CH1 to _CH3 boxes. Any other index
                            // leaves AUX_CH null, and the null is added to the list.
                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_READ_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_CH1, "Text"), null,
                                    new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_RUN_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_DEF_CH1, "Text"));
                                    break;
                                case 1:
                                    AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_READ_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_CH2, "Text"), null,
                                    new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_RUN_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_DEF_CH2, "Text"));
                                    break;
                                case 2:
                                    AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_READ_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_CH3, "Text"), null,
                                    new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_RUN_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPChargeMax_DEF_CH3, "Text"));
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_STORAGE_P_CH.Parameter_GUI_List.Add(AUX_CH);
                        }

                        // Per-charger maximum discharge power uses the same five-object layout
                        // with the textPDischargeMax boxes, in the same P_CH list.
                        if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1005) // Max discharge setpoint per charger
                        {
                            Parameters_GUI.Parameter_GUI AUX_CH = null;

                            switch (TEMP_STORAGE.Value)
                            {
                                case 0:
                                    AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_READ_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_CH1, "Text"), null,
                                    new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_RUN_CH1, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_DEF_CH1, "Text"));
                                    break;
                                case 1:
                                    AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_READ_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_CH2, "Text"), null,
                                    new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_RUN_CH2, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_DEF_CH2, "Text"));
                                    break;
                                case 2:
                                    AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_READ_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_CH3, "Text"), null,
                                    new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_RUN_CH3, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textPDischargeMax_DEF_CH3, "Text"));
                                    break;
                                default:
                                    break;
                            }

                            PARS_LIST_GUI_STORAGE_P_CH.Parameter_GUI_List.Add(AUX_CH);
                        }

                    }


                }



                // A common charge current limit. It is matched outside the charger loop, so it
                // binds at most once per matching parameter however many chargers exist, and even
                // when none were listed. Group byte 127 marks the common owner; per-charger group
                // bytes are never matched here.
                if ((MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1001) &&
                    (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                    (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._GroupByte == 127)) // Max current setpoint charge - common charger
                {
                    // The third and fourth IO objects are both null, so only READ, edit and DEF
                    // boxes take part for this entry.
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIChargeMax_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIChargeMax, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textIChargeMax_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Add(AUX_CH);
                }

                // The common discharge current limit, with the same owner and group-byte 127 test,
                // bound to the textIDischargeMax boxes in the current list
                // PARS_LIST_GUI_STORAGE_I.
                if ((MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x1003) &&
                    (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                    (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._GroupByte == 127)) // Max current setpoint discharge - common charger
                {
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textIDischargeMax_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textIDischargeMax, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textIDischargeMax_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Add(AUX_CH);
                }

                // Battery default charge power. There is no owner test, so every owner that has
                // index 0x3708 adds its own entry on the same three boxes.
                if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x3708) // Battery default power charge
                {
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryDefaultPowerCharge_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryDefaultPowerCharge, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryDefaultPowerCharge_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Add(AUX_CH);
                }

                // Battery default discharge power, matched by index only, and bound with the same
                // READ, edit and DEF layout to the P_SUP list.
                if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x3709) // Battery default power discharge
                {
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryDefaultPowerDischarge_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryDefaultPowerDischarge, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryDefaultPowerDischarge_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Add(AUX_CH);
                }

                // The charger hardware-protection disable register, matched by index only and
                // added to the configuration list.
                if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x103E) // charger hw protection disable register
                {
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textChargerHWProtectionDisableRegister_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textChargerHWProtectionDisableRegister, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textChargerHWProtectionDisableRegister_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Add(AUX_CH);
                }

                // The battery configuration register, matched by index only and added to the
                // configuration list.
                if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x3700) // battery configuration register
                {
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryConfigurationRegister_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryConfigurationRegister, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryConfigurationRegister_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Add(AUX_CH);
                }

                // The battery work mode, matched by index only. It is the third entry kind in
                // PARS_LIST_GUI_STORAGE_CONF.
                if (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index == 0x3703) // battery work mode
                {
                    Parameters_GUI.Parameter_GUI AUX_CH = new Parameters_GUI.Parameter_GUI(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID,
                                    3, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryWorkMode_READ, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryWorkMode, "Text"), null,
                                    null, new Parameters_GUI.Parameter_GUI.IO_Object(textBatteryWorkMode_DEF, "Text"));

                    PARS_LIST_GUI_STORAGE_CONF.Parameter_GUI_List.Add(AUX_CH);
                }

                // Inverter and booster calibration. Each case picks the box by index and, where
                // the unit has one box per owner, by owner node. All cases use the shared textBox2
                // and textBox3 as third and fourth IO objects.
                switch (MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID.Index)
                {
                    // Input 1 current gain. Any owner with index 0x1E30 binds to textI_IN_1_K in
                    // the gain list, and the box is enabled.
                    case 0x1E30 :
                        Parameters_GUI.Parameter_GUI AUX_CH1 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH1);
                        this.textI_IN_1_K.Enabled = true;
                        break;
                    // Index 0x1E38 also binds to textI_IN_1_K. A unit that has both 0x1E30 and
                    // 0x1E38 puts two gain entries on this one box.
                    case 0x1E38 :
                        Parameters_GUI.Parameter_GUI AUX_CH2 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH2);
                        this.textI_IN_1_K.Enabled = true;
                        break;
                    // Input 1 current offset, any owner, bound to textI_IN_1_Q in the offset list.
                    case 0x1E31 :
                        Parameters_GUI.Parameter_GUI AUX_CH4 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH4);
                        this.textI_IN_1_Q.Enabled = true;
                        break;
                    // Index 0x1E39 shares textI_IN_1_Q with 0x1E31, in the same way as 0x1E38
                    // shares the gain box.
                    case 0x1E39 :
                        Parameters_GUI.Parameter_GUI AUX_CH5 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_1_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH5);
                        this.textI_IN_1_Q.Enabled = true;
                        break;
                    // Input 1 voltage gain splits by owner: an inverter fills textV_IN_1_K and a
                    // booster fills the _redundant_K box. Any other owner binds nothing.
                    case 0x1E28 :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH6 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH6);
                            this.textV_IN_1_K.Enabled = true; break;
                            case Node_ID.POW_Booster:
                               Parameters_GUI.Parameter_GUI AUX_CH7 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_redundant_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_redundant_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH7);
                            this.textV_IN_1_redundant_K.Enabled = true;
                            break;
                            // Owners other than inverter and booster, such as chargers, are
                            // skipped for this index.
                            default :break;
                        }
                        break;
                    // Input 1 voltage offset, split by owner between textV_IN_1_Q for the inverter
                    // and textV_IN_1_redundant_Q for the booster, in the offset list.
                    case 0x1E29 :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH8 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH8);
                            this.textV_IN_1_Q.Enabled = true; break;
                            case Node_ID.POW_Booster:
                               Parameters_GUI.Parameter_GUI AUX_CH9 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_redundant_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_1_redundant_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH9);
                            this.textV_IN_1_redundant_Q.Enabled = true;
                            break;
                            default :break;
                        }
                        break;
                    // Input 2 current gain, any owner, bound to textI_IN_2_K in the gain list.
                    case 0x1E32 :
                        Parameters_GUI.Parameter_GUI AUX_CH10 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH10);
                        this.textI_IN_2_K.Enabled = true;
                        break;
                    // Index 0x1E3A also binds to textI_IN_2_K, mirroring the 0x1E30 and 0x1E38
                    // pair for input 1.
                    case 0x1E3A :
                        Parameters_GUI.Parameter_GUI AUX_CH11 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH11);
                        this.textI_IN_2_K.Enabled = true;
                        break;
                    // Input 2 current offset, any owner, bound to textI_IN_2_Q in the offset list.
                    case 0x1E33 :
                        Parameters_GUI.Parameter_GUI AUX_CH12 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH12);
                        this.textI_IN_2_Q.Enabled = true;
                        break;
                    // Index 0x1E3B also binds to textI_IN_2_Q, mirroring 0x1E39 for input 1.
                    case 0x1E3B :
                        Parameters_GUI.Parameter_GUI AUX_CH13 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_IN_2_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH13);
                        this.textI_IN_2_Q.Enabled = true;
                        break;
                    // Input 2 voltage gain, split by owner between textV_IN_2_K for the inverter
                    // and the _redundant_K box for the booster. Other owners are ignored.
                    case 0x1E2A :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH14=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH14); 
                            this.textV_IN_2_K.Enabled = true; break;
                            case Node_ID.POW_Booster: 
                               Parameters_GUI.Parameter_GUI AUX_CH15=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_redundant_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_redundant_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH15);
                            this.textV_IN_2_redundant_K.Enabled = true;
                            break;
                            default :break;
                        }
                        break;
                    // Input 2 voltage offset, split by owner between textV_IN_2_Q for the inverter
                    // and textV_IN_2_redundant_Q for the booster.
                    case 0x1E2B:
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH16 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH16);
                            this.textV_IN_2_Q.Enabled = true; break;
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH17=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_redundant_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_IN_2_redundant_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH17);
                            this.textV_IN_2_redundant_Q.Enabled = true;
                            break;
                            default :break;
                        }
                        break;
                    // Output voltage gain, split by owner between textV_OUT_K for the inverter and
                    // textV_OUT_redundant_K for the booster.
                    case 0x1E00 :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH18=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH18); 
                            this.textV_OUT_K.Enabled = true; break;
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH19=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_redundant_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_redundant_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH19);
                            this.textV_OUT_redundant_K.Enabled = true;
                            break;
                            default :break;
                        }
                        break;
                    // Output voltage offset, split by owner in the same way. Neither branch
                    // changes the box's Enabled state.
                    case 0x1E01 :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH20=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH20); break;
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH21 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_redundant_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_OUT_redundant_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH21);
                            break;
                            default :break;
                        }
                        break;
                    // Output current gain, any owner, bound to textI_OUT_K in the gain list.
                    case 0x1E08 :
                        Parameters_GUI.Parameter_GUI AUX_CH22=
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH22);
                        this.textI_OUT_K.Enabled = true;
                        break;
                    // Output current offset, any owner, bound to textI_OUT_Q in the offset list.
                    // Enabled is not changed here.
                    case 0x1E09 :
                        Parameters_GUI.Parameter_GUI AUX_CH23=
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textI_OUT_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH23);
                        break;
                    // Bulk voltage gain for inverter and booster owners only. A POW_Charger owner
                    // reaches default and adds nothing here, because it was already bound to its
                    // charger column inside the charger loop.
                    case 0x1E20 :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH24 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH24);
                            this.textV_BULK_K.Enabled = true; break;
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH25=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_redundant_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_redundant_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH25);
                            this.textV_BULK_redundant_K.Enabled = true;
                            break;
                            default :break;
                        }
                        break;
                    // Bulk voltage offset, with the same owner split. A charger's 0x1E21 falls to
                    // default here, having been bound in the charger loop.
                    case 0x1E21 : 
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH26 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH26);
                            this.textV_BULK_Q.Enabled = true; break;
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH27 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_redundant_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_BULK_redundant_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH27);
                            this.textV_BULK_redundant_Q.Enabled = true;
                            break;
                            default :break;
                        }
                        break;
                    // Backup voltage gain, any owner, bound to textV_BACKUP_K in the gain list.
                    case 0x1E14 :
                        Parameters_GUI.Parameter_GUI AUX_CH28=
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BACKUP_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textV_BACKUP_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH28);
                        this.textV_BACKUP_K.Enabled = true;
                        break;
                    // Backup voltage offset, any owner, bound to textV_BACKUP_Q in the offset
                    // list.
                    case 0x1E15: 
                        Parameters_GUI.Parameter_GUI AUX_CH29 =
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_BACKUP_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textV_BACKUP_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH29);
                        break;
                    // Index 0x1E0E, any owner, binds to textV_FF_K in the gain list.
                    case 0x1E0E :
                        Parameters_GUI.Parameter_GUI AUX_CH30=
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_FF_K, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textV_FF_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH30);
                        this.textV_FF_K.Enabled = true;
                        break;
                    // Index 0x1E0F, any owner, binds to textV_FF_Q in the offset list.
                    case 0x1E0F : 
                        Parameters_GUI.Parameter_GUI AUX_CH31=
                           new Parameters_GUI.Parameter_GUI(
                           MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_FF_Q, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textV_FF_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                           new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                        PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH31);
                        break;
                    // Phase 1 to neutral voltage gain. Unlike the earlier owner switches, the
                    // booster, the inverter and any other owner all bind to the same textV_PH1N_K
                    // box. A charger owning 0x1E1C therefore also adds an entry.
                    case 0x1E1C :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Booster : 
                               Parameters_GUI.Parameter_GUI AUX_CH32=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH32);
                            this.textV_PH1N_K.Enabled = true; break;
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH33 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH33);
                            this.textV_PH1N_K.Enabled = true;
                            break;
                            // The default branch binds the same box as the named cases, so every
                            // owner of this index gets an entry.
                            default :
                               Parameters_GUI.Parameter_GUI AUX_CH40 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH40);
                            this.textV_PH1N_K.Enabled = true;
                            break;
                        }
                        break;
                    // Phase 1 to neutral voltage offset. All three branches bind textV_PH1N_Q in
                    // the offset list, so the owner split does not change the target.
                    case 0x1E1D : switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Booster : 
                               Parameters_GUI.Parameter_GUI AUX_CH34=
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH34);
                            break;
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH35 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH35);
                            break;
                            default :
                               Parameters_GUI.Parameter_GUI AUX_CH41 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH1N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH41);
                            break;
                        }
                        break;
                    // Phase 2 to neutral voltage gain. Booster, inverter and any other owner all
                    // bind textV_PH2N_K and enable it.
                    case 0x1E1E :
                        switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH36 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH36);
                            this.textV_PH2N_K.Enabled = true;
                            break;
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH37 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH37);
                            this.textV_PH2N_K.Enabled = true;
                            break;
                            default :
                               Parameters_GUI.Parameter_GUI AUX_CH42 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_K, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_K, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI.Parameter_GUI_List.Add(AUX_CH42);
                            this.textV_PH2N_K.Enabled = true;
                            break;
                        }
                        break;
                    // Phase 2 to neutral voltage offset. Every owner binds textV_PH2N_Q in the
                    // offset list.
                    case 0x1E1F : switch(MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID._Owner._Node_ID)
                        {
                            case Node_ID.POW_Booster :
                               Parameters_GUI.Parameter_GUI AUX_CH38 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH38);
                            break;
                            case Node_ID.POW_Inverter :
                               Parameters_GUI.Parameter_GUI AUX_CH39 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH39);
                            break;
                            default :
                               Parameters_GUI.Parameter_GUI AUX_CH43 =
                                  new Parameters_GUI.Parameter_GUI(
                                  MyParent._Workspace_Parameters.PARS_LIST[index]._ID.ID, 3, new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_Q, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textV_PH2N_Q, "Text"), new Parameters_GUI.Parameter_GUI.IO_Object(textBox2, "Text"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(textBox3, "Text"));
                            PARS_LIST_GUI_Q.Parameter_GUI_List.Add(AUX_CH43);
                            break;
                        }
                        break;
                    // Indexes with no case here are left to the earlier blocks, or bound nowhere
                    // if none of them matched.
                    default :break;
                }
            }
        }
    }
}
