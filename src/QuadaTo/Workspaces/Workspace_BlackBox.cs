/*
 * Hosts a WinForms panel for setting up and viewing a device's black-box capture. The constructor
 * stores the selected unit, device and parent, and uses the unit's family key to decide which
 * device radio buttons appear. It then builds the chart, fills the selectors and loads the
 * variable lists before refreshing the header. Init resets every combo box, the per-group variable
 * lists, four header objects and eight tooltips, then fills the selectors from enum names.
 * LoadVariablesFromCsv appends one list per variable group from semicolon-separated files, located
 * by output type, family key and device. The header index u8_Header, set by the header radio
 * buttons, picks which of the four headers the axis title reads, and changing it calls
 * UpdateHeader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Data;
using RenviLin.Aurora;
using System.Windows.Forms.DataVisualization.Charting;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_BlackBox : UserControl
    {
        #region - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - Private.
        /// <summary>
        /// Single-element array whose only slot is filled with the selected unit's row in the
        /// constructor.
        /// </summary>
        private DataRow[] UnitRows = new DataRow[1];
        /// <summary>
        /// One tooltip per capture channel, matching the eight comboBoxValue*00..07 channel
        /// selector sets; Init creates them.
        /// </summary>
        private System.Windows.Forms.ToolTip[] toolTipCh = new System.Windows.Forms.ToolTip[8];
        /// <summary>
        /// Four capture headers, indexed by u8_Header (0..3). Init replaces every slot with a fresh
        /// BbHeader, so any header state is lost on each Init call.
        /// </summary>
        private BbHeader[] c_BbHeader = new BbHeader[4];
        private BbHeader c_BbHeaderDownload = new BbHeader();
        private ushort u16_ReadStep = 128;
        /// <summary>
        /// One list per e_BB_TYPE name except the last, so the count is the enum's name count minus
        /// one. LoadVariablesFromCsv writes to indices 0 to 4, so the enum needs at least six names
        /// for every group to load. The three parallel arrays share this size and are kept in step
        /// entry by entry.
        /// </summary>
        private List<ushort>[] u16List_VarIndex = new List<ushort>[Enum.GetNames(typeof(e_BB_TYPE)).Length - 1];
        private List<string>[] strList_VarType = new List<string>[Enum.GetNames(typeof(e_BB_TYPE)).Length - 1];
        private List<string>[] strList_VarName = new List<string>[Enum.GetNames(typeof(e_BB_TYPE)).Length - 1];
        private byte[] pu8_EnabledValue = new byte[4];
        /// <summary>
        /// Per-header, per-channel scale factors, indexed [header 0..3, channel 0..7]. Init sets
        /// them to gain 1 and offset 0.
        /// </summary>
        private float[,] pf32_ChartGain = new float[4, 8];
        private float[,] pf32_ChartOffs = new float[4, 8];
        /// <summary>
        /// Eight rows of 65436 doubles, which allocates 8 × 65436 × 8 = 4,187,904 bytes (about 4
        /// MB) with each instance of this control.
        /// </summary>
        private double[,] f64_DataBuff = new double[8, 65436];
        #endregion

        #region - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - Public.
        /// <summary>
        /// Defaults to the booster. The constructor overwrites it with the device it is given, and
        /// the CSV file paths are built from its name.
        /// </summary>
        public e_BB_DEVICE_ID e_DeviceID = e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster;
        #endregion

        private bool b_EnableSel = true;

        #region - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - Constructor.
        /// <summary>
        /// The order of the steps below matters. MyAuthKey and e_DeviceID must be set before Init,
        /// because Init calls LoadVariablesFromCsv, which builds its file paths from both.
        /// InitializeChart must run before Init, because Init reads AxisX.Maximum to build the axis
        /// title.
        /// </summary>
        public Workspace_BlackBox(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent, e_BB_DEVICE_ID MyDeviceID)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;
            ParentWorkspace = MyParent;
            UnitRows[0] = SelectedUnit.UnitRow;

            e_DeviceID = MyDeviceID;

            // Select memory type
            MyAuthKey = AuroraUnitList.SelectFamilyList_IDAuthKey(AuroraUtility.GetAuroraUnitFamilyID((byte)UnitSelection.UnitRow["TypeChar"], (byte)UnitSelection.UnitRow["SecondaryTypeChar"]));
            // For this one family key, the second booster button is shown and the first is
            // relabelled "BST 1". For every other key, the inverter button is moved to sit
            // directly right of the BST button, 5 pixels lower, taking the place the second
            // booster button would have.
            if (MyAuthKey == "3P62")
            {
                this.radioButtonBST2.Visible = true;
                this.radioButtonBST.Text = "BST 1";
            }
            else
            {
                this.radioButtonINV.Location = new Point(this.radioButtonBST.Location.X + this.radioButtonBST.Width, this.radioButtonBST.Location.Y + 5);
            }
            // The button for the current device is checked, and radioButton_CheckedChanged is
            // removed from its Click event. Clicking the already-active device therefore does not
            // run that handler; the other device button keeps its subscription.
            if (e_DeviceID == e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster)
            {
                this.radioButtonBST.Checked = true;
                this.radioButtonBST.Click -= radioButton_CheckedChanged;
            }
            else
            {
                this.radioButtonINV.Checked = true;
                this.radioButtonINV.Click -= radioButton_CheckedChanged;
            }

            // Starts with the configuration controls disabled, through
            // ControlEnableDisable(false).
            this.ControlEnableDisable(false);

            InitializeChart();
            Init();

            this.UpdateHeader();
        }
        #endregion

        #region - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - Initialize.
        /// <summary>
        /// Can be called again after construction; each call rebuilds the lists and headers from
        /// scratch. The event subscriptions at the end of Init are added again on every call, so
        /// each extra call adds one more invocation of each handler.
        /// </summary>
        public void Init()
        {
            int i, j;
            string s;

            // Clear all.
            #region Clear.
            this.comboBoxTrigType.Items.Clear();
            this.comboBoxTrigMode.Items.Clear();
            this.comboBoxValueType00.Items.Clear();
            this.comboBoxValueType01.Items.Clear();
            this.comboBoxValueType02.Items.Clear();
            this.comboBoxValueType03.Items.Clear();
            this.comboBoxValueType04.Items.Clear();
            this.comboBoxValueType05.Items.Clear();
            this.comboBoxValueType06.Items.Clear();
            this.comboBoxValueType07.Items.Clear();
            this.comboBoxTrigIdx.Items.Clear();
            this.comboBoxTrigCond.Items.Clear();
            this.comboBoxValueIdx00.Items.Clear();
            this.comboBoxValueIdx01.Items.Clear();
            this.comboBoxValueIdx02.Items.Clear();
            this.comboBoxValueIdx03.Items.Clear();
            this.comboBoxValueIdx04.Items.Clear();
            this.comboBoxValueIdx05.Items.Clear();
            this.comboBoxValueIdx06.Items.Clear();
            this.comboBoxValueIdx07.Items.Clear();
            this.comboBoxTrigDataType.Items.Clear();
            this.comboBoxValueDataType00.Items.Clear();
            this.comboBoxValueDataType01.Items.Clear();
            this.comboBoxValueDataType02.Items.Clear();
            this.comboBoxValueDataType03.Items.Clear();
            this.comboBoxValueDataType04.Items.Clear();
            this.comboBoxValueDataType05.Items.Clear();
            this.comboBoxValueDataType06.Items.Clear();
            this.comboBoxValueDataType07.Items.Clear();
            this.dataGridView1.Rows.Clear();
            // Fresh lists are created here because LoadVariablesFromCsv only appends. Without this
            // reset, a second Init would duplicate every variable entry.
            for (i = 0; i < Enum.GetNames(typeof(e_BB_TYPE)).Length - 1; i++)
            {
                this.u16List_VarIndex[i] = new List<ushort>();
                this.strList_VarName[i] = new List<string>();
                this.strList_VarType[i] = new List<string>();
            }
            for (i = 0; i < 4; i++)
            {
                this.c_BbHeader[i] = new BbHeader();
            }
            for (i = 0; i < 8; i++)
            {
                this.toolTipCh[i] = new ToolTip();
            }
            #endregion

            // Initial values
            for (i = 0; i < 4; i++)
            {
                for (j = 0; j < 8; j++)
                {
                    this.pf32_ChartGain[i, j] = 1.0f;
                    this.pf32_ChartOffs[i, j] = 0.0f;
                }

            }

            // Every type selector gets all e_BB_TYPE names, including the last name, which has no
            // variable list. Substring(10) removes the first ten characters of each name and
            // throws if a name is shorter than ten characters.
            foreach (var item in Enum.GetNames(typeof(e_BB_TYPE)))
            {
                this.comboBoxTrigType.Items.Add(item.Substring(10));
                this.comboBoxValueType00.Items.Add(item.Substring(10));
                this.comboBoxValueType01.Items.Add(item.Substring(10));
                this.comboBoxValueType02.Items.Add(item.Substring(10));
                this.comboBoxValueType03.Items.Add(item.Substring(10));
                this.comboBoxValueType04.Items.Add(item.Substring(10));
                this.comboBoxValueType05.Items.Add(item.Substring(10));
                this.comboBoxValueType06.Items.Add(item.Substring(10));
                this.comboBoxValueType07.Items.Add(item.Substring(10));
            }


            // The data-type, trigger-mode and trigger-condition selectors drop the first 14
            // characters of each enum name, which is the length of a prefix such as
            // "e_BB_DATATYPE_". Any name of 14 characters or fewer would make Substring throw or
            // yield an empty item.
            foreach (var item in Enum.GetNames(typeof(e_BB_DATATYPE)))
            {
                this.comboBoxTrigDataType.Items.Add(item.Substring(14));
                this.comboBoxValueDataType00.Items.Add(item.Substring(14));
                this.comboBoxValueDataType01.Items.Add(item.Substring(14));
                this.comboBoxValueDataType02.Items.Add(item.Substring(14));
                this.comboBoxValueDataType03.Items.Add(item.Substring(14));
                this.comboBoxValueDataType04.Items.Add(item.Substring(14));
                this.comboBoxValueDataType05.Items.Add(item.Substring(14));
                this.comboBoxValueDataType06.Items.Add(item.Substring(14));
                this.comboBoxValueDataType07.Items.Add(item.Substring(14));
            }

            foreach (var item in Enum.GetNames(typeof(e_BB_TRIGMODE)))
            {
                this.comboBoxTrigMode.Items.Add(item.Substring(14));
            }

            foreach (var item in Enum.GetNames(typeof(e_BB_TRIGCOND)))
            {
                this.comboBoxTrigCond.Items.Add(item.Substring(14));
            }

            #region X-Axis Label
            // The visible time span is AxisX.Maximum × decimation / 5000 Hz × 1000 ms. With the
            // maximum of 32 set in InitializeChart and a decimation of 2, this gives 32 × 2 / 5000
            // × 1000 = 12.8, shown as "12.800 ms  (5000Hz)". u8_Header must already be 0 to 3 for
            // the lookup.
            float f = (float)this.chart1.ChartAreas["ChartArea1"].AxisX.Maximum * this.c_BbHeader[this.u8_Header].u16_Decim / 5000.0f * 1000;
            s = f.ToString("0.000") + " ms  (5000Hz)";
            this.chart1.ChartAreas["ChartArea1"].AxisX.Title = s;
            #endregion

            // Fill up the table
            #region Variable list table render.
            for (j = 0; j < 4; j++)
            {
                // Adds four placeholder rows, numbered 0 to 3, each with six "?" cells. The grid
                // therefore needs seven columns.
                this.dataGridView1.Rows.Add(new object[] { j.ToString(), "?", "?", "?", "?", "?", "?" });
            }
            #endregion

            this.LoadVariablesFromCsv();

            // Each numeric input gets ChangeBackColor on ValueChanged and a key filter on KeyDown.
            // Only the trigger level uses FloatKeyDown; every other numeric input uses
            // UnsignedKeyDown.
            this.numericUpDownTableSize.ValueChanged += Workspace_BlackBox.Utility.ChangeBackColor;
            this.numericUpDownTableSize.KeyDown += Workspace_BlackBox.Utility.UnsignedKeyDown;
            this.numericUpDownNumEvent.ValueChanged += Workspace_BlackBox.Utility.ChangeBackColor;
            this.numericUpDownNumEvent.KeyDown += Workspace_BlackBox.Utility.UnsignedKeyDown;
            this.numericUpDownDecim.ValueChanged += Workspace_BlackBox.Utility.ChangeBackColor;
            this.numericUpDownDecim.KeyDown += Workspace_BlackBox.Utility.UnsignedKeyDown;
            this.numericUpDownDecim.ValueChanged += Workspace_BlackBox.Utility.ChangeBackColor;
            this.numericUpDownDecim.KeyDown += Workspace_BlackBox.Utility.UnsignedKeyDown;
            this.numericUpDownPreTrig.ValueChanged += Workspace_BlackBox.Utility.ChangeBackColor;
            this.numericUpDownPreTrig.KeyDown += Workspace_BlackBox.Utility.UnsignedKeyDown;
            this.numericUpDownTrigLevel.ValueChanged += Workspace_BlackBox.Utility.ChangeBackColor;
            this.numericUpDownTrigLevel.KeyDown += Workspace_BlackBox.Utility.FloatKeyDown;
        }
        #endregion

        #region - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - et cetera.
        /// <summary>
        /// Loads five variable groups into list slots 0 to 4, in this order: State, Measure,
        /// ParConf, ParRun and Custom. The folder and the file prefix (BB_1Phase_ or BB_3Phase_)
        /// come from the unit's output type. Any other output type skips all five files and shows
        /// one error box per group, five in total.
        /// </summary>
        private void LoadVariablesFromCsv()
        {
            System.IO.StreamReader myStream = null;
            string s;

            // The output type string chooses both the folder name and the file prefix. It is
            // compared exactly, so only "SINGLE-PHASE" and "THREE-PHASE" load anything.
            s = AuroraUtility.GetAuroraUnitOutputType((byte)UnitSelection.UnitRow["TypeChar"], (byte)UnitSelection.UnitRow["SecondaryTypeChar"]);
            if (s == "SINGLE-PHASE")
            {
                try
                {
                    // Path example: for the booster, e_BB_DEVICE_ID_Booster.Substring(15) gives
                    // "Booster". The file is then
                    // StartupPath\CONF_files\BLACKBOX\SINGLE-PHASE\<key>\Booster\BB_1Phase_<key>_Booster_State.csv.
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_State.csv"));
                    while (!myStream.EndOfStream)
                    {
                        // Each line is split on ';'. Field 0 is parsed as a ushort index, field 1
                        // is kept as the type text, and field 2 becomes the display name "index -
                        // name". For example, "012;float;Vbus" stores 12, "float" and "12 - Vbus",
                        // because the number is parsed again before it is printed. A line with
                        // fewer than three fields, or an index that is not numeric or is above
                        // 65535, throws and is caught below.
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[0].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[0].Add(line[1]);
                        this.strList_VarName[0].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    // A missing file or a bad line both end up here. Entries read before the
                    // failing line stay in the lists, so a group can be partly loaded.
                    MessageBox.Show("BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_State.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (s == "THREE-PHASE")
            {
                try
                {
                    // Same parsing as the single-phase branch. Only the folder, which comes from
                    // the output type, and the BB_3Phase_ prefix differ.
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_State.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[0].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[0].Add(line[1]);
                        this.strList_VarName[0].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_State.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("The selected device doesn't support the black box management!\n\r" +
                                "Cannot load BB_" + e_DeviceID.ToString().Substring(15) + "_State.csv file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Measure group, stored in list slot 1. It follows the same path rules and the same
            // per-line parsing as the State group.
            if (s == "SINGLE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Measure.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[1].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[1].Add(line[1]);
                        this.strList_VarName[1].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Measure.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (s == "THREE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Measure.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[1].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[1].Add(line[1]);
                        this.strList_VarName[1].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Measure.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("The selected device doesn't support the black box management!\n\r" +
                                "Cannot load BB_" + e_DeviceID.ToString().Substring(15) + "_Measure.csv file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // ParConf group, stored in list slot 2.
            if (s == "SINGLE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParConf.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[2].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[2].Add(line[1]);
                        this.strList_VarName[2].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParConf.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (s == "THREE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParConf.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[2].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[2].Add(line[1]);
                        this.strList_VarName[2].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParConf.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("The selected device doesn't support the black box management!\n\r" +
                                "Cannot load BB_" + e_DeviceID.ToString().Substring(15) + "_ParConf.csv file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // ParRun group, stored in list slot 3.
            if (s == "SINGLE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParRun.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[3].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[3].Add(line[1]);
                        this.strList_VarName[3].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParRun.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (s == "THREE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParRun.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[3].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[3].Add(line[1]);
                        this.strList_VarName[3].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_ParRun.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("The selected device doesn't support the black box management!\n\r" +
                                "Cannot load BB_" + e_DeviceID.ToString().Substring(15) + "_ParRun.csv file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            // Custom group, stored in list slot 4. This is the highest slot written, so the list
            // arrays need at least five entries.
            if (s == "SINGLE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Custom.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[4].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[4].Add(line[1]);
                        this.strList_VarName[4].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_1Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Custom.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (s == "THREE-PHASE")
            {
                try
                {
                    myStream = new System.IO.StreamReader(System.IO.File.OpenRead(Application.StartupPath + "\\CONF_files\\BLACKBOX\\" + s + "\\" + MyAuthKey + "\\" + e_DeviceID.ToString().Substring(15) + "\\BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Custom.csv"));
                    while (!myStream.EndOfStream)
                    {
                        string[] line = myStream.ReadLine().Split(';');
                        this.u16List_VarIndex[4].Add(Convert.ToUInt16(line[0]));
                        this.strList_VarType[4].Add(line[1]);
                        this.strList_VarName[4].Add(Convert.ToUInt16(line[0]).ToString() + " - " + line[2]);
                    }
                    myStream.Close();
                }
                catch (Exception)
                {
                    MessageBox.Show("BB_3Phase_" + MyAuthKey + "_" + e_DeviceID.ToString().Substring(15) + "_Custom.csv file not found or bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("The selected device doesn't support the black box management!\n\r" +
                                "Cannot load BB_" + e_DeviceID.ToString().Substring(15) + "_Custom.csv file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Configures chartArea "ChartArea1": white axes and labels on a black background, and
        /// hidden cursor lines with dark-gray drag selection. Drag-zoom is on for both axes and
        /// scrollbars are off. The initial range is X 0 to 32 and Y −1 to 1.
        /// </summary>
        private void InitializeChart()
        {
            // (X-Axis)
            this.chart1.ChartAreas["ChartArea1"].AxisX.TitleForeColor = Color.White;
            this.chart1.ChartAreas["ChartArea1"].AxisX.TitleFont = new Font(this.chart1.ChartAreas["ChartArea1"].AxisX.TitleFont.Name, 10.0f, this.chart1.ChartAreas["ChartArea1"].AxisX.TitleFont.Style);
            this.chart1.ChartAreas["ChartArea1"].CursorX.LineColor = Color.Transparent;
            this.chart1.ChartAreas["ChartArea1"].CursorX.LineDashStyle = ChartDashStyle.Dash;
            this.chart1.ChartAreas["ChartArea1"].CursorX.SelectionColor = Color.DarkGray;
            // (Y-Axis)
            this.chart1.ChartAreas["ChartArea1"].CursorY.LineColor = Color.Transparent;
            this.chart1.ChartAreas["ChartArea1"].CursorY.LineDashStyle = ChartDashStyle.Dash;
            this.chart1.ChartAreas["ChartArea1"].CursorY.SelectionColor = Color.DarkGray;

            // Default setup
            this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserEnabled = true; // Zoomable X-Axis
            this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScrollBar.Enabled = false;
            // The X cursor snaps in steps of 0.1 and the Y cursor in steps of 0.0000001.
            // SmallScrollMinSize (0.1 on X, 0.01 on Y) sets the smallest scroll step while zoomed.
            this.chart1.ChartAreas["ChartArea1"].CursorX.Interval = 0.1;
            this.chart1.ChartAreas["ChartArea1"].CursorY.IsUserEnabled = true; // Zoomable Y-Axis
            this.chart1.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = true;
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = true;
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScrollBar.Enabled = false;
            this.chart1.ChartAreas["ChartArea1"].CursorY.Interval = 0.0000001;
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.SmallScrollSize = double.NaN;
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.SmallScrollMinSize = 0.1;
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = double.NaN;
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 0.01;
            this.chart1.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
            // Init reads this maximum to compute the time label, which is why InitializeChart runs
            // first in the constructor.
            this.chart1.ChartAreas["ChartArea1"].AxisX.Maximum = 32;
            this.chart1.ChartAreas["ChartArea1"].AxisY.Minimum = -1;
            this.chart1.ChartAreas["ChartArea1"].AxisY.Maximum = 1;

            // Set AXIS
            Color clrAxis = Color.White;
            this.chart1.ChartAreas["ChartArea1"].AxisX.LineColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chart1.ChartAreas["ChartArea1"].AxisX.MajorTickMark.LineColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.ForeColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisY.LineColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineDashStyle = ChartDashStyle.Dot;
            this.chart1.ChartAreas["ChartArea1"].AxisY.MajorTickMark.LineColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].AxisY.LabelStyle.ForeColor = clrAxis;
            // An interval of 8 over the range 0 to 32 gives grid lines, ticks and labels at 0, 8,
            // 16, 24 and 32.
            this.chart1.ChartAreas["ChartArea1"].AxisX.MajorGrid.Interval = 8;
            this.chart1.ChartAreas["ChartArea1"].AxisX.LabelStyle.Interval = 8;
            this.chart1.ChartAreas["ChartArea1"].AxisX.MajorTickMark.Interval = 8;
            this.chart1.ChartAreas["ChartArea1"].BorderColor = clrAxis;
            this.chart1.ChartAreas["ChartArea1"].BorderDashStyle = ChartDashStyle.Solid;


            Color clrBG = Color.Black;
            this.chart1.ChartAreas["ChartArea1"].BackColor = clrBG; // Chart main area backcolor
            this.chart1.BackColor = clrBG; // Chart surface backcolor

            // Adds a single (0,0) point to the "Void" series, so the chart area has a point to
            // plot before any capture is shown.
            this.chart1.Series["Void"].Points.AddXY(0.0, 0.0);
        }

        /// <summary>
        /// Sets the back color of every table-size, event-count, decimation, trigger and
        /// channel-selector input to white. This covers the numeric inputs whose ValueChanged
        /// events Init ties to ChangeBackColor.
        /// </summary>
        private void RestoreBackColor()
        {
            this.numericUpDownTableSize.BackColor = this.numericUpDownNumEvent.BackColor = System.Drawing.Color.White;
            this.numericUpDownDecim.BackColor = System.Drawing.Color.White;

            this.comboBoxTrigType.BackColor = this.comboBoxTrigIdx.BackColor = this.comboBoxTrigDataType.BackColor = System.Drawing.Color.White;
            this.comboBoxTrigMode.BackColor =
            this.comboBoxTrigCond.BackColor =
            this.numericUpDownPreTrig.BackColor =
            this.numericUpDownTrigLevel.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType00.BackColor = this.comboBoxValueIdx00.BackColor = this.comboBoxValueDataType00.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType01.BackColor = this.comboBoxValueIdx01.BackColor = this.comboBoxValueDataType01.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType02.BackColor = this.comboBoxValueIdx02.BackColor = this.comboBoxValueDataType02.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType03.BackColor = this.comboBoxValueIdx03.BackColor = this.comboBoxValueDataType03.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType04.BackColor = this.comboBoxValueIdx04.BackColor = this.comboBoxValueDataType04.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType05.BackColor = this.comboBoxValueIdx05.BackColor = this.comboBoxValueDataType05.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType06.BackColor = this.comboBoxValueIdx06.BackColor = this.comboBoxValueDataType06.BackColor = System.Drawing.Color.White;
            this.comboBoxValueType07.BackColor = this.comboBoxValueIdx07.BackColor = this.comboBoxValueDataType07.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Maps the checked header button to u8_Header, from 0 to 3. If no button is checked,
        /// u8_Header keeps its previous value. If several were checked, the last one tested (the
        /// highest number) wins. UpdateHeader is then called with the chosen index.
        /// </summary>
        private void radioButtonHeader_Click(object sender, EventArgs e)
        {
            if (this.radioButtonHeader0.Checked) { u8_Header = 0; }
            if (this.radioButtonHeader1.Checked) { u8_Header = 1; }
            if (this.radioButtonHeader2.Checked) { u8_Header = 2; }
            if (this.radioButtonHeader3.Checked) { u8_Header = 3; }
            this.UpdateHeader();
        }

        #endregion
    }
}
