/*
 * A WinForms control that shows one partner device's identity and presence fields and polls a
 * user-defined list of measures from it over the Aurora bus. The constructor fills the ID tab from
 * the PartnerDevice, loads a measure list from an ini file chosen by access level, and targets the
 * intercom node. The measures grid is both the read list and the display: cell 0 is the name, 1
 * the value, 2 the index, 3 the type text, 4 the type code and 5 a further text field. Selecting
 * the measures tab starts a 3-second timer. Each tick starts a background thread that requests
 * each row, decodes the reply by the row's type code, and writes the result back through Invoke.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using RenviLin.Aurora;


namespace QuadaTo.Workspaces
{
    public class Workspace_Partner_WiFi : UserControl
    {
        #region Variabili

        public ActiveBar MonitoringBar;
        private frmMain MainForm;
        private AuroraData.UnitSelection UnitSelection;

        /// <summary>
        /// Maps the type combo box's selected index to the type code stored in cell 4; for example,
        /// item 2 gives 11. Its 11 entries pair with the 11 combo items. With no selection,
        /// SelectedIndex -1 casts to byte 255, which is out of range here and ends in the "Please
        /// insert all data" warning.
        /// </summary>
        private byte[] DataTypeCodes_FromComboBoxIndexes = new byte[] {0, 10, 11, 12, 20, 30, 100, 101, 102,110,120};

        private RichTextBox rtextIDdata;
        private TabControl tabMain;
        private TabPage tabID;
        private Label label1;
        private Label label2;
        private CallaVio.Controls.Grouper groupPresence;
        private Label labelInnerID;
        private Label labelPresence;
        private CallaVio.Controls.Grouper groupID;
        private Label labelWY;
        private Label label10;
        private Label labelPN;
        private Label label8;
        private Label labelSN;
        private Label labelFW;
        private Label label5;
        private Label label6;
        private Label labelName;
        private Label label4;
        private PictureBox picOnline;
        private Label labelMsgCount;
        private Label label3;
        private Label labelRS485_Intercom_State;
        private Label label9;
        private Label labelSupervisorLink;
        private Label label11;
        private Label labelSupervisorSN;
        private Label label13;
        private TabPage tabMeasures;
        private DataGridView gridMeasures;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column_MU;
        private Panel panelMeasures_Configure;
        private TextBox textDataName_Measures;
        private Button butDListSave_Measures;
        private TextBox textDataIndex_Measures;
        private Button butDListLoad_Measures;
        private Label label7;
        private Label label17;
        private ComboBox comboDataType_Measures;
        private Label label12;
        private Button butMeasures_InsertData;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Timer timerMonitoring;
        private System.ComponentModel.IContainer components;
        private Thread RefreshMonitoring_Thread;

        private Workspace_GridTied.PartnerDevice MyPartnerData;

        /// <summary>
        /// Last values accepted by the insert button; DataType holds the mapped code, not the combo
        /// index.
        /// </summary>
        public byte DataIndex;
        public string DataType_Text;
        public byte DataType;
        #endregion

        #region Metodi di 'sistema'

        public Workspace_Partner_WiFi(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
        {
            //Aggiunge contenuto workspace specifico a workspace quadaTo
            InitializeComponent();
            Dock = DockStyle.Fill;

            MainForm = MyMainForm;
            UnitSelection = SelectedUnit;

            MonitoringBar = MyMonitoringBar;
            MonitoringBar.Perc = 0;

            MyPartnerData = PartnerData;


            // Factory access loads the Factory list, and every other level loads the Lite list.
            // Both go through gridDListLoad_Measures.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                LoadDataList();
            }
            else
            {
                LoadDataList_Lite();
            }

            bool AddressFoundFlag = false;
            if (MyPartnerData.NewIntercom_NodeId != null)
            {
                // Targets the node using the type character of NewIntercom_NodeId, or '?' when it
                // is null; the refresh thread repeats this same choice before every polling pass.
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], MyPartnerData.NewIntercom_NodeId.TypeChar, ref AddressFoundFlag);
            }
            else
            {
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], '?', ref AddressFoundFlag);
            }

            //if in Network Picturebox_Presence = Image_ok, if (out) = ko
            if (MyPartnerData.Presence == "ON-LINE")
            {
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43;
            }
            else
            {
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;
            }

            //Assign unit values in page ID
            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;
            labelFW.Text = MyPartnerData.FW;
            // Only factory access sees the sub-firmware, for example FW "1.2" and subFW "3" shows
            // "1.2 - (sub 3)".
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) labelFW.Text += " - (sub " + MyPartnerData.subFW + ")";
            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;
            labelSupervisorSN.Text = MyPartnerData.SupervisorSN; 


            //Configurazione grafiche in base all'access-level impostato
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.FACTORY:
                    //All feature enabled
                    break;
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    //All feature enabled
                    break;
                // Hiding the configure panel removes the insert, load and save controls, so LITE
                // users can only watch the list loaded in the constructor.
                case AccessLevel.AccessLevel_Type.LITE:
                    //Read-only access
                    panelMeasures_Configure.Visible = false;
                    break;
                default:
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs and wires the events that drive the control: tab change, the three
        /// measure-list buttons, and a 3000 ms monitoring timer that only ActualPageRefresh starts.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_WiFi));
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            rtextIDdata = new RichTextBox();
            tabMain = new TabControl();
            tabID = new TabPage();
            picOnline = new PictureBox();
            groupID = new CallaVio.Controls.Grouper();
            labelSupervisorSN = new Label();
            label13 = new Label();
            labelWY = new Label();
            label10 = new Label();
            labelPN = new Label();
            label8 = new Label();
            labelSN = new Label();
            labelFW = new Label();
            label5 = new Label();
            label6 = new Label();
            groupPresence = new CallaVio.Controls.Grouper();
            labelSupervisorLink = new Label();
            label11 = new Label();
            labelRS485_Intercom_State = new Label();
            label9 = new Label();
            labelMsgCount = new Label();
            label3 = new Label();
            labelName = new Label();
            label4 = new Label();
            labelInnerID = new Label();
            labelPresence = new Label();
            label1 = new Label();
            label2 = new Label();
            tabMeasures = new TabPage();
            gridMeasures = new DataGridView();
            Column8 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column5 = new DataGridViewTextBoxColumn();
            Column6 = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            Column_MU = new DataGridViewTextBoxColumn();
            panelMeasures_Configure = new Panel();
            textDataName_Measures = new TextBox();
            butDListSave_Measures = new Button();
            textDataIndex_Measures = new TextBox();
            butDListLoad_Measures = new Button();
            label7 = new Label();
            label17 = new Label();
            comboDataType_Measures = new ComboBox();
            label12 = new Label();
            butMeasures_InsertData = new Button();
            openFileDialog = new OpenFileDialog();
            saveFileDialog = new SaveFileDialog();
            timerMonitoring = new System.Windows.Forms.Timer(components);
            tabMain.SuspendLayout();
            tabID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picOnline).BeginInit();
            groupID.SuspendLayout();
            groupPresence.SuspendLayout();
            tabMeasures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridMeasures).BeginInit();
            panelMeasures_Configure.SuspendLayout();
            SuspendLayout();
            // 
            // rtextIDdata
            // 
            resources.ApplyResources(rtextIDdata, "rtextIDdata");
            rtextIDdata.BackColor = Color.Gainsboro;
            rtextIDdata.BorderStyle = BorderStyle.None;
            rtextIDdata.Name = "rtextIDdata";
            rtextIDdata.ReadOnly = true;
            // 
            // tabMain
            // 
            resources.ApplyResources(tabMain, "tabMain");
            tabMain.Controls.Add(tabID);
            tabMain.Controls.Add(tabMeasures);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.SelectedIndexChanged += new EventHandler(tabMain_SelectedIndexChanged);
            // 
            // tabID
            // 
            resources.ApplyResources(tabID, "tabID");
            tabID.Controls.Add(picOnline);
            tabID.Controls.Add(groupID);
            tabID.Controls.Add(groupPresence);
            tabID.Name = "tabID";
            tabID.UseVisualStyleBackColor = true;
            // 
            // picOnline
            // 
            resources.ApplyResources(picOnline, "picOnline");
            picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;
            picOnline.Name = "picOnline";
            picOnline.TabStop = false;
            // 
            // groupID
            // 
            resources.ApplyResources(groupID, "groupID");
            groupID.BackgroundColor = Color.Gainsboro;
            groupID.BackgroundGradientColor = Color.White;
            groupID.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            groupID.BorderColor = Color.Black;
            groupID.BorderThickness = 1F;
            groupID.Controls.Add(labelSupervisorSN);
            groupID.Controls.Add(label13);
            groupID.Controls.Add(labelWY);
            groupID.Controls.Add(label10);
            groupID.Controls.Add(labelPN);
            groupID.Controls.Add(label8);
            groupID.Controls.Add(labelSN);
            groupID.Controls.Add(labelFW);
            groupID.Controls.Add(label5);
            groupID.Controls.Add(label6);
            groupID.CustomGroupBoxColor = Color.White;
            groupID.GroupImage = null;
            groupID.GroupTitle = "ID FIELDS";
            groupID.Name = "groupID";
            groupID.PaintGroupBox = false;
            groupID.RoundCorners = 10;
            groupID.ShadowColor = Color.DarkGray;
            groupID.ShadowControl = false;
            groupID.ShadowThickness = 3;
            // 
            // labelSupervisorSN
            // 
            resources.ApplyResources(labelSupervisorSN, "labelSupervisorSN");
            labelSupervisorSN.Name = "labelSupervisorSN";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // labelWY
            // 
            resources.ApplyResources(labelWY, "labelWY");
            labelWY.Name = "labelWY";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // labelPN
            // 
            resources.ApplyResources(labelPN, "labelPN");
            labelPN.Name = "labelPN";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // labelSN
            // 
            resources.ApplyResources(labelSN, "labelSN");
            labelSN.Name = "labelSN";
            // 
            // labelFW
            // 
            resources.ApplyResources(labelFW, "labelFW");
            labelFW.Name = "labelFW";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // groupPresence
            // 
            resources.ApplyResources(groupPresence, "groupPresence");
            groupPresence.BackgroundColor = Color.Gainsboro;
            groupPresence.BackgroundGradientColor = Color.White;
            groupPresence.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            groupPresence.BorderColor = Color.Black;
            groupPresence.BorderThickness = 1F;
            groupPresence.Controls.Add(labelSupervisorLink);
            groupPresence.Controls.Add(label11);
            groupPresence.Controls.Add(labelRS485_Intercom_State);
            groupPresence.Controls.Add(label9);
            groupPresence.Controls.Add(labelMsgCount);
            groupPresence.Controls.Add(label3);
            groupPresence.Controls.Add(labelName);
            groupPresence.Controls.Add(label4);
            groupPresence.Controls.Add(labelInnerID);
            groupPresence.Controls.Add(labelPresence);
            groupPresence.Controls.Add(label1);
            groupPresence.Controls.Add(label2);
            groupPresence.CustomGroupBoxColor = Color.White;
            groupPresence.GroupImage = null;
            groupPresence.GroupTitle = "PRESENCE";
            groupPresence.Name = "groupPresence";
            groupPresence.PaintGroupBox = false;
            groupPresence.RoundCorners = 10;
            groupPresence.ShadowColor = Color.DarkGray;
            groupPresence.ShadowControl = false;
            groupPresence.ShadowThickness = 3;
            // 
            // labelSupervisorLink
            // 
            resources.ApplyResources(labelSupervisorLink, "labelSupervisorLink");
            labelSupervisorLink.Name = "labelSupervisorLink";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // labelRS485_Intercom_State
            // 
            resources.ApplyResources(labelRS485_Intercom_State, "labelRS485_Intercom_State");
            labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // labelMsgCount
            // 
            resources.ApplyResources(labelMsgCount, "labelMsgCount");
            labelMsgCount.Name = "labelMsgCount";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            // 
            // labelName
            // 
            resources.ApplyResources(labelName, "labelName");
            labelName.Name = "labelName";
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // labelInnerID
            // 
            resources.ApplyResources(labelInnerID, "labelInnerID");
            labelInnerID.Name = "labelInnerID";
            // 
            // labelPresence
            // 
            resources.ApplyResources(labelPresence, "labelPresence");
            labelPresence.Name = "labelPresence";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // tabMeasures
            // 
            resources.ApplyResources(tabMeasures, "tabMeasures");
            tabMeasures.Controls.Add(gridMeasures);
            tabMeasures.Controls.Add(panelMeasures_Configure);
            tabMeasures.Name = "tabMeasures";
            tabMeasures.UseVisualStyleBackColor = true;
            // 
            // gridMeasures
            // 
            resources.ApplyResources(gridMeasures, "gridMeasures");
            gridMeasures.AllowUserToAddRows = false;
            gridMeasures.AllowUserToDeleteRows = false;
            gridMeasures.AllowUserToResizeColumns = false;
            gridMeasures.AllowUserToResizeRows = false;
            gridMeasures.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            gridMeasures.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            gridMeasures.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridMeasures.Columns.AddRange(new DataGridViewColumn[] {
                Column8,
                Column3,
                Column5,
                Column6,
                Column1,
                Column_MU});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            gridMeasures.DefaultCellStyle = defaultCellStyle;
            gridMeasures.GridColor = SystemColors.ControlText;
            gridMeasures.MultiSelect = false;
            gridMeasures.Name = "gridMeasures";
            rowHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = SystemColors.Control;
            rowHeadersStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeadersStyle.ForeColor = SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = DataGridViewTriState.True;
            gridMeasures.RowHeadersDefaultCellStyle = rowHeadersStyle;
            gridMeasures.RowHeadersVisible = false;
            gridMeasures.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            rowsStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowsStyle.ForeColor = Color.Black;
            rowsStyle.SelectionBackColor = Color.White;
            rowsStyle.SelectionForeColor = Color.Black;
            gridMeasures.RowsDefaultCellStyle = rowsStyle;
            gridMeasures.RowTemplate.Height = 21;
            gridMeasures.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridMeasures.ShowCellErrors = false;
            gridMeasures.ShowRowErrors = false;
            // 
            // Column8
            // 
            Column8.FillWeight = 183.9517F;
            resources.ApplyResources(Column8, "Column8");
            Column8.Name = "Column8";
            // 
            // Column3
            // 
            Column3.FillWeight = 80.21149F;
            resources.ApplyResources(Column3, "Column3");
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Resizable = DataGridViewTriState.False;
            Column3.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // Column5
            // 
            Column5.FillWeight = 65.13298F;
            resources.ApplyResources(Column5, "Column5");
            Column5.Name = "Column5";
            Column5.ReadOnly = true;
            // 
            // Column6
            // 
            Column6.FillWeight = 59.155F;
            resources.ApplyResources(Column6, "Column6");
            Column6.Name = "Column6";
            Column6.ReadOnly = true;
            // 
            // Column1
            // 
            resources.ApplyResources(Column1, "Column1");
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            // 
            // Column_MU
            // 
            resources.ApplyResources(Column_MU, "Column_MU");
            Column_MU.Name = "Column_MU";
            // 
            // panelMeasures_Configure
            // 
            resources.ApplyResources(panelMeasures_Configure, "panelMeasures_Configure");
            panelMeasures_Configure.Controls.Add(textDataName_Measures);
            panelMeasures_Configure.Controls.Add(butDListSave_Measures);
            panelMeasures_Configure.Controls.Add(textDataIndex_Measures);
            panelMeasures_Configure.Controls.Add(butDListLoad_Measures);
            panelMeasures_Configure.Controls.Add(label7);
            panelMeasures_Configure.Controls.Add(label17);
            panelMeasures_Configure.Controls.Add(comboDataType_Measures);
            panelMeasures_Configure.Controls.Add(label12);
            panelMeasures_Configure.Controls.Add(butMeasures_InsertData);
            panelMeasures_Configure.Name = "panelMeasures_Configure";
            // 
            // textDataName_Measures
            // 
            resources.ApplyResources(textDataName_Measures, "textDataName_Measures");
            textDataName_Measures.Name = "textDataName_Measures";
            // 
            // butDListSave_Measures
            // 
            resources.ApplyResources(butDListSave_Measures, "butDListSave_Measures");
            butDListSave_Measures.BackColor = Color.LightSalmon;
            butDListSave_Measures.Cursor = Cursors.Hand;
            butDListSave_Measures.Name = "butDListSave_Measures";
            butDListSave_Measures.UseVisualStyleBackColor = false;
            butDListSave_Measures.Click += new EventHandler(butDListSave_Measures_Click);
            // 
            // textDataIndex_Measures
            // 
            resources.ApplyResources(textDataIndex_Measures, "textDataIndex_Measures");
            textDataIndex_Measures.Name = "textDataIndex_Measures";
            // 
            // butDListLoad_Measures
            // 
            resources.ApplyResources(butDListLoad_Measures, "butDListLoad_Measures");
            butDListLoad_Measures.Cursor = Cursors.Hand;
            butDListLoad_Measures.Name = "butDListLoad_Measures";
            butDListLoad_Measures.UseVisualStyleBackColor = true;
            butDListLoad_Measures.Click += new EventHandler(butDListLoad_Measures_Click);
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // comboDataType_Measures
            // 
            resources.ApplyResources(comboDataType_Measures, "comboDataType_Measures");
            comboDataType_Measures.FormattingEnabled = true;
            comboDataType_Measures.Items.AddRange(new object[] {
                resources.GetString("comboDataType_Measures.Items"),
                resources.GetString("comboDataType_Measures.Items1"),
                resources.GetString("comboDataType_Measures.Items2"),
                resources.GetString("comboDataType_Measures.Items3"),
                resources.GetString("comboDataType_Measures.Items4"),
                resources.GetString("comboDataType_Measures.Items5"),
                resources.GetString("comboDataType_Measures.Items6"),
                resources.GetString("comboDataType_Measures.Items7"),
                resources.GetString("comboDataType_Measures.Items8"),
                resources.GetString("comboDataType_Measures.Items9"),
                resources.GetString("comboDataType_Measures.Items10")});
            comboDataType_Measures.Name = "comboDataType_Measures";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // butMeasures_InsertData
            // 
            resources.ApplyResources(butMeasures_InsertData, "butMeasures_InsertData");
            butMeasures_InsertData.Cursor = Cursors.Hand;
            butMeasures_InsertData.Name = "butMeasures_InsertData";
            butMeasures_InsertData.UseVisualStyleBackColor = true;
            butMeasures_InsertData.Click += new EventHandler(butMeasures_InsertData_Click);
            // 
            // openFileDialog
            // 
            openFileDialog.DefaultExt = "ini";
            resources.ApplyResources(openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            saveFileDialog.DefaultExt = "ini";
            resources.ApplyResources(saveFileDialog, "saveFileDialog");
            // 
            // timerMonitoring
            // 
            timerMonitoring.Interval = 3000;
            timerMonitoring.Tick += new EventHandler(timerMonitoring_Tick);
            // 
            // Workspace_Partner_WiFi
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tabMain);
            DoubleBuffered = true;
            Name = "Workspace_Partner_WiFi";
            tabMain.ResumeLayout(false);
            tabID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)picOnline).EndInit();
            groupID.ResumeLayout(false);
            groupID.PerformLayout();
            groupPresence.ResumeLayout(false);
            groupPresence.PerformLayout();
            tabMeasures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridMeasures).EndInit();
            panelMeasures_Configure.ResumeLayout(false);
            panelMeasures_Configure.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        #region Metodi di supporto

        /// <summary>
        /// Delegate type used by SetTextBox to re-run itself on the UI thread.
        /// </summary>
        delegate void SetTextCallback(TextBox MyBox, string Text);

        /// <summary>
        /// When called off the UI thread it invokes itself on the control's thread with the same
        /// arguments; any exception, such as Invoke on a control without a handle, is swallowed.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            try
            {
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
            catch { }
        }

        /// <summary>
        /// Reads the row count on the UI thread for the refresh thread. Returning 0 on failure
        /// makes the polling loop stop rather than throw.
        /// </summary>
        private int GetGridMeasuresRowCount()
        {
            try
            {
                return (int)this.Invoke(new Func<object>(() => gridMeasures.Rows.Count));
            }
            catch { return 0; }
        }

        /// <summary>
        /// Returns null on failure. Convert.ToByte(null) yields 0, so a failed read of cell 2 or 4
        /// becomes index or type 0 in the request.
        /// </summary>
        private object GetGridMeasuresValue(int Row, int Col)
        {
            try
            {
                return this.Invoke(new Func<object>(() => gridMeasures.Rows[Row].Cells[Col].Value));
            }
            catch { return null; }
        }

        /// <summary>
        /// Writes only the value column (cell 1) and marshals to the UI thread; failures are
        /// ignored.
        /// </summary>
        private void SetGridMeasuresValue(int Row, string Value)
        {
            try
            {
                this.Invoke(new MethodInvoker(() => gridMeasures.Rows[Row].Cells[1].Value = Value));
            }
            catch { }
        }

        #endregion

        #region Gestione lista monotoraggio (su contenuti tab)

        /// <summary>
        /// The path is relative to the executable's folder. If the file is missing, the grid stays
        /// empty and no message is shown.
        /// </summary>
        private void LoadDataList()
        {
            try
            {
                FileInfo toLoad = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Wi_Fi\\Factory\\DataList_Measures_Wifi.ini");

                if (toLoad.Exists)
                {
                    gridDListLoad_Measures(toLoad.FullName);
                }

            }
            catch { }
        }
        private void LoadDataList_Lite()
        {
            try
            {
                FileInfo toLoad = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Wi_Fi\\Lite\\DataList_Measures_Wifi.ini");

                if (toLoad.Exists)
                {
                    gridDListLoad_Measures(toLoad.FullName);
                }

            }
            catch { }
        }

        /// <summary>
        /// Replaces the whole grid with the file's contents. Lines starting with "//" are skipped,
        /// and each other line is split on ';' with the first Columns.Count fields (six) copied in
        /// order. For example, "A;0;5;T;11;U;" fills six cells and ignores the empty seventh field
        /// that the save format's trailing ';' produces. A line with fewer fields, including a
        /// blank one, throws out of range. It is then reported as "Bad file format", and the rows
        /// added before it stay.
        /// </summary>
        private void gridDListLoad_Measures(string fileName)
        {
            try
            {
                System.Collections.Generic.List<string> lines = new System.Collections.Generic.List<string>();
                string line;
                System.IO.StreamReader file = new System.IO.StreamReader(fileName);
                do
                {
                    line = "";
                    line = file.ReadLine();
                    if (line != null) lines.Add(line);
                } while (line != null);
                file.Close();

                gridMeasures.Rows.Clear();
                char[] delimiterChars = { ';' };
                foreach (string testata in lines.ToArray())
                {
                    if (!testata.StartsWith("//"))
                    {
                        string[] words = testata.Split(delimiterChars);
                        gridMeasures.Rows.Add(1);
                        for (int i = 0; i < gridMeasures.Columns.Count; i++)
                            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[i].Value = words[i];
                    }
                    // Keeps the UI responsive while long files are loaded.
                    System.Windows.Forms.Application.DoEvents();
                }

            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes every cell of every row followed by ';', one CRLF-terminated line per row, which
        /// is the format gridDListLoad_Measures reads back. Null cells become empty fields.
        /// </summary>
        private void butDListSave_Measures_Click(object sender, EventArgs e)
        {
            string line = "";

            foreach (DataGridViewRow c in gridMeasures.Rows)
            {
                for (int i = 0; i < c.Cells.Count; i++)
                {
                    line += (string)c.Cells[i].Value;
                    line += ";";
                }
                line += "\r\n";
            }

            // On cancel nothing is written; the text built above is discarded.
            if (saveFileDialog.ShowDialog() == DialogResult.OK) //evita che si blocchi se chiudo la finestra di dialogo
            {
                //apertura file
                System.IO.StreamWriter file = new StreamWriter(saveFileDialog.FileName);
                file.Write(line);
                file.Close();
            }
        }

        private void butDListLoad_Measures_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK) //evita che si blocchi se chiudo la finestra di dialogo
            {
                gridDListLoad_Measures(openFileDialog.FileName);
            }

        }

        /// <summary>
        /// Adds one row from the configure panel. The index must parse as a byte (0–255); empty,
        /// non-numeric or out-of-range text, or no type selected, shows the warning and adds
        /// nothing.
        /// </summary>
        private void butMeasures_InsertData_Click(object sender, EventArgs e)
        {
            try
            {
                DataIndex = Convert.ToByte(textDataIndex_Measures.Text);
                DataType_Text = (string)comboDataType_Measures.SelectedItem;
                DataType = (byte)comboDataType_Measures.SelectedIndex;
                DataType = DataTypeCodes_FromComboBoxIndexes[DataType];
            }
            catch
            {
                MessageBox.Show("Please insert all data", "Warning");
                System.Windows.Forms.Application.DoEvents();
                return;
            }

            //controllo duplicato
            foreach (DataGridViewRow c in gridMeasures.Rows)
            {
                // A duplicate is a row with both the same index (cell 2) and the same type code
                // (cell 4); the same index with another type is allowed.
                if ((Convert.ToByte((string)c.Cells[2].Value) == DataIndex) && (Convert.ToByte((string)c.Cells[4].Value) == DataType))
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            gridMeasures.Rows.Add(1);

            // The placeholder value matches the format the refresh thread writes: three decimals
            // for FLOAT, and an integer otherwise.
            if (DataType == (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.FLOAT)
            {
                gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0.000";
            }
            else
            {
                gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0";
            }

            // Cell 5 is left empty for inserted rows.
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[0].Value = (string)(textDataName_Measures.Text);
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[2].Value = (string)(DataIndex.ToString());
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[3].Value = (string)(DataType_Text);
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[4].Value = (string)(DataType.ToString());

            System.Windows.Forms.Application.DoEvents();
        }

        #endregion

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }
        /// <summary>
        /// Runs on every tab change. It always stops the bar and the timer, and restarts them only
        /// when the measures tab is shown, so the device is polled only while its values are
        /// visible.
        /// </summary>
        private void ActualPageRefresh()
        {

            //Stop monitoring
            MonitoringBar.Stop();
            MonitoringBar.Perc = 0;

            timerMonitoring.Stop();

            if (tabMain.SelectedTab == tabMeasures)
            {
                Thread.Sleep(100);
                
                //Let's read measures
                timerMonitoring_Tick(null, null);
                //Start monitoring
                timerMonitoring.Start();
                MonitoringBar.Start();
            }
        }

        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            if (Parent != null) //evita di richiamare monitoring se la pagina e' chiusa
            {
                // Skips this tick while the previous pass is still running. This way only one
                // thread of this control fills the shared AuroraComm buffers at a time.
                if (RefreshMonitoring_Thread != null && RefreshMonitoring_Thread.IsAlive) return;
                if (tabMain.SelectedTab == tabMeasures)
                {
                    RefreshMonitoring_Thread = new Thread(RefreshMonitoring_Measures);
                }

                // en-US culture makes "0.000" use a '.' decimal point, matching the placeholder,
                // and fixes number parsing on the thread.
                RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");

                RefreshMonitoring_Thread.Start();
            }

        }

        /// <summary>
        /// One polling pass over every grid row, run on a background thread; grid access goes only
        /// through the Invoke helpers.
        /// </summary>
        private void RefreshMonitoring_Measures()
        {
            bool TimeOut = true;

            //Search and target Wi-Fi Node
            char NodeType = (MyPartnerData.NewIntercom_NodeId != null) ? MyPartnerData.NewIntercom_NodeId.TypeChar : '?';
            // Re-targets the node at the start of each pass before any request is sent.
            AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], NodeType, ref TimeOut);
            // The row count is fetched again on each iteration, so rows added during a pass are
            // included.
            for (int i = 0; i < GetGridMeasuresRowCount(); i++)
            {
                // Byte 0 carries the partner's StructID and byte 1 the read access code; the bytes
                // after depend on StructID.
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                AuroraComm.TX_DataBuffer[1] = (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.AccessDef.R; //read access


                // For StructID 100, the request names the row's own index (cell 2) and type code
                // (cell 4), followed by a zero byte. Any other StructID addresses by row position
                // instead.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte(GetGridMeasuresValue(i, 2));
                    AuroraComm.TX_DataBuffer[3] = Convert.ToByte(GetGridMeasuresValue(i, 4));
                    AuroraComm.TX_DataBuffer[4] = 0; 
                }
                else
                {
                    // The offset is row × 4, sent high byte first: row 70 gives 280, so byte 2 is
                    // 1 and byte 3 is 24.
                    int x = i * 4;//Messo *4 perche nella list ci sono i dati da leggere e averli in locazioni di memoria ogni 4, nella realta i campi vanno letti tutti di seguito
                    AuroraComm.TX_DataBuffer[3] = (byte)(x);
                    AuroraComm.TX_DataBuffer[2] = (byte)(x >> 8);
                }
                
                // Either a transport state other than COMM_OK or a non-zero first reply byte marks
                // the row "error", and polling moves on to the next row.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MsgBuffer.VarOpS, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    SetGridMeasuresValue(i, "error");
                    continue;
                }

                //Decod data received (by the row's type code, cell 4)
                switch (Convert.ToByte(GetGridMeasuresValue(i, 4)))
                {
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.FLOAT:
                        float Value_f = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_f.ToString("0.000"));
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.UINT:
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.NOTE:
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.WH:
                        UInt32 Value_UInt32 = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_UInt32.ToString("0"));
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.IPv4:
                        string Ipv4 = AuroraComm.RX_Buffer[5].ToString() + "." + AuroraComm.RX_Buffer[4].ToString() + "." + AuroraComm.RX_Buffer[3].ToString() + "." + AuroraComm.RX_Buffer[2].ToString();
                        SetGridMeasuresValue(i, Ipv4);
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.USHORT:
                        UInt16 Value_UInt16 = (UInt16) AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_UInt16.ToString("0"));
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.UBYTE:
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.BOOL:
                        byte Value_Byte = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_Byte.ToString("0"));
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.INT:
                        // The unchecked cast reinterprets the bits, so 0xFFFFFFFF shows as -1.
                        int Value_int = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_int.ToString("0"));
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.SHORT:
                        short Value_short = (short)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_short.ToString("0"));
                        break;
                    case (byte)RenviLin.Aurora.AuroraComm.IntercomRegVar.MeasureType.SBYTE:
                        sbyte Value_sByte = (sbyte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        SetGridMeasuresValue(i, Value_sByte.ToString("0"));
                        break;
                    // An unknown type code leaves the value cell as it was, either the placeholder
                    // or the last reading.
                    default:
                        //Nothing to do
                        break;
                }
            }
        }
    }
}
