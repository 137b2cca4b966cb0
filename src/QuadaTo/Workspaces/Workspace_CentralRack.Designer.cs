using System;
using System.Drawing;
using System.Windows.Forms;
using CallaVio.Controls;
using RenviLin;

namespace QuadaTo.Workspaces
{
    partial class Workspace_CentralRack
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_CentralRack));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.tabEEPROM = new TabPage();
            this.panelEEPROM = new Panel();
            this.butAboutEEPROM_Interface = new Button();
            this.checkCopyToWriteFields = new CheckBox();
            this.checkWriteChecked = new CheckBox();
            this.butWriteVerify = new Button();
            this.butReadEEPROM = new Button();
            this.listEEPROM = new ListView();
            this.clhVarNum = new ColumnHeader();
            this.clhVarName = new ColumnHeader();
            this.clhVarDescriptor = new ColumnHeader();
            this.clhVarUnit = new ColumnHeader();
            this.clhValDEF = new ColumnHeader();
            this.clhValREAD = new ColumnHeader();
            this.clhValWRITE = new ColumnHeader();
            this.clhChecked = new ColumnHeader();
            this.tabParametersAdjusting = new TabPage();
            this.grouperParameters = new Grouper();
            this.groupBox4 = new GroupBox();
            this.listPARS_Adjusting = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader5 = new ColumnHeader();
            this.label61 = new Label();
            this.label57 = new Label();
            this.butLoadParametersFile = new Button();
            this.textParametersFilePath = new TextBox();
            this.horizontalBlueLedStrip_ParametersAdjusting = new HorizontalBlueLedStrip();
            this.butParametersAdjusting = new Button();
            this.AllUnits_ParametersAdjusting = new CheckBox();
            this.label58 = new Label();
            this.label59 = new Label();
            this.SelectedUnit_ParametersAdjusting = new TextBox();
            this.textBox2 = new TextBox();
            this.label60 = new Label();
            this.tabFinalSetUp = new TabPage();
            this.group = new Grouper();
            this.groupBox3 = new GroupBox();
            this.checkACswitchVin = new CheckBox();
            this.checkNetFilters = new CheckBox();
            this.radioMasterSlave = new RadioButton();
            this.radioMultiMaster = new RadioButton();
            this.label55 = new Label();
            this.comboRackType = new ComboBox();
            this.horizontalBlueLedStrip_SendParameters = new HorizontalBlueLedStrip();
            this.butSendParameters = new Button();
            this.AllUnits_Step3 = new CheckBox();
            this.label50 = new Label();
            this.label51 = new Label();
            this.SelectedUnit_Step3 = new TextBox();
            this.StepAdvice3 = new TextBox();
            this.label45 = new Label();
            this.groupStringCombManagerSetUp = new Grouper();
            this.groupBox2 = new GroupBox();
            this.ErasePrvManager = new CheckBox();
            this.label56 = new Label();
            this.StringCombNum = new TextBox();
            this.horizontalBlueLedStrip_SendStringCombManager = new HorizontalBlueLedStrip();
            this.butSendStringCombManager = new Button();
            this.label48 = new Label();
            this.label49 = new Label();
            this.SelectedUnit_Step2 = new TextBox();
            this.StepAdvice2 = new TextBox();
            this.label44 = new Label();
            this.groupRackManufacturingDataSetUp = new Grouper();
            this.groupBox1 = new GroupBox();
            this.label54 = new Label();
            this.label53 = new Label();
            this.label52 = new Label();
            this.rackNumber = new TextBox();
            this.rackPN = new TextBox();
            this.rackSN = new TextBox();
            this.horizontalBlueLedStrip_SendRackID_Data = new HorizontalBlueLedStrip();
            this.butSendRackID_Data = new Button();
            this.AllUnits_Step1 = new CheckBox();
            this.label47 = new Label();
            this.label46 = new Label();
            this.SelectedUnit_Step1 = new TextBox();
            this.StepAdvice1 = new TextBox();
            this.label43 = new Label();
            this.tabMonitoring = new TabPage();
            this.groupEnergy = new Grouper();
            this.label27 = new Label();
            this.EneYEA = new TextBox();
            this.label28 = new Label();
            this.EneMON = new TextBox();
            this.label29 = new Label();
            this.EneWEK = new TextBox();
            this.label30 = new Label();
            this.EneTOD = new TextBox();
            this.label31 = new Label();
            this.EnePAR = new TextBox();
            this.label32 = new Label();
            this.EneTOT = new TextBox();
            this.groupAC = new Grouper();
            this.label12 = new Label();
            this.FAC = new TextBox();
            this.label9 = new Label();
            this.PAC = new TextBox();
            this.label10 = new Label();
            this.IAC = new TextBox();
            this.label11 = new Label();
            this.VAC = new TextBox();
            this.labelledUnit = new Label();
            this.labelledComm = new Label();
            this.ledUnit = new PictureBox();
            this.ledComm = new PictureBox();
            this.groupStates = new Grouper();
            this.labelAlarmState = new Label();
            this.AlarmState = new TextBox();
            this.groupDC = new Grouper();
            this.labelPin = new Label();
            this.Pin = new TextBox();
            this.labelIin = new Label();
            this.Iin = new TextBox();
            this.labelVin = new Label();
            this.Vin = new TextBox();
            this.tabID = new TabPage();
            this.groupInverter = new Grouper();
            this.textBox6 = new TextBox();
            this.picUnit = new PictureBox();
            this.textBox1 = new TextBox();
            this.gridManufacturingInfo = new DataGridView();
            this.dataGridViewTextBoxColumn1 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.textBox5 = new TextBox();
            this.gridDeviceInfo = new DataGridView();
            this.Field = new DataGridViewTextBoxColumn();
            this.Value = new DataGridViewTextBoxColumn();
            this.gridStringCombInfo = new DataGridView();
            this.dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.tabMain = new TabControl();
            this.openPARS_FileDialog = new OpenFileDialog();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.tabEEPROM.SuspendLayout();
            this.panelEEPROM.SuspendLayout();
            this.tabParametersAdjusting.SuspendLayout();
            this.grouperParameters.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabFinalSetUp.SuspendLayout();
            this.group.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupStringCombManagerSetUp.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupRackManufacturingDataSetUp.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabMonitoring.SuspendLayout();
            this.groupEnergy.SuspendLayout();
            this.groupAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm)).BeginInit();
            this.groupStates.SuspendLayout();
            this.groupDC.SuspendLayout();
            this.tabID.SuspendLayout();
            this.groupInverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManufacturingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStringCombInfo)).BeginInit();
            this.tabMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabEEPROM
            // 
            this.tabEEPROM.Controls.Add(this.panelEEPROM);
            this.tabEEPROM.Location = new Point(4, 22);
            this.tabEEPROM.Name = "tabEEPROM";
            this.tabEEPROM.Padding = new Padding(3);
            this.tabEEPROM.Size = new Size(721, 437);
            this.tabEEPROM.TabIndex = 3;
            this.tabEEPROM.Text = "EEPROM";
            this.tabEEPROM.UseVisualStyleBackColor = true;
            // 
            // panelEEPROM
            // 
            this.panelEEPROM.Controls.Add(this.butAboutEEPROM_Interface);
            this.panelEEPROM.Controls.Add(this.checkCopyToWriteFields);
            this.panelEEPROM.Controls.Add(this.checkWriteChecked);
            this.panelEEPROM.Controls.Add(this.butWriteVerify);
            this.panelEEPROM.Controls.Add(this.butReadEEPROM);
            this.panelEEPROM.Controls.Add(this.listEEPROM);
            this.panelEEPROM.Dock = DockStyle.Fill;
            this.panelEEPROM.Location = new Point(3, 3);
            this.panelEEPROM.Name = "panelEEPROM";
            this.panelEEPROM.Size = new Size(715, 431);
            this.panelEEPROM.TabIndex = 0;
            this.panelEEPROM.Leave += new EventHandler(this.panelEEPROM_Leave);
            // 
            // butAboutEEPROM_Interface
            // 
            this.butAboutEEPROM_Interface.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.butAboutEEPROM_Interface.BackgroundImage = global::QuadaTo.Properties.Resources.about;
            this.butAboutEEPROM_Interface.BackgroundImageLayout = ImageLayout.Center;
            this.butAboutEEPROM_Interface.Location = new Point(690, 17);
            this.butAboutEEPROM_Interface.Name = "butAboutEEPROM_Interface";
            this.butAboutEEPROM_Interface.Size = new Size(22, 22);
            this.butAboutEEPROM_Interface.TabIndex = 40;
            this.butAboutEEPROM_Interface.UseVisualStyleBackColor = true;
            this.butAboutEEPROM_Interface.Click += new EventHandler(this.butAboutEEPROM_Interface_Click);
            // 
            // checkCopyToWriteFields
            // 
            this.checkCopyToWriteFields.AutoSize = true;
            this.checkCopyToWriteFields.Checked = true;
            this.checkCopyToWriteFields.CheckState = CheckState.Checked;
            this.checkCopyToWriteFields.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkCopyToWriteFields.Location = new Point(104, 17);
            this.checkCopyToWriteFields.Name = "checkCopyToWriteFields";
            this.checkCopyToWriteFields.Size = new Size(147, 17);
            this.checkCopyToWriteFields.TabIndex = 39;
            this.checkCopyToWriteFields.Text = "Copy R value to W field...";
            this.checkCopyToWriteFields.UseVisualStyleBackColor = true;
            // 
            // checkWriteChecked
            // 
            this.checkWriteChecked.AutoSize = true;
            this.checkWriteChecked.Checked = true;
            this.checkWriteChecked.CheckState = CheckState.Checked;
            this.checkWriteChecked.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkWriteChecked.Location = new Point(365, 17);
            this.checkWriteChecked.Name = "checkWriteChecked";
            this.checkWriteChecked.Size = new Size(161, 17);
            this.checkWriteChecked.TabIndex = 38;
            this.checkWriteChecked.Text = "Write checked values only...";
            this.checkWriteChecked.UseVisualStyleBackColor = true;
            // 
            // butWriteVerify
            // 
            this.butWriteVerify.Cursor = Cursors.Hand;
            this.butWriteVerify.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.butWriteVerify.Location = new Point(261, 9);
            this.butWriteVerify.Name = "butWriteVerify";
            this.butWriteVerify.Size = new Size(98, 30);
            this.butWriteVerify.TabIndex = 37;
            this.butWriteVerify.Text = "Write/Verify";
            this.butWriteVerify.UseVisualStyleBackColor = true;
            this.butWriteVerify.Click += new EventHandler(this.butWriteVerify_Click);
            // 
            // butReadEEPROM
            // 
            this.butReadEEPROM.Cursor = Cursors.Hand;
            this.butReadEEPROM.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.butReadEEPROM.Location = new Point(0, 9);
            this.butReadEEPROM.Name = "butReadEEPROM";
            this.butReadEEPROM.Size = new Size(98, 30);
            this.butReadEEPROM.TabIndex = 36;
            this.butReadEEPROM.Text = "Read ALL";
            this.butReadEEPROM.UseVisualStyleBackColor = true;
            this.butReadEEPROM.Click += new EventHandler(this.butReadEEPROM_Click);
            // 
            // listEEPROM
            // 
            this.listEEPROM.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.listEEPROM.BackColor = Color.White;
            this.listEEPROM.Columns.AddRange(new ColumnHeader[] {
            this.clhVarNum,
            this.clhVarName,
            this.clhVarDescriptor,
            this.clhVarUnit,
            this.clhValDEF,
            this.clhValREAD,
            this.clhValWRITE,
            this.clhChecked});
            this.listEEPROM.FullRowSelect = true;
            this.listEEPROM.GridLines = true;
            this.listEEPROM.Location = new Point(0, 45);
            this.listEEPROM.MultiSelect = false;
            this.listEEPROM.Name = "listEEPROM";
            this.listEEPROM.Size = new Size(712, 386);
            this.listEEPROM.TabIndex = 34;
            this.listEEPROM.UseCompatibleStateImageBehavior = false;
            this.listEEPROM.View = View.Details;
            this.listEEPROM.Visible = false;
            this.listEEPROM.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.listEEPROM_ItemSelectionChanged);
            this.listEEPROM.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listEEPROM_ColumnWidthChanging);
            // 
            // clhVarNum
            // 
            this.clhVarNum.Text = "N";
            this.clhVarNum.Width = 30;
            // 
            // clhVarName
            // 
            this.clhVarName.Text = "VAR Name";
            this.clhVarName.TextAlign = HorizontalAlignment.Center;
            this.clhVarName.Width = 120;
            // 
            // clhVarDescriptor
            // 
            this.clhVarDescriptor.Text = "VAR Descriptor";
            this.clhVarDescriptor.TextAlign = HorizontalAlignment.Center;
            this.clhVarDescriptor.Width = 280;
            // 
            // clhVarUnit
            // 
            this.clhVarUnit.Text = "U";
            this.clhVarUnit.TextAlign = HorizontalAlignment.Center;
            this.clhVarUnit.Width = 40;
            // 
            // clhValDEF
            // 
            this.clhValDEF.Text = "Value DEF";
            this.clhValDEF.TextAlign = HorizontalAlignment.Center;
            this.clhValDEF.Width = 70;
            // 
            // clhValREAD
            // 
            this.clhValREAD.Text = "Value R";
            this.clhValREAD.TextAlign = HorizontalAlignment.Center;
            this.clhValREAD.Width = 70;
            // 
            // clhValWRITE
            // 
            this.clhValWRITE.Text = "Value W";
            this.clhValWRITE.TextAlign = HorizontalAlignment.Center;
            this.clhValWRITE.Width = 70;
            // 
            // clhChecked
            // 
            this.clhChecked.Text = "";
            this.clhChecked.TextAlign = HorizontalAlignment.Center;
            this.clhChecked.Width = 33;
            // 
            // tabParametersAdjusting
            // 
            this.tabParametersAdjusting.Controls.Add(this.grouperParameters);
            this.tabParametersAdjusting.Location = new Point(4, 22);
            this.tabParametersAdjusting.Name = "tabParametersAdjusting";
            this.tabParametersAdjusting.Padding = new Padding(3);
            this.tabParametersAdjusting.Size = new Size(721, 437);
            this.tabParametersAdjusting.TabIndex = 4;
            this.tabParametersAdjusting.Text = "Parameters Adjusting";
            this.tabParametersAdjusting.UseVisualStyleBackColor = true;
            // 
            // grouperParameters
            // 
            this.grouperParameters.BackgroundColor = Color.Gainsboro;
            this.grouperParameters.BackgroundGradientColor = Color.White;
            this.grouperParameters.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.grouperParameters.BorderColor = Color.Black;
            this.grouperParameters.BorderThickness = 1F;
            this.grouperParameters.Controls.Add(this.groupBox4);
            this.grouperParameters.Controls.Add(this.textBox2);
            this.grouperParameters.Controls.Add(this.label60);
            this.grouperParameters.CustomGroupBoxColor = Color.White;
            this.grouperParameters.Dock = DockStyle.Fill;
            this.grouperParameters.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grouperParameters.GroupImage = null;
            this.grouperParameters.GroupTitle = "";
            this.grouperParameters.Location = new Point(3, 3);
            this.grouperParameters.Name = "grouperParameters";
            this.grouperParameters.Padding = new Padding(20);
            this.grouperParameters.PaintGroupBox = false;
            this.grouperParameters.RoundCorners = 10;
            this.grouperParameters.ShadowColor = Color.DarkGray;
            this.grouperParameters.ShadowControl = false;
            this.grouperParameters.ShadowThickness = 3;
            this.grouperParameters.Size = new Size(715, 431);
            this.grouperParameters.TabIndex = 4;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.listPARS_Adjusting);
            this.groupBox4.Controls.Add(this.label61);
            this.groupBox4.Controls.Add(this.label57);
            this.groupBox4.Controls.Add(this.butLoadParametersFile);
            this.groupBox4.Controls.Add(this.textParametersFilePath);
            this.groupBox4.Controls.Add(this.horizontalBlueLedStrip_ParametersAdjusting);
            this.groupBox4.Controls.Add(this.butParametersAdjusting);
            this.groupBox4.Controls.Add(this.AllUnits_ParametersAdjusting);
            this.groupBox4.Controls.Add(this.label58);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.SelectedUnit_ParametersAdjusting);
            this.groupBox4.Location = new Point(14, 171);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(684, 242);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            // 
            // listPARS_Adjusting
            // 
            this.listPARS_Adjusting.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.listPARS_Adjusting.BackColor = Color.White;
            this.listPARS_Adjusting.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5});
            this.listPARS_Adjusting.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listPARS_Adjusting.FullRowSelect = true;
            this.listPARS_Adjusting.GridLines = true;
            this.listPARS_Adjusting.Location = new Point(9, 97);
            this.listPARS_Adjusting.MultiSelect = false;
            this.listPARS_Adjusting.Name = "listPARS_Adjusting";
            this.listPARS_Adjusting.Size = new Size(667, 94);
            this.listPARS_Adjusting.TabIndex = 42;
            this.listPARS_Adjusting.UseCompatibleStateImageBehavior = false;
            this.listPARS_Adjusting.View = View.Details;
            this.listPARS_Adjusting.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listPARS_Adjusting_ColumnWidthChanging);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N";
            this.columnHeader1.Width = 88;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Value";
            this.columnHeader5.TextAlign = HorizontalAlignment.Center;
            this.columnHeader5.Width = 192;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new Point(313, 32);
            this.label61.Name = "label61";
            this.label61.Size = new Size(93, 13);
            this.label61.TabIndex = 41;
            this.label61.Text = "( browse for file... )";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label57.Location = new Point(313, 17);
            this.label57.Name = "label57";
            this.label57.Size = new Size(85, 13);
            this.label57.TabIndex = 40;
            this.label57.Text = "Select .ini file";
            // 
            // butLoadParametersFile
            // 
            this.butLoadParametersFile.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.butLoadParametersFile.Cursor = Cursors.Hand;
            this.butLoadParametersFile.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butLoadParametersFile.Location = new Point(627, 46);
            this.butLoadParametersFile.Name = "butLoadParametersFile";
            this.butLoadParametersFile.Size = new Size(49, 23);
            this.butLoadParametersFile.TabIndex = 39;
            this.butLoadParametersFile.Text = "...";
            this.butLoadParametersFile.UseVisualStyleBackColor = true;
            this.butLoadParametersFile.Click += new EventHandler(this.butLoadParametersFile_Click);
            // 
            // textParametersFilePath
            // 
            this.textParametersFilePath.AllowDrop = true;
            this.textParametersFilePath.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.textParametersFilePath.BackColor = Color.White;
            this.textParametersFilePath.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textParametersFilePath.Location = new Point(316, 48);
            this.textParametersFilePath.Name = "textParametersFilePath";
            this.textParametersFilePath.ReadOnly = true;
            this.textParametersFilePath.Size = new Size(307, 20);
            this.textParametersFilePath.TabIndex = 38;
            this.textParametersFilePath.TextAlign = HorizontalAlignment.Center;
            // 
            // horizontalBlueLedStrip_ParametersAdjusting
            // 
            this.horizontalBlueLedStrip_ParametersAdjusting.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.horizontalBlueLedStrip_ParametersAdjusting.BackgroundImageLayout = ImageLayout.Center;
            this.horizontalBlueLedStrip_ParametersAdjusting.Location = new Point(497, 213);
            this.horizontalBlueLedStrip_ParametersAdjusting.MaximumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_ParametersAdjusting.MinimumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_ParametersAdjusting.Name = "horizontalBlueLedStrip_ParametersAdjusting";
            this.horizontalBlueLedStrip_ParametersAdjusting.Size = new Size(127, 23);
            this.horizontalBlueLedStrip_ParametersAdjusting.StepMilliseconds = 125;
            this.horizontalBlueLedStrip_ParametersAdjusting.TabIndex = 37;
            // 
            // butParametersAdjusting
            // 
            this.butParametersAdjusting.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.butParametersAdjusting.Cursor = Cursors.Hand;
            this.butParametersAdjusting.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butParametersAdjusting.Location = new Point(629, 214);
            this.butParametersAdjusting.Name = "butParametersAdjusting";
            this.butParametersAdjusting.Size = new Size(49, 23);
            this.butParametersAdjusting.TabIndex = 36;
            this.butParametersAdjusting.Text = "SEND";
            this.butParametersAdjusting.UseVisualStyleBackColor = true;
            this.butParametersAdjusting.MouseLeave += new EventHandler(this.butParametersAdjusting_MouseLeave);
            this.butParametersAdjusting.Click += new EventHandler(this.butParametersAdjusting_Click);
            this.butParametersAdjusting.MouseEnter += new EventHandler(this.butParametersAdjusting_MouseEnter);
            // 
            // AllUnits_ParametersAdjusting
            // 
            this.AllUnits_ParametersAdjusting.AutoSize = true;
            this.AllUnits_ParametersAdjusting.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AllUnits_ParametersAdjusting.Location = new Point(9, 74);
            this.AllUnits_ParametersAdjusting.Name = "AllUnits_ParametersAdjusting";
            this.AllUnits_ParametersAdjusting.Size = new Size(103, 17);
            this.AllUnits_ParametersAdjusting.TabIndex = 35;
            this.AllUnits_ParametersAdjusting.Text = "Select ALL units";
            this.AllUnits_ParametersAdjusting.UseVisualStyleBackColor = true;
            this.AllUnits_ParametersAdjusting.CheckedChanged += new EventHandler(this.AllUnits_ParametersAdjusting_CheckedChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label58.Location = new Point(6, 17);
            this.label58.Name = "label58";
            this.label58.Size = new Size(82, 13);
            this.label58.TabIndex = 34;
            this.label58.Text = "Selected unit";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label59.Location = new Point(6, 32);
            this.label59.Name = "label59";
            this.label59.Size = new Size(168, 13);
            this.label59.TabIndex = 33;
            this.label59.Text = "( select a unit on the tree-menu... )";
            // 
            // SelectedUnit_ParametersAdjusting
            // 
            this.SelectedUnit_ParametersAdjusting.AllowDrop = true;
            this.SelectedUnit_ParametersAdjusting.BackColor = Color.White;
            this.SelectedUnit_ParametersAdjusting.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SelectedUnit_ParametersAdjusting.Location = new Point(9, 48);
            this.SelectedUnit_ParametersAdjusting.Name = "SelectedUnit_ParametersAdjusting";
            this.SelectedUnit_ParametersAdjusting.ReadOnly = true;
            this.SelectedUnit_ParametersAdjusting.Size = new Size(282, 20);
            this.SelectedUnit_ParametersAdjusting.TabIndex = 32;
            this.SelectedUnit_ParametersAdjusting.TextAlign = HorizontalAlignment.Center;
            // 
            // textBox2
            // 
            this.textBox2.AcceptsReturn = true;
            this.textBox2.BackColor = Color.Gainsboro;
            this.textBox2.BorderStyle = BorderStyle.None;
            this.textBox2.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new Point(14, 71);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(708, 94);
            this.textBox2.TabIndex = 3;
            this.textBox2.Text = "1) Select single unit, or check ALL units box.\r\n\r\n2) Select the .ini file from which the parameters will be uploaded.\r\n\r\n3) Push SEND button to send the parameters.";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label60.Location = new Point(9, 35);
            this.label60.Name = "label60";
            this.label60.Size = new Size(252, 22);
            this.label60.TabIndex = 2;
            this.label60.Text = "Adjust unit parameters";
            this.label60.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabFinalSetUp
            // 
            this.tabFinalSetUp.Controls.Add(this.group);
            this.tabFinalSetUp.Controls.Add(this.groupStringCombManagerSetUp);
            this.tabFinalSetUp.Controls.Add(this.groupRackManufacturingDataSetUp);
            this.tabFinalSetUp.Location = new Point(4, 22);
            this.tabFinalSetUp.Name = "tabFinalSetUp";
            this.tabFinalSetUp.Padding = new Padding(3);
            this.tabFinalSetUp.Size = new Size(721, 437);
            this.tabFinalSetUp.TabIndex = 2;
            this.tabFinalSetUp.Text = "Final Set-Up Wizard";
            this.tabFinalSetUp.UseVisualStyleBackColor = true;
            // 
            // group
            // 
            this.group.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.group.BackgroundColor = Color.Gainsboro;
            this.group.BackgroundGradientColor = Color.White;
            this.group.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.group.BorderColor = Color.Black;
            this.group.BorderThickness = 1F;
            this.group.Controls.Add(this.groupBox3);
            this.group.Controls.Add(this.StepAdvice3);
            this.group.Controls.Add(this.label45);
            this.group.CustomGroupBoxColor = Color.White;
            this.group.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.group.GroupImage = null;
            this.group.GroupTitle = "STEP 3   -->";
            this.group.Location = new Point(491, 6);
            this.group.Name = "group";
            this.group.Padding = new Padding(20);
            this.group.PaintGroupBox = false;
            this.group.RoundCorners = 10;
            this.group.ShadowColor = Color.DarkGray;
            this.group.ShadowControl = false;
            this.group.ShadowThickness = 3;
            this.group.Size = new Size(224, 425);
            this.group.TabIndex = 3;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.checkACswitchVin);
            this.groupBox3.Controls.Add(this.checkNetFilters);
            this.groupBox3.Controls.Add(this.radioMasterSlave);
            this.groupBox3.Controls.Add(this.radioMultiMaster);
            this.groupBox3.Controls.Add(this.label55);
            this.groupBox3.Controls.Add(this.comboRackType);
            this.groupBox3.Controls.Add(this.horizontalBlueLedStrip_SendParameters);
            this.groupBox3.Controls.Add(this.butSendParameters);
            this.groupBox3.Controls.Add(this.AllUnits_Step3);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.SelectedUnit_Step3);
            this.groupBox3.Location = new Point(14, 171);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(193, 236);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            // 
            // checkACswitchVin
            // 
            this.checkACswitchVin.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkACswitchVin.AutoSize = true;
            this.checkACswitchVin.Checked = true;
            this.checkACswitchVin.CheckState = CheckState.Checked;
            this.checkACswitchVin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkACswitchVin.Location = new Point(92, 149);
            this.checkACswitchVin.Name = "checkACswitchVin";
            this.checkACswitchVin.Size = new Size(97, 17);
            this.checkACswitchVin.TabIndex = 42;
            this.checkACswitchVin.Text = "AC switch (Vin)";
            this.checkACswitchVin.UseVisualStyleBackColor = true;
            // 
            // checkNetFilters
            // 
            this.checkNetFilters.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.checkNetFilters.AutoSize = true;
            this.checkNetFilters.Checked = true;
            this.checkNetFilters.CheckState = CheckState.Checked;
            this.checkNetFilters.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.checkNetFilters.Location = new Point(92, 173);
            this.checkNetFilters.Name = "checkNetFilters";
            this.checkNetFilters.Size = new Size(73, 17);
            this.checkNetFilters.TabIndex = 40;
            this.checkNetFilters.Text = "Net Filters";
            this.checkNetFilters.UseVisualStyleBackColor = true;
            // 
            // radioMasterSlave
            // 
            this.radioMasterSlave.AutoSize = true;
            this.radioMasterSlave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioMasterSlave.Location = new Point(9, 172);
            this.radioMasterSlave.Name = "radioMasterSlave";
            this.radioMasterSlave.Size = new Size(87, 17);
            this.radioMasterSlave.TabIndex = 41;
            this.radioMasterSlave.Text = "Master-Slave";
            this.radioMasterSlave.UseVisualStyleBackColor = true;
            // 
            // radioMultiMaster
            // 
            this.radioMultiMaster.AutoSize = true;
            this.radioMultiMaster.Checked = true;
            this.radioMultiMaster.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.radioMultiMaster.Location = new Point(9, 149);
            this.radioMultiMaster.Name = "radioMultiMaster";
            this.radioMultiMaster.Size = new Size(82, 17);
            this.radioMultiMaster.TabIndex = 40;
            this.radioMultiMaster.TabStop = true;
            this.radioMultiMaster.Text = "Multi-Master";
            this.radioMultiMaster.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label55.Location = new Point(6, 103);
            this.label55.Name = "label55";
            this.label55.Size = new Size(65, 13);
            this.label55.TabIndex = 39;
            this.label55.Text = "Rack type";
            // 
            // comboRackType
            // 
            this.comboRackType.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.comboRackType.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.comboRackType.FormattingEnabled = true;
            this.comboRackType.Location = new Point(9, 119);
            this.comboRackType.Name = "comboRackType";
            this.comboRackType.Size = new Size(178, 21);
            this.comboRackType.Sorted = true;
            this.comboRackType.TabIndex = 38;
            this.comboRackType.SelectedIndexChanged += new EventHandler(this.comboRackType_SelectedIndexChanged);
            // 
            // horizontalBlueLedStrip_SendParameters
            // 
            this.horizontalBlueLedStrip_SendParameters.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.horizontalBlueLedStrip_SendParameters.BackgroundImageLayout = ImageLayout.Center;
            this.horizontalBlueLedStrip_SendParameters.Location = new Point(6, 207);
            this.horizontalBlueLedStrip_SendParameters.MaximumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_SendParameters.MinimumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_SendParameters.Name = "horizontalBlueLedStrip_SendParameters";
            this.horizontalBlueLedStrip_SendParameters.Size = new Size(127, 23);
            this.horizontalBlueLedStrip_SendParameters.StepMilliseconds = 125;
            this.horizontalBlueLedStrip_SendParameters.TabIndex = 37;
            // 
            // butSendParameters
            // 
            this.butSendParameters.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.butSendParameters.Cursor = Cursors.Hand;
            this.butSendParameters.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butSendParameters.Location = new Point(138, 208);
            this.butSendParameters.Name = "butSendParameters";
            this.butSendParameters.Size = new Size(49, 23);
            this.butSendParameters.TabIndex = 36;
            this.butSendParameters.Text = "SEND";
            this.butSendParameters.UseVisualStyleBackColor = true;
            this.butSendParameters.MouseLeave += new EventHandler(this.butSendParameters_MouseLeave);
            this.butSendParameters.Click += new EventHandler(this.butSendParameters_Click);
            this.butSendParameters.MouseEnter += new EventHandler(this.butSendParameters_MouseEnter);
            // 
            // AllUnits_Step3
            // 
            this.AllUnits_Step3.AutoSize = true;
            this.AllUnits_Step3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AllUnits_Step3.Location = new Point(9, 74);
            this.AllUnits_Step3.Name = "AllUnits_Step3";
            this.AllUnits_Step3.Size = new Size(103, 17);
            this.AllUnits_Step3.TabIndex = 35;
            this.AllUnits_Step3.Text = "Select ALL units";
            this.AllUnits_Step3.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label50.Location = new Point(6, 17);
            this.label50.Name = "label50";
            this.label50.Size = new Size(82, 13);
            this.label50.TabIndex = 34;
            this.label50.Text = "Selected unit";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label51.Location = new Point(6, 32);
            this.label51.Name = "label51";
            this.label51.Size = new Size(168, 13);
            this.label51.TabIndex = 33;
            this.label51.Text = "( select a unit on the tree-menu... )";
            // 
            // SelectedUnit_Step3
            // 
            this.SelectedUnit_Step3.AllowDrop = true;
            this.SelectedUnit_Step3.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.SelectedUnit_Step3.BackColor = Color.White;
            this.SelectedUnit_Step3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SelectedUnit_Step3.Location = new Point(9, 48);
            this.SelectedUnit_Step3.Name = "SelectedUnit_Step3";
            this.SelectedUnit_Step3.ReadOnly = true;
            this.SelectedUnit_Step3.Size = new Size(179, 20);
            this.SelectedUnit_Step3.TabIndex = 32;
            this.SelectedUnit_Step3.TextAlign = HorizontalAlignment.Center;
            this.SelectedUnit_Step3.DragEnter += new DragEventHandler(this.SelectedUnit_DragEnter);
            this.SelectedUnit_Step3.DragDrop += new DragEventHandler(this.SelectedUnit_DragDrop);
            // 
            // StepAdvice3
            // 
            this.StepAdvice3.AcceptsReturn = true;
            this.StepAdvice3.BackColor = Color.Gainsboro;
            this.StepAdvice3.BorderStyle = BorderStyle.None;
            this.StepAdvice3.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.StepAdvice3.Location = new Point(14, 71);
            this.StepAdvice3.Multiline = true;
            this.StepAdvice3.Name = "StepAdvice3";
            this.StepAdvice3.Size = new Size(194, 94);
            this.StepAdvice3.TabIndex = 3;
            this.StepAdvice3.Text = "Select the rack type and assign factory parameters to the modules.\r\n";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new Point(9, 35);
            this.label45.Name = "label45";
            this.label45.Size = new Size(208, 22);
            this.label45.TabIndex = 2;
            this.label45.Text = "Factory parameters";
            this.label45.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupStringCombManagerSetUp
            // 
            this.groupStringCombManagerSetUp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.groupStringCombManagerSetUp.BackgroundColor = Color.Gainsboro;
            this.groupStringCombManagerSetUp.BackgroundGradientColor = Color.White;
            this.groupStringCombManagerSetUp.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.groupStringCombManagerSetUp.BorderColor = Color.Black;
            this.groupStringCombManagerSetUp.BorderThickness = 1F;
            this.groupStringCombManagerSetUp.Controls.Add(this.groupBox2);
            this.groupStringCombManagerSetUp.Controls.Add(this.StepAdvice2);
            this.groupStringCombManagerSetUp.Controls.Add(this.label44);
            this.groupStringCombManagerSetUp.CustomGroupBoxColor = Color.White;
            this.groupStringCombManagerSetUp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupStringCombManagerSetUp.GroupImage = null;
            this.groupStringCombManagerSetUp.GroupTitle = "STEP 2   -->";
            this.groupStringCombManagerSetUp.Location = new Point(238, 6);
            this.groupStringCombManagerSetUp.Name = "groupStringCombManagerSetUp";
            this.groupStringCombManagerSetUp.Padding = new Padding(20);
            this.groupStringCombManagerSetUp.PaintGroupBox = false;
            this.groupStringCombManagerSetUp.RoundCorners = 10;
            this.groupStringCombManagerSetUp.ShadowColor = Color.DarkGray;
            this.groupStringCombManagerSetUp.ShadowControl = false;
            this.groupStringCombManagerSetUp.ShadowThickness = 3;
            this.groupStringCombManagerSetUp.Size = new Size(247, 425);
            this.groupStringCombManagerSetUp.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.ErasePrvManager);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.StringCombNum);
            this.groupBox2.Controls.Add(this.horizontalBlueLedStrip_SendStringCombManager);
            this.groupBox2.Controls.Add(this.butSendStringCombManager);
            this.groupBox2.Controls.Add(this.label48);
            this.groupBox2.Controls.Add(this.label49);
            this.groupBox2.Controls.Add(this.SelectedUnit_Step2);
            this.groupBox2.Location = new Point(14, 171);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(215, 236);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // ErasePrvManager
            // 
            this.ErasePrvManager.AutoSize = true;
            this.ErasePrvManager.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ErasePrvManager.Location = new Point(9, 74);
            this.ErasePrvManager.Name = "ErasePrvManager";
            this.ErasePrvManager.Size = new Size(183, 17);
            this.ErasePrvManager.TabIndex = 40;
            this.ErasePrvManager.Text = "Erase prv manager on unit rack...";
            this.ErasePrvManager.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label56.Location = new Point(116, 123);
            this.label56.Name = "label56";
            this.label56.Size = new Size(63, 13);
            this.label56.TabIndex = 41;
            this.label56.Text = "S.Comb N";
            // 
            // StringCombNum
            // 
            this.StringCombNum.AllowDrop = true;
            this.StringCombNum.BackColor = Color.White;
            this.StringCombNum.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.StringCombNum.Location = new Point(9, 120);
            this.StringCombNum.MaxLength = 6;
            this.StringCombNum.Name = "StringCombNum";
            this.StringCombNum.Size = new Size(105, 20);
            this.StringCombNum.TabIndex = 40;
            this.StringCombNum.TextAlign = HorizontalAlignment.Center;
            // 
            // horizontalBlueLedStrip_SendStringCombManager
            // 
            this.horizontalBlueLedStrip_SendStringCombManager.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.horizontalBlueLedStrip_SendStringCombManager.BackgroundImageLayout = ImageLayout.Center;
            this.horizontalBlueLedStrip_SendStringCombManager.Location = new Point(27, 207);
            this.horizontalBlueLedStrip_SendStringCombManager.MaximumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_SendStringCombManager.MinimumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_SendStringCombManager.Name = "horizontalBlueLedStrip_SendStringCombManager";
            this.horizontalBlueLedStrip_SendStringCombManager.Size = new Size(127, 23);
            this.horizontalBlueLedStrip_SendStringCombManager.StepMilliseconds = 125;
            this.horizontalBlueLedStrip_SendStringCombManager.TabIndex = 34;
            // 
            // butSendStringCombManager
            // 
            this.butSendStringCombManager.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.butSendStringCombManager.Cursor = Cursors.Hand;
            this.butSendStringCombManager.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butSendStringCombManager.Location = new Point(160, 208);
            this.butSendStringCombManager.Name = "butSendStringCombManager";
            this.butSendStringCombManager.Size = new Size(49, 23);
            this.butSendStringCombManager.TabIndex = 33;
            this.butSendStringCombManager.Text = "SEND";
            this.butSendStringCombManager.UseVisualStyleBackColor = true;
            this.butSendStringCombManager.MouseLeave += new EventHandler(this.butSendStringCombManager_MouseLeave);
            this.butSendStringCombManager.Click += new EventHandler(this.butSendStringCombManager_Click);
            this.butSendStringCombManager.MouseEnter += new EventHandler(this.butSendStringCombManager_MouseEnter);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new Point(6, 17);
            this.label48.Name = "label48";
            this.label48.Size = new Size(82, 13);
            this.label48.TabIndex = 5;
            this.label48.Text = "Selected unit";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new Point(6, 32);
            this.label49.Name = "label49";
            this.label49.Size = new Size(168, 13);
            this.label49.TabIndex = 4;
            this.label49.Text = "( select a unit on the tree-menu... )";
            // 
            // SelectedUnit_Step2
            // 
            this.SelectedUnit_Step2.AllowDrop = true;
            this.SelectedUnit_Step2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.SelectedUnit_Step2.BackColor = Color.White;
            this.SelectedUnit_Step2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SelectedUnit_Step2.Location = new Point(9, 48);
            this.SelectedUnit_Step2.Name = "SelectedUnit_Step2";
            this.SelectedUnit_Step2.ReadOnly = true;
            this.SelectedUnit_Step2.Size = new Size(201, 20);
            this.SelectedUnit_Step2.TabIndex = 3;
            this.SelectedUnit_Step2.TextAlign = HorizontalAlignment.Center;
            this.SelectedUnit_Step2.DragEnter += new DragEventHandler(this.SelectedUnit_DragEnter);
            this.SelectedUnit_Step2.DragDrop += new DragEventHandler(this.SelectedUnit_DragDrop);
            // 
            // StepAdvice2
            // 
            this.StepAdvice2.AcceptsReturn = true;
            this.StepAdvice2.BackColor = Color.Gainsboro;
            this.StepAdvice2.BorderStyle = BorderStyle.None;
            this.StepAdvice2.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.StepAdvice2.Location = new Point(14, 71);
            this.StepAdvice2.Multiline = true;
            this.StepAdvice2.Name = "StepAdvice2";
            this.StepAdvice2.Size = new Size(194, 94);
            this.StepAdvice2.TabIndex = 2;
            this.StepAdvice2.Text = "Select the module which is going to handle communication with connected StringComb(s).";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new Point(10, 35);
            this.label44.Name = "label44";
            this.label44.Size = new Size(208, 22);
            this.label44.TabIndex = 1;
            this.label44.Text = "StringComb Manager";
            this.label44.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupRackManufacturingDataSetUp
            // 
            this.groupRackManufacturingDataSetUp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left)));
            this.groupRackManufacturingDataSetUp.BackgroundColor = Color.Gainsboro;
            this.groupRackManufacturingDataSetUp.BackgroundGradientColor = Color.White;
            this.groupRackManufacturingDataSetUp.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.groupRackManufacturingDataSetUp.BorderColor = Color.Black;
            this.groupRackManufacturingDataSetUp.BorderThickness = 1F;
            this.groupRackManufacturingDataSetUp.Controls.Add(this.groupBox1);
            this.groupRackManufacturingDataSetUp.Controls.Add(this.StepAdvice1);
            this.groupRackManufacturingDataSetUp.Controls.Add(this.label43);
            this.groupRackManufacturingDataSetUp.CustomGroupBoxColor = Color.White;
            this.groupRackManufacturingDataSetUp.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupRackManufacturingDataSetUp.GroupImage = null;
            this.groupRackManufacturingDataSetUp.GroupTitle = "STEP 1   -->";
            this.groupRackManufacturingDataSetUp.Location = new Point(6, 6);
            this.groupRackManufacturingDataSetUp.Name = "groupRackManufacturingDataSetUp";
            this.groupRackManufacturingDataSetUp.Padding = new Padding(20);
            this.groupRackManufacturingDataSetUp.PaintGroupBox = false;
            this.groupRackManufacturingDataSetUp.RoundCorners = 10;
            this.groupRackManufacturingDataSetUp.ShadowColor = Color.DarkGray;
            this.groupRackManufacturingDataSetUp.ShadowControl = false;
            this.groupRackManufacturingDataSetUp.ShadowThickness = 3;
            this.groupRackManufacturingDataSetUp.Size = new Size(226, 425);
            this.groupRackManufacturingDataSetUp.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label54);
            this.groupBox1.Controls.Add(this.label53);
            this.groupBox1.Controls.Add(this.label52);
            this.groupBox1.Controls.Add(this.rackNumber);
            this.groupBox1.Controls.Add(this.rackPN);
            this.groupBox1.Controls.Add(this.rackSN);
            this.groupBox1.Controls.Add(this.horizontalBlueLedStrip_SendRackID_Data);
            this.groupBox1.Controls.Add(this.butSendRackID_Data);
            this.groupBox1.Controls.Add(this.AllUnits_Step1);
            this.groupBox1.Controls.Add(this.label47);
            this.groupBox1.Controls.Add(this.label46);
            this.groupBox1.Controls.Add(this.SelectedUnit_Step1);
            this.groupBox1.Location = new Point(16, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(194, 236);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new Point(112, 144);
            this.label54.Name = "label54";
            this.label54.Size = new Size(50, 13);
            this.label54.TabIndex = 39;
            this.label54.Text = "Number";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new Point(112, 123);
            this.label53.Name = "label53";
            this.label53.Size = new Size(24, 13);
            this.label53.TabIndex = 38;
            this.label53.Text = "PN";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new Point(112, 102);
            this.label52.Name = "label52";
            this.label52.Size = new Size(24, 13);
            this.label52.TabIndex = 37;
            this.label52.Text = "SN";
            // 
            // rackNumber
            // 
            this.rackNumber.AllowDrop = true;
            this.rackNumber.BackColor = Color.White;
            this.rackNumber.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rackNumber.Location = new Point(5, 141);
            this.rackNumber.MaxLength = 6;
            this.rackNumber.Name = "rackNumber";
            this.rackNumber.Size = new Size(105, 20);
            this.rackNumber.TabIndex = 36;
            this.rackNumber.TextAlign = HorizontalAlignment.Center;
            // 
            // rackPN
            // 
            this.rackPN.AllowDrop = true;
            this.rackPN.BackColor = Color.White;
            this.rackPN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rackPN.Location = new Point(5, 120);
            this.rackPN.MaxLength = 6;
            this.rackPN.Name = "rackPN";
            this.rackPN.Size = new Size(105, 20);
            this.rackPN.TabIndex = 35;
            this.rackPN.TextAlign = HorizontalAlignment.Center;
            // 
            // rackSN
            // 
            this.rackSN.AllowDrop = true;
            this.rackSN.BackColor = Color.White;
            this.rackSN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rackSN.Location = new Point(5, 99);
            this.rackSN.MaxLength = 6;
            this.rackSN.Name = "rackSN";
            this.rackSN.Size = new Size(105, 20);
            this.rackSN.TabIndex = 34;
            this.rackSN.TextAlign = HorizontalAlignment.Center;
            // 
            // horizontalBlueLedStrip_SendRackID_Data
            // 
            this.horizontalBlueLedStrip_SendRackID_Data.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.horizontalBlueLedStrip_SendRackID_Data.BackgroundImageLayout = ImageLayout.Center;
            this.horizontalBlueLedStrip_SendRackID_Data.Location = new Point(5, 207);
            this.horizontalBlueLedStrip_SendRackID_Data.MaximumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_SendRackID_Data.MinimumSize = new Size(127, 23);
            this.horizontalBlueLedStrip_SendRackID_Data.Name = "horizontalBlueLedStrip_SendRackID_Data";
            this.horizontalBlueLedStrip_SendRackID_Data.Size = new Size(127, 23);
            this.horizontalBlueLedStrip_SendRackID_Data.StepMilliseconds = 125;
            this.horizontalBlueLedStrip_SendRackID_Data.TabIndex = 33;
            // 
            // butSendRackID_Data
            // 
            this.butSendRackID_Data.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.butSendRackID_Data.Cursor = Cursors.Hand;
            this.butSendRackID_Data.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.butSendRackID_Data.Location = new Point(138, 208);
            this.butSendRackID_Data.Name = "butSendRackID_Data";
            this.butSendRackID_Data.Size = new Size(49, 23);
            this.butSendRackID_Data.TabIndex = 32;
            this.butSendRackID_Data.Text = "SEND";
            this.butSendRackID_Data.UseVisualStyleBackColor = true;
            this.butSendRackID_Data.MouseLeave += new EventHandler(this.butSendRackID_Data_MouseLeave);
            this.butSendRackID_Data.Click += new EventHandler(this.butSendRackID_Data_Click);
            this.butSendRackID_Data.MouseEnter += new EventHandler(this.butSendRackID_Data_MouseEnter);
            // 
            // AllUnits_Step1
            // 
            this.AllUnits_Step1.AutoSize = true;
            this.AllUnits_Step1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AllUnits_Step1.Location = new Point(7, 74);
            this.AllUnits_Step1.Name = "AllUnits_Step1";
            this.AllUnits_Step1.Size = new Size(103, 17);
            this.AllUnits_Step1.TabIndex = 31;
            this.AllUnits_Step1.Text = "Select ALL units";
            this.AllUnits_Step1.UseVisualStyleBackColor = true;
            this.AllUnits_Step1.CheckedChanged += new EventHandler(this.AllUnits_Step1_CheckedChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new Point(4, 17);
            this.label47.Name = "label47";
            this.label47.Size = new Size(82, 13);
            this.label47.TabIndex = 2;
            this.label47.Text = "Selected unit";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new Point(4, 32);
            this.label46.Name = "label46";
            this.label46.Size = new Size(168, 13);
            this.label46.TabIndex = 1;
            this.label46.Text = "( select a unit on the tree-menu... )";
            // 
            // SelectedUnit_Step1
            // 
            this.SelectedUnit_Step1.AllowDrop = true;
            this.SelectedUnit_Step1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.SelectedUnit_Step1.BackColor = Color.White;
            this.SelectedUnit_Step1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.SelectedUnit_Step1.Location = new Point(7, 48);
            this.SelectedUnit_Step1.Name = "SelectedUnit_Step1";
            this.SelectedUnit_Step1.ReadOnly = true;
            this.SelectedUnit_Step1.Size = new Size(180, 20);
            this.SelectedUnit_Step1.TabIndex = 0;
            this.SelectedUnit_Step1.TextAlign = HorizontalAlignment.Center;
            this.SelectedUnit_Step1.DragEnter += new DragEventHandler(this.SelectedUnit_DragEnter);
            this.SelectedUnit_Step1.DragDrop += new DragEventHandler(this.SelectedUnit_DragDrop);
            // 
            // StepAdvice1
            // 
            this.StepAdvice1.AcceptsReturn = true;
            this.StepAdvice1.BackColor = Color.Gainsboro;
            this.StepAdvice1.BorderStyle = BorderStyle.None;
            this.StepAdvice1.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.StepAdvice1.Location = new Point(16, 71);
            this.StepAdvice1.Multiline = true;
            this.StepAdvice1.Name = "StepAdvice1";
            this.StepAdvice1.Size = new Size(194, 94);
            this.StepAdvice1.TabIndex = 1;
            this.StepAdvice1.Text = "Set rack ID data on modules:\r\n\r\n- Rack SN\r\n- Rack PN\r\n- Rack Number\r\n";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new Font("Courier New", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new Point(12, 35);
            this.label43.Name = "label43";
            this.label43.Size = new Size(142, 22);
            this.label43.TabIndex = 0;
            this.label43.Text = "Rack ID data";
            this.label43.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // tabMonitoring
            // 
            this.tabMonitoring.Controls.Add(this.groupEnergy);
            this.tabMonitoring.Controls.Add(this.groupAC);
            this.tabMonitoring.Controls.Add(this.labelledUnit);
            this.tabMonitoring.Controls.Add(this.labelledComm);
            this.tabMonitoring.Controls.Add(this.ledUnit);
            this.tabMonitoring.Controls.Add(this.ledComm);
            this.tabMonitoring.Controls.Add(this.groupStates);
            this.tabMonitoring.Controls.Add(this.groupDC);
            this.tabMonitoring.Location = new Point(4, 22);
            this.tabMonitoring.Name = "tabMonitoring";
            this.tabMonitoring.Padding = new Padding(3);
            this.tabMonitoring.Size = new Size(721, 437);
            this.tabMonitoring.TabIndex = 1;
            this.tabMonitoring.Text = "Monitoring";
            this.tabMonitoring.UseVisualStyleBackColor = true;
            this.tabMonitoring.Click += new EventHandler(this.tabMonitoring_Click);
            // 
            // groupEnergy
            // 
            this.groupEnergy.BackgroundColor = Color.LightSkyBlue;
            this.groupEnergy.BackgroundGradientColor = Color.White;
            this.groupEnergy.BackgroundGradientMode = Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupEnergy.BorderColor = Color.Black;
            this.groupEnergy.BorderThickness = 1F;
            this.groupEnergy.Controls.Add(this.label27);
            this.groupEnergy.Controls.Add(this.EneYEA);
            this.groupEnergy.Controls.Add(this.label28);
            this.groupEnergy.Controls.Add(this.EneMON);
            this.groupEnergy.Controls.Add(this.label29);
            this.groupEnergy.Controls.Add(this.EneWEK);
            this.groupEnergy.Controls.Add(this.label30);
            this.groupEnergy.Controls.Add(this.EneTOD);
            this.groupEnergy.Controls.Add(this.label31);
            this.groupEnergy.Controls.Add(this.EnePAR);
            this.groupEnergy.Controls.Add(this.label32);
            this.groupEnergy.Controls.Add(this.EneTOT);
            this.groupEnergy.CustomGroupBoxColor = Color.White;
            this.groupEnergy.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupEnergy.GroupImage = null;
            this.groupEnergy.GroupTitle = "Energy [kW]";
            this.groupEnergy.Location = new Point(202, 161);
            this.groupEnergy.Name = "groupEnergy";
            this.groupEnergy.Padding = new Padding(20);
            this.groupEnergy.PaintGroupBox = false;
            this.groupEnergy.RoundCorners = 10;
            this.groupEnergy.ShadowColor = Color.DarkGray;
            this.groupEnergy.ShadowControl = false;
            this.groupEnergy.ShadowThickness = 3;
            this.groupEnergy.Size = new Size(319, 170);
            this.groupEnergy.TabIndex = 56;
            this.groupEnergy.Load += new EventHandler(this.groupEnergy_Load);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new Point(86, 145);
            this.label27.Name = "label27";
            this.label27.Size = new Size(31, 13);
            this.label27.TabIndex = 45;
            this.label27.Text = "YEA";
            // 
            // EneYEA
            // 
            this.EneYEA.BackColor = Color.White;
            this.EneYEA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EneYEA.Location = new Point(12, 142);
            this.EneYEA.Name = "EneYEA";
            this.EneYEA.ReadOnly = true;
            this.EneYEA.Size = new Size(68, 20);
            this.EneYEA.TabIndex = 44;
            this.EneYEA.TextAlign = HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new Point(86, 124);
            this.label28.Name = "label28";
            this.label28.Size = new Size(35, 13);
            this.label28.TabIndex = 43;
            this.label28.Text = "MON";
            // 
            // EneMON
            // 
            this.EneMON.BackColor = Color.White;
            this.EneMON.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EneMON.Location = new Point(12, 121);
            this.EneMON.Name = "EneMON";
            this.EneMON.ReadOnly = true;
            this.EneMON.Size = new Size(68, 20);
            this.EneMON.TabIndex = 42;
            this.EneMON.TextAlign = HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new Point(86, 103);
            this.label29.Name = "label29";
            this.label29.Size = new Size(35, 13);
            this.label29.TabIndex = 41;
            this.label29.Text = "WEK";
            // 
            // EneWEK
            // 
            this.EneWEK.BackColor = Color.White;
            this.EneWEK.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EneWEK.Location = new Point(12, 100);
            this.EneWEK.Name = "EneWEK";
            this.EneWEK.ReadOnly = true;
            this.EneWEK.Size = new Size(68, 20);
            this.EneWEK.TabIndex = 40;
            this.EneWEK.TextAlign = HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new Point(86, 82);
            this.label30.Name = "label30";
            this.label30.Size = new Size(33, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "TOD";
            // 
            // EneTOD
            // 
            this.EneTOD.BackColor = Color.White;
            this.EneTOD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EneTOD.Location = new Point(12, 79);
            this.EneTOD.Name = "EneTOD";
            this.EneTOD.ReadOnly = true;
            this.EneTOD.Size = new Size(68, 20);
            this.EneTOD.TabIndex = 38;
            this.EneTOD.TextAlign = HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new Point(86, 56);
            this.label31.Name = "label31";
            this.label31.Size = new Size(32, 13);
            this.label31.TabIndex = 37;
            this.label31.Text = "PAR";
            // 
            // EnePAR
            // 
            this.EnePAR.BackColor = Color.White;
            this.EnePAR.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EnePAR.Location = new Point(12, 53);
            this.EnePAR.Name = "EnePAR";
            this.EnePAR.ReadOnly = true;
            this.EnePAR.Size = new Size(68, 20);
            this.EnePAR.TabIndex = 36;
            this.EnePAR.TextAlign = HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new Point(86, 35);
            this.label32.Name = "label32";
            this.label32.Size = new Size(32, 13);
            this.label32.TabIndex = 35;
            this.label32.Text = "TOT";
            // 
            // EneTOT
            // 
            this.EneTOT.BackColor = Color.White;
            this.EneTOT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.EneTOT.Location = new Point(12, 32);
            this.EneTOT.Name = "EneTOT";
            this.EneTOT.ReadOnly = true;
            this.EneTOT.Size = new Size(68, 20);
            this.EneTOT.TabIndex = 34;
            this.EneTOT.TextAlign = HorizontalAlignment.Center;
            // 
            // groupAC
            // 
            this.groupAC.BackgroundColor = Color.LightSkyBlue;
            this.groupAC.BackgroundGradientColor = Color.White;
            this.groupAC.BackgroundGradientMode = Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAC.BorderColor = Color.Black;
            this.groupAC.BorderThickness = 1F;
            this.groupAC.Controls.Add(this.label12);
            this.groupAC.Controls.Add(this.FAC);
            this.groupAC.Controls.Add(this.label9);
            this.groupAC.Controls.Add(this.PAC);
            this.groupAC.Controls.Add(this.label10);
            this.groupAC.Controls.Add(this.IAC);
            this.groupAC.Controls.Add(this.label11);
            this.groupAC.Controls.Add(this.VAC);
            this.groupAC.CustomGroupBoxColor = Color.White;
            this.groupAC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupAC.GroupImage = null;
            this.groupAC.GroupTitle = "AC side";
            this.groupAC.Location = new Point(6, 161);
            this.groupAC.Name = "groupAC";
            this.groupAC.Padding = new Padding(20);
            this.groupAC.PaintGroupBox = false;
            this.groupAC.RoundCorners = 10;
            this.groupAC.ShadowColor = Color.DarkGray;
            this.groupAC.ShadowControl = false;
            this.groupAC.ShadowThickness = 3;
            this.groupAC.Size = new Size(190, 170);
            this.groupAC.TabIndex = 55;
            this.groupAC.Load += new EventHandler(this.groupAC_Load);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(85, 99);
            this.label12.Name = "label12";
            this.label12.Size = new Size(55, 13);
            this.label12.TabIndex = 13;
            this.label12.Text = "Fac [Hz]";
            // 
            // FAC
            // 
            this.FAC.BackColor = Color.White;
            this.FAC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FAC.Location = new Point(11, 96);
            this.FAC.Name = "FAC";
            this.FAC.ReadOnly = true;
            this.FAC.Size = new Size(68, 20);
            this.FAC.TabIndex = 12;
            this.FAC.TextAlign = HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(85, 77);
            this.label9.Name = "label9";
            this.label9.Size = new Size(53, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Pac [W]";
            // 
            // PAC
            // 
            this.PAC.BackColor = Color.White;
            this.PAC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PAC.Location = new Point(11, 74);
            this.PAC.Name = "PAC";
            this.PAC.ReadOnly = true;
            this.PAC.Size = new Size(68, 20);
            this.PAC.TabIndex = 10;
            this.PAC.TextAlign = HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(85, 56);
            this.label10.Name = "label10";
            this.label10.Size = new Size(64, 13);
            this.label10.TabIndex = 9;
            this.label10.Text = "Iac [Arms]";
            // 
            // IAC
            // 
            this.IAC.BackColor = Color.White;
            this.IAC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.IAC.Location = new Point(11, 53);
            this.IAC.Name = "IAC";
            this.IAC.ReadOnly = true;
            this.IAC.Size = new Size(68, 20);
            this.IAC.TabIndex = 8;
            this.IAC.TextAlign = HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(85, 35);
            this.label11.Name = "label11";
            this.label11.Size = new Size(68, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Vac [Vrms]";
            // 
            // VAC
            // 
            this.VAC.BackColor = Color.White;
            this.VAC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.VAC.Location = new Point(11, 32);
            this.VAC.Name = "VAC";
            this.VAC.ReadOnly = true;
            this.VAC.Size = new Size(68, 20);
            this.VAC.TabIndex = 6;
            this.VAC.TextAlign = HorizontalAlignment.Center;
            // 
            // labelledUnit
            // 
            this.labelledUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelledUnit.AutoSize = true;
            this.labelledUnit.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelledUnit.Location = new Point(591, 9);
            this.labelledUnit.Name = "labelledUnit";
            this.labelledUnit.Size = new Size(30, 13);
            this.labelledUnit.TabIndex = 52;
            this.labelledUnit.Text = "Unit";
            // 
            // labelledComm
            // 
            this.labelledComm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.labelledComm.AutoSize = true;
            this.labelledComm.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.labelledComm.Location = new Point(651, 9);
            this.labelledComm.Name = "labelledComm";
            this.labelledComm.Size = new Size(40, 13);
            this.labelledComm.TabIndex = 50;
            this.labelledComm.Text = "Comm";
            // 
            // ledUnit
            // 
            this.ledUnit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ledUnit.BackgroundImage = ((Image)(resources.GetObject("ledUnit.BackgroundImage")));
            this.ledUnit.Location = new Point(627, 9);
            this.ledUnit.Name = "ledUnit";
            this.ledUnit.Size = new Size(18, 18);
            this.ledUnit.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ledUnit.TabIndex = 51;
            this.ledUnit.TabStop = false;
            // 
            // ledComm
            // 
            this.ledComm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ledComm.BackgroundImage = ((Image)(resources.GetObject("ledComm.BackgroundImage")));
            this.ledComm.Location = new Point(697, 9);
            this.ledComm.Name = "ledComm";
            this.ledComm.Size = new Size(18, 18);
            this.ledComm.SizeMode = PictureBoxSizeMode.AutoSize;
            this.ledComm.TabIndex = 49;
            this.ledComm.TabStop = false;
            // 
            // groupStates
            // 
            this.groupStates.BackgroundColor = Color.LightSkyBlue;
            this.groupStates.BackgroundGradientColor = Color.White;
            this.groupStates.BackgroundGradientMode = Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupStates.BorderColor = Color.Black;
            this.groupStates.BorderThickness = 1F;
            this.groupStates.Controls.Add(this.labelAlarmState);
            this.groupStates.Controls.Add(this.AlarmState);
            this.groupStates.CustomGroupBoxColor = Color.White;
            this.groupStates.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupStates.GroupImage = null;
            this.groupStates.GroupTitle = "Unit State";
            this.groupStates.Location = new Point(6, 6);
            this.groupStates.Name = "groupStates";
            this.groupStates.Padding = new Padding(20);
            this.groupStates.PaintGroupBox = false;
            this.groupStates.RoundCorners = 10;
            this.groupStates.ShadowColor = Color.DarkGray;
            this.groupStates.ShadowControl = false;
            this.groupStates.ShadowThickness = 3;
            this.groupStates.Size = new Size(190, 149);
            this.groupStates.TabIndex = 3;
            this.groupStates.Load += new EventHandler(this.groupStates_Load);
            // 
            // labelAlarmState
            // 
            this.labelAlarmState.AutoSize = true;
            this.labelAlarmState.Location = new Point(127, 35);
            this.labelAlarmState.Name = "labelAlarmState";
            this.labelAlarmState.Size = new Size(38, 13);
            this.labelAlarmState.TabIndex = 7;
            this.labelAlarmState.Text = "Alarm";
            // 
            // AlarmState
            // 
            this.AlarmState.BackColor = Color.White;
            this.AlarmState.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.AlarmState.Location = new Point(11, 32);
            this.AlarmState.Name = "AlarmState";
            this.AlarmState.ReadOnly = true;
            this.AlarmState.Size = new Size(110, 20);
            this.AlarmState.TabIndex = 6;
            this.AlarmState.TextAlign = HorizontalAlignment.Center;
            // 
            // groupDC
            // 
            this.groupDC.BackgroundColor = Color.LightSkyBlue;
            this.groupDC.BackgroundGradientColor = Color.White;
            this.groupDC.BackgroundGradientMode = Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDC.BorderColor = Color.Black;
            this.groupDC.BorderThickness = 1F;
            this.groupDC.Controls.Add(this.labelPin);
            this.groupDC.Controls.Add(this.Pin);
            this.groupDC.Controls.Add(this.labelIin);
            this.groupDC.Controls.Add(this.Iin);
            this.groupDC.Controls.Add(this.labelVin);
            this.groupDC.Controls.Add(this.Vin);
            this.groupDC.CustomGroupBoxColor = Color.White;
            this.groupDC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupDC.GroupImage = null;
            this.groupDC.GroupTitle = "DC side";
            this.groupDC.Location = new Point(202, 6);
            this.groupDC.Name = "groupDC";
            this.groupDC.Padding = new Padding(20);
            this.groupDC.PaintGroupBox = false;
            this.groupDC.RoundCorners = 10;
            this.groupDC.ShadowColor = Color.DarkGray;
            this.groupDC.ShadowControl = false;
            this.groupDC.ShadowThickness = 3;
            this.groupDC.Size = new Size(319, 149);
            this.groupDC.TabIndex = 1;
            this.groupDC.Load += new EventHandler(this.groupDC_Load);
            // 
            // labelPin
            // 
            this.labelPin.AutoSize = true;
            this.labelPin.Location = new Point(89, 77);
            this.labelPin.Name = "labelPin";
            this.labelPin.Size = new Size(56, 13);
            this.labelPin.TabIndex = 5;
            this.labelPin.Text = "P-IN [W]";
            // 
            // Pin
            // 
            this.Pin.BackColor = Color.White;
            this.Pin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Pin.Location = new Point(15, 74);
            this.Pin.Name = "Pin";
            this.Pin.ReadOnly = true;
            this.Pin.Size = new Size(68, 20);
            this.Pin.TabIndex = 4;
            this.Pin.TextAlign = HorizontalAlignment.Center;
            // 
            // labelIin
            // 
            this.labelIin.AutoSize = true;
            this.labelIin.Location = new Point(89, 56);
            this.labelIin.Name = "labelIin";
            this.labelIin.Size = new Size(48, 13);
            this.labelIin.TabIndex = 3;
            this.labelIin.Text = "I-IN [A]";
            // 
            // Iin
            // 
            this.Iin.BackColor = Color.White;
            this.Iin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Iin.Location = new Point(15, 53);
            this.Iin.Name = "Iin";
            this.Iin.ReadOnly = true;
            this.Iin.Size = new Size(68, 20);
            this.Iin.TabIndex = 2;
            this.Iin.TextAlign = HorizontalAlignment.Center;
            // 
            // labelVin
            // 
            this.labelVin.AutoSize = true;
            this.labelVin.Location = new Point(89, 35);
            this.labelVin.Name = "labelVin";
            this.labelVin.Size = new Size(52, 13);
            this.labelVin.TabIndex = 1;
            this.labelVin.Text = "V-IN [V]";
            // 
            // Vin
            // 
            this.Vin.BackColor = Color.White;
            this.Vin.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Vin.Location = new Point(15, 32);
            this.Vin.Name = "Vin";
            this.Vin.ReadOnly = true;
            this.Vin.Size = new Size(68, 20);
            this.Vin.TabIndex = 0;
            this.Vin.TextAlign = HorizontalAlignment.Center;
            // 
            // tabID
            // 
            this.tabID.Controls.Add(this.groupInverter);
            this.tabID.Location = new Point(4, 22);
            this.tabID.Name = "tabID";
            this.tabID.Padding = new Padding(3);
            this.tabID.Size = new Size(721, 437);
            this.tabID.TabIndex = 0;
            this.tabID.Text = "Unit ID";
            this.tabID.UseVisualStyleBackColor = true;
            // 
            // groupInverter
            // 
            this.groupInverter.BackgroundColor = Color.Gainsboro;
            this.groupInverter.BackgroundGradientColor = Color.White;
            this.groupInverter.BackgroundGradientMode = Grouper.GroupBoxGradientMode.None;
            this.groupInverter.BorderColor = Color.Black;
            this.groupInverter.BorderThickness = 1F;
            this.groupInverter.Controls.Add(this.textBox6);
            this.groupInverter.Controls.Add(this.picUnit);
            this.groupInverter.Controls.Add(this.textBox1);
            this.groupInverter.Controls.Add(this.gridManufacturingInfo);
            this.groupInverter.Controls.Add(this.textBox5);
            this.groupInverter.Controls.Add(this.gridDeviceInfo);
            this.groupInverter.Controls.Add(this.gridStringCombInfo);
            this.groupInverter.CustomGroupBoxColor = Color.White;
            this.groupInverter.Dock = DockStyle.Fill;
            this.groupInverter.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.groupInverter.GroupImage = null;
            this.groupInverter.GroupTitle = "";
            this.groupInverter.Location = new Point(3, 3);
            this.groupInverter.Name = "groupInverter";
            this.groupInverter.Padding = new Padding(20);
            this.groupInverter.PaintGroupBox = false;
            this.groupInverter.RoundCorners = 10;
            this.groupInverter.ShadowColor = Color.DarkGray;
            this.groupInverter.ShadowControl = false;
            this.groupInverter.ShadowThickness = 3;
            this.groupInverter.Size = new Size(715, 431);
            this.groupInverter.TabIndex = 0;
            // 
            // textBox6
            // 
            this.textBox6.BackColor = Color.Silver;
            this.textBox6.BorderStyle = BorderStyle.FixedSingle;
            this.textBox6.Location = new Point(23, 268);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new Size(301, 20);
            this.textBox6.TabIndex = 30;
            this.textBox6.Text = "STRING-COMB INFO";
            this.textBox6.TextAlign = HorizontalAlignment.Center;
            // 
            // picUnit
            // 
            this.picUnit.BackColor = Color.White;
            this.picUnit.BackgroundImageLayout = ImageLayout.Center;
            this.picUnit.BorderStyle = BorderStyle.FixedSingle;
            this.picUnit.Location = new Point(23, 35);
            this.picUnit.Name = "picUnit";
            this.picUnit.Size = new Size(301, 213);
            this.picUnit.TabIndex = 29;
            this.picUnit.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.Silver;
            this.textBox1.BorderStyle = BorderStyle.FixedSingle;
            this.textBox1.Location = new Point(348, 140);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(251, 20);
            this.textBox1.TabIndex = 24;
            this.textBox1.Text = "MANUFACTURING INFO";
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            // 
            // gridManufacturingInfo
            // 
            this.gridManufacturingInfo.AllowUserToAddRows = false;
            this.gridManufacturingInfo.AllowUserToDeleteRows = false;
            this.gridManufacturingInfo.AllowUserToResizeColumns = false;
            this.gridManufacturingInfo.AllowUserToResizeRows = false;
            this.gridManufacturingInfo.BorderStyle = BorderStyle.None;
            this.gridManufacturingInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridManufacturingInfo.ColumnHeadersVisible = false;
            this.gridManufacturingInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.gridManufacturingInfo.GridColor = SystemColors.ControlText;
            this.gridManufacturingInfo.Location = new Point(348, 159);
            this.gridManufacturingInfo.MultiSelect = false;
            this.gridManufacturingInfo.Name = "gridManufacturingInfo";
            this.gridManufacturingInfo.ReadOnly = true;
            this.gridManufacturingInfo.RowHeadersVisible = false;
            this.gridManufacturingInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = Color.White;
            dataGridViewCellStyle1.SelectionForeColor = Color.Black;
            this.gridManufacturingInfo.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridManufacturingInfo.ScrollBars = ScrollBars.None;
            this.gridManufacturingInfo.Size = new Size(251, 67);
            this.gridManufacturingInfo.TabIndex = 23;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 101.5228F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Ch_Field";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 98.47716F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Ch_Value";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // textBox5
            // 
            this.textBox5.BackColor = Color.Silver;
            this.textBox5.BorderStyle = BorderStyle.FixedSingle;
            this.textBox5.Location = new Point(348, 35);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new Size(251, 20);
            this.textBox5.TabIndex = 22;
            this.textBox5.Text = "DEVICE INFO";
            this.textBox5.TextAlign = HorizontalAlignment.Center;
            // 
            // gridDeviceInfo
            // 
            this.gridDeviceInfo.AllowUserToAddRows = false;
            this.gridDeviceInfo.AllowUserToDeleteRows = false;
            this.gridDeviceInfo.AllowUserToResizeColumns = false;
            this.gridDeviceInfo.AllowUserToResizeRows = false;
            this.gridDeviceInfo.BorderStyle = BorderStyle.None;
            this.gridDeviceInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridDeviceInfo.ColumnHeadersVisible = false;
            this.gridDeviceInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.Field,
            this.Value});
            this.gridDeviceInfo.GridColor = SystemColors.ControlText;
            this.gridDeviceInfo.Location = new Point(348, 54);
            this.gridDeviceInfo.MultiSelect = false;
            this.gridDeviceInfo.Name = "gridDeviceInfo";
            this.gridDeviceInfo.ReadOnly = true;
            this.gridDeviceInfo.RowHeadersVisible = false;
            this.gridDeviceInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.White;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.gridDeviceInfo.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridDeviceInfo.ScrollBars = ScrollBars.None;
            this.gridDeviceInfo.Size = new Size(251, 67);
            this.gridDeviceInfo.TabIndex = 21;
            // 
            // Field
            // 
            this.Field.FillWeight = 101.5228F;
            this.Field.HeaderText = "Ch_Field";
            this.Field.Name = "Field";
            this.Field.ReadOnly = true;
            this.Field.Resizable = DataGridViewTriState.False;
            this.Field.SortMode = DataGridViewColumnSortMode.Programmatic;
            // 
            // Value
            // 
            this.Value.FillWeight = 98.47716F;
            this.Value.HeaderText = "Ch_Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.Value.Width = 150;
            // 
            // gridStringCombInfo
            // 
            this.gridStringCombInfo.AllowUserToAddRows = false;
            this.gridStringCombInfo.AllowUserToDeleteRows = false;
            this.gridStringCombInfo.AllowUserToResizeColumns = false;
            this.gridStringCombInfo.AllowUserToResizeRows = false;
            this.gridStringCombInfo.BorderStyle = BorderStyle.None;
            this.gridStringCombInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStringCombInfo.ColumnHeadersVisible = false;
            this.gridStringCombInfo.Columns.AddRange(new DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.gridStringCombInfo.GridColor = SystemColors.ControlText;
            this.gridStringCombInfo.Location = new Point(23, 285);
            this.gridStringCombInfo.MultiSelect = false;
            this.gridStringCombInfo.Name = "gridStringCombInfo";
            this.gridStringCombInfo.ReadOnly = true;
            this.gridStringCombInfo.RowHeadersVisible = false;
            this.gridStringCombInfo.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.White;
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            this.gridStringCombInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridStringCombInfo.ScrollBars = ScrollBars.None;
            this.gridStringCombInfo.Size = new Size(301, 23);
            this.gridStringCombInfo.TabIndex = 31;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 101.5228F;
            this.dataGridViewTextBoxColumn7.HeaderText = "Ch_Field";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 98.47716F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Ch_Value";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.Programmatic;
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabID);
            this.tabMain.Controls.Add(this.tabMonitoring);
            this.tabMain.Controls.Add(this.tabFinalSetUp);
            this.tabMain.Controls.Add(this.tabParametersAdjusting);
            this.tabMain.Controls.Add(this.tabEEPROM);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Location = new Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new Size(729, 463);
            this.tabMain.TabIndex = 28;
            this.tabMain.SelectedIndexChanged += new EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // openPARS_FileDialog
            // 
            this.openPARS_FileDialog.DefaultExt = "ini";
            this.openPARS_FileDialog.Filter = "Aurora unit-parameters files (*.ini)|*.ini";
            this.openPARS_FileDialog.Title = "Open parameters file...";
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 500;
            this.timerMonitoring.Tick += new EventHandler(this.timerMonitoring_Tick);
            // 
            // Workspace_CentralRack
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_CentralRack";
            this.Size = new Size(729, 463);
            this.ParentChanged += new EventHandler(this.Workspace_CentralRack_ParentChanged);
            this.tabEEPROM.ResumeLayout(false);
            this.panelEEPROM.ResumeLayout(false);
            this.panelEEPROM.PerformLayout();
            this.tabParametersAdjusting.ResumeLayout(false);
            this.grouperParameters.ResumeLayout(false);
            this.grouperParameters.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabFinalSetUp.ResumeLayout(false);
            this.group.ResumeLayout(false);
            this.group.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupStringCombManagerSetUp.ResumeLayout(false);
            this.groupStringCombManagerSetUp.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupRackManufacturingDataSetUp.ResumeLayout(false);
            this.groupRackManufacturingDataSetUp.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabMonitoring.ResumeLayout(false);
            this.tabMonitoring.PerformLayout();
            this.groupEnergy.ResumeLayout(false);
            this.groupEnergy.PerformLayout();
            this.groupAC.ResumeLayout(false);
            this.groupAC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm)).EndInit();
            this.groupStates.ResumeLayout(false);
            this.groupStates.PerformLayout();
            this.groupDC.ResumeLayout(false);
            this.groupDC.PerformLayout();
            this.tabID.ResumeLayout(false);
            this.groupInverter.ResumeLayout(false);
            this.groupInverter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManufacturingInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridStringCombInfo)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TabPage tabEEPROM;
        private Panel panelEEPROM;
        private Button butAboutEEPROM_Interface;
        private CheckBox checkCopyToWriteFields;
        private CheckBox checkWriteChecked;
        private Button butWriteVerify;
        private Button butReadEEPROM;
        private ListView listEEPROM;
        private ColumnHeader clhVarNum;
        private ColumnHeader clhVarName;
        private ColumnHeader clhVarDescriptor;
        private ColumnHeader clhVarUnit;
        private ColumnHeader clhValDEF;
        private ColumnHeader clhValREAD;
        private ColumnHeader clhValWRITE;
        private ColumnHeader clhChecked;
        private TabPage tabParametersAdjusting;
        private Grouper grouperParameters;
        private GroupBox groupBox4;
        private ListView listPARS_Adjusting;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader5;
        private Label label61;
        private Label label57;
        private Button butLoadParametersFile;
        private TextBox textParametersFilePath;
        private HorizontalBlueLedStrip horizontalBlueLedStrip_ParametersAdjusting;
        private Button butParametersAdjusting;
        private CheckBox AllUnits_ParametersAdjusting;
        private Label label58;
        private Label label59;
        private TextBox SelectedUnit_ParametersAdjusting;
        private TextBox textBox2;
        private Label label60;
        private TabPage tabFinalSetUp;
        private Grouper group;
        private GroupBox groupBox3;
        private CheckBox checkACswitchVin;
        private CheckBox checkNetFilters;
        private RadioButton radioMasterSlave;
        private RadioButton radioMultiMaster;
        private Label label55;
        private ComboBox comboRackType;
        private HorizontalBlueLedStrip horizontalBlueLedStrip_SendParameters;
        private Button butSendParameters;
        private CheckBox AllUnits_Step3;
        private Label label50;
        private Label label51;
        private TextBox SelectedUnit_Step3;
        private TextBox StepAdvice3;
        private Label label45;
        private Grouper groupStringCombManagerSetUp;
        private GroupBox groupBox2;
        private CheckBox ErasePrvManager;
        private Label label56;
        private TextBox StringCombNum;
        private HorizontalBlueLedStrip horizontalBlueLedStrip_SendStringCombManager;
        private Button butSendStringCombManager;
        private Label label48;
        private Label label49;
        private TextBox SelectedUnit_Step2;
        private TextBox StepAdvice2;
        private Label label44;
        private Grouper groupRackManufacturingDataSetUp;
        private GroupBox groupBox1;
        private Label label54;
        private Label label53;
        private Label label52;
        private TextBox rackNumber;
        private TextBox rackPN;
        private TextBox rackSN;
        private HorizontalBlueLedStrip horizontalBlueLedStrip_SendRackID_Data;
        private Button butSendRackID_Data;
        private CheckBox AllUnits_Step1;
        private Label label47;
        private Label label46;
        private TextBox SelectedUnit_Step1;
        private TextBox StepAdvice1;
        private Label label43;
        private TabPage tabMonitoring;
        private Grouper groupEnergy;
        private Label label27;
        private TextBox EneYEA;
        private Label label28;
        private TextBox EneMON;
        private Label label29;
        private TextBox EneWEK;
        private Label label30;
        private TextBox EneTOD;
        private Label label31;
        private TextBox EnePAR;
        private Label label32;
        private TextBox EneTOT;
        private Grouper groupAC;
        private Label label12;
        private TextBox FAC;
        private Label label9;
        private TextBox PAC;
        private Label label10;
        private TextBox IAC;
        private Label label11;
        private TextBox VAC;
        private Label labelledUnit;
        private Label labelledComm;
        private PictureBox ledUnit;
        private PictureBox ledComm;
        private Grouper groupStates;
        private Label labelAlarmState;
        private TextBox AlarmState;
        private Grouper groupDC;
        private Label labelPin;
        private TextBox Pin;
        private Label labelIin;
        private TextBox Iin;
        private Label labelVin;
        private TextBox Vin;
        private TabPage tabID;
        private Grouper groupInverter;
        private TabControl tabMain;
        private OpenFileDialog openPARS_FileDialog;
        private System.Windows.Forms.Timer timerMonitoring;
        private TextBox textBox6;
        private PictureBox picUnit;
        private TextBox textBox1;
        private DataGridView gridManufacturingInfo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private TextBox textBox5;
        private DataGridView gridDeviceInfo;
        private DataGridViewTextBoxColumn Field;
        private DataGridViewTextBoxColumn Value;
        private DataGridView gridStringCombInfo;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
    }
}
