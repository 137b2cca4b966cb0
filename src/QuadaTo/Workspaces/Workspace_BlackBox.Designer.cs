namespace QuadaTo.Workspaces
{
    partial class Workspace_BlackBox
    {
        private System.ComponentModel.IContainer components = null;
        private frmMain MainForm;
        private RenviLin.Aurora.AuroraData.UnitSelection UnitSelection;
        private Workspace_GridTied ParentWorkspace;
        private string MyAuthKey;
        private bool b_Marker;
        private bool b_ValidMouseClick;
        private double f64_CursorX1;
        private double f64_CursorX2;
        private double f64_CursorY1;
        private double f64_CursorY2;
        private double f64_ZoomXstart;
        private double f64_ZoomXend;
        private double f64_ZoomYstart;
        private double f64_ZoomYend;
        private int s32_MouseX;
        private int s32_MouseY;
        private ushort u16_DataRadIdx;
        private ushort u16_Points;
        private ushort u16_PointsCnt;
        private ushort u16_ReadRetry;
        private uint u32_FramNumByte;
        private byte u8_DownloadEvent;
        private byte u8_DownloadHeader;
        private byte u8_Header;
        private byte u8_ReadState;
        private byte u8_SelectedCursor;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonBST = new System.Windows.Forms.RadioButton();
            this.radioButtonBST2 = new System.Windows.Forms.RadioButton();
            this.radioButtonINV = new System.Windows.Forms.RadioButton();
            this.buttonRefresh = new System.Windows.Forms.Button();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.labelDateTimeSet = new System.Windows.Forms.Label();
            this.labelFram = new System.Windows.Forms.Label();
            this.labelFramUsage = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.columnHeader = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnMarker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEvent0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEvent1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEvent2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnEvent3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.radioButtonHeader0 = new System.Windows.Forms.RadioButton();
            this.radioButtonHeader1 = new System.Windows.Forms.RadioButton();
            this.radioButtonHeader2 = new System.Windows.Forms.RadioButton();
            this.radioButtonHeader3 = new System.Windows.Forms.RadioButton();
            this.buttonReadHeaders = new System.Windows.Forms.Button();
            this.buttonInitHeader = new System.Windows.Forms.Button();
            this.buttonRun = new System.Windows.Forms.Button();
            this.buttonStop = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonLoad = new System.Windows.Forms.Button();
            this.labelTableSize = new System.Windows.Forms.Label();
            this.numericUpDownTableSize = new System.Windows.Forms.NumericUpDown();
            this.labelNumEvent = new System.Windows.Forms.Label();
            this.numericUpDownNumEvent = new System.Windows.Forms.NumericUpDown();
            this.labelDecim = new System.Windows.Forms.Label();
            this.numericUpDownDecim = new System.Windows.Forms.NumericUpDown();
            this.labelPreTrig = new System.Windows.Forms.Label();
            this.numericUpDownPreTrig = new System.Windows.Forms.NumericUpDown();
            this.labelTrigType = new System.Windows.Forms.Label();
            this.comboBoxTrigType = new System.Windows.Forms.ComboBox();
            this.labelTrigIdx = new System.Windows.Forms.Label();
            this.comboBoxTrigIdx = new System.Windows.Forms.ComboBox();
            this.labelTrigDataType = new System.Windows.Forms.Label();
            this.comboBoxTrigDataType = new System.Windows.Forms.ComboBox();
            this.labelTrigMode = new System.Windows.Forms.Label();
            this.comboBoxTrigMode = new System.Windows.Forms.ComboBox();
            this.labelTrigCond = new System.Windows.Forms.Label();
            this.comboBoxTrigCond = new System.Windows.Forms.ComboBox();
            this.labelTrigLevel = new System.Windows.Forms.Label();
            this.numericUpDownTrigLevel = new System.Windows.Forms.NumericUpDown();
            this.pictureBoxWarningTrig = new System.Windows.Forms.PictureBox();
            this.groupBoxValue = new System.Windows.Forms.GroupBox();
            this.comboBoxValueType00 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx00 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType00 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning00 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType01 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx01 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType01 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning01 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType02 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx02 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType02 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning02 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType03 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx03 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType03 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning03 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType04 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx04 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType04 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning04 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType05 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx05 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType05 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning05 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType06 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx06 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType06 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning06 = new System.Windows.Forms.PictureBox();
            this.comboBoxValueType07 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueIdx07 = new System.Windows.Forms.ComboBox();
            this.comboBoxValueDataType07 = new System.Windows.Forms.ComboBox();
            this.pictureBoxWarning07 = new System.Windows.Forms.PictureBox();
            this.groupBoxHeader = new System.Windows.Forms.GroupBox();
            this.pictureBoxHeader = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeaders = new System.Windows.Forms.PictureBox();
            this.pictureBoxHeader00 = new System.Windows.Forms.PictureBox();
            this.labelHeader00 = new System.Windows.Forms.Label();
            this.pictureBoxHeader01 = new System.Windows.Forms.PictureBox();
            this.labelHeader01 = new System.Windows.Forms.Label();
            this.pictureBoxHeader02 = new System.Windows.Forms.PictureBox();
            this.labelHeader02 = new System.Windows.Forms.Label();
            this.pictureBoxHeader03 = new System.Windows.Forms.PictureBox();
            this.labelHeader03 = new System.Windows.Forms.Label();
            this.pictureBoxHeader10 = new System.Windows.Forms.PictureBox();
            this.labelHeader10 = new System.Windows.Forms.Label();
            this.pictureBoxHeader11 = new System.Windows.Forms.PictureBox();
            this.labelHeader11 = new System.Windows.Forms.Label();
            this.pictureBoxHeader12 = new System.Windows.Forms.PictureBox();
            this.labelHeader12 = new System.Windows.Forms.Label();
            this.pictureBoxHeader13 = new System.Windows.Forms.PictureBox();
            this.labelHeader13 = new System.Windows.Forms.Label();
            this.pictureBoxHeader20 = new System.Windows.Forms.PictureBox();
            this.labelHeader20 = new System.Windows.Forms.Label();
            this.pictureBoxHeader21 = new System.Windows.Forms.PictureBox();
            this.labelHeader21 = new System.Windows.Forms.Label();
            this.pictureBoxHeader22 = new System.Windows.Forms.PictureBox();
            this.labelHeader22 = new System.Windows.Forms.Label();
            this.pictureBoxHeader23 = new System.Windows.Forms.PictureBox();
            this.labelHeader23 = new System.Windows.Forms.Label();
            this.pictureBoxHeader30 = new System.Windows.Forms.PictureBox();
            this.labelHeader30 = new System.Windows.Forms.Label();
            this.pictureBoxHeader31 = new System.Windows.Forms.PictureBox();
            this.labelHeader31 = new System.Windows.Forms.Label();
            this.pictureBoxHeader32 = new System.Windows.Forms.PictureBox();
            this.labelHeader32 = new System.Windows.Forms.Label();
            this.pictureBoxHeader33 = new System.Windows.Forms.PictureBox();
            this.labelHeader33 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelX1 = new System.Windows.Forms.Label();
            this.labelX2 = new System.Windows.Forms.Label();
            this.labelY1 = new System.Windows.Forms.Label();
            this.labelY2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonMove = new System.Windows.Forms.RadioButton();
            this.radioButtonZoomX = new System.Windows.Forms.RadioButton();
            this.radioButtonZoomY = new System.Windows.Forms.RadioButton();
            this.radioButtonZoomXY = new System.Windows.Forms.RadioButton();
            this.radioButtonCurs = new System.Windows.Forms.RadioButton();
            this.buttonZoomReset = new System.Windows.Forms.Button();
            this.buttonZoomOut = new System.Windows.Forms.Button();
            this.buttonScale0 = new System.Windows.Forms.Button();
            this.buttonScale1 = new System.Windows.Forms.Button();
            this.buttonScale2 = new System.Windows.Forms.Button();
            this.buttonScale3 = new System.Windows.Forms.Button();
            this.buttonCsvSave = new System.Windows.Forms.Button();
            this.buttonCsvLoad = new System.Windows.Forms.Button();
            this.panelInfo = new System.Windows.Forms.Panel();
            this.richTextBoxCursorX = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorY = new System.Windows.Forms.RichTextBox();
            this.labelCH1 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH1 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH1 = new System.Windows.Forms.RichTextBox();
            this.labelCH2 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH2 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH2 = new System.Windows.Forms.RichTextBox();
            this.labelCH3 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH3 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH3 = new System.Windows.Forms.RichTextBox();
            this.labelCH4 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH4 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH4 = new System.Windows.Forms.RichTextBox();
            this.labelCH5 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH5 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH5 = new System.Windows.Forms.RichTextBox();
            this.labelCH6 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH6 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH6 = new System.Windows.Forms.RichTextBox();
            this.labelCH7 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH7 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH7 = new System.Windows.Forms.RichTextBox();
            this.labelCH8 = new System.Windows.Forms.Label();
            this.richTextBoxCursorInfoCH8 = new System.Windows.Forms.RichTextBox();
            this.richTextBoxCursorCH8 = new System.Windows.Forms.RichTextBox();
            this.contextMenuStripChart = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cursorX1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cursorX2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cursorY1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cursorY2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteX1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteX2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteY1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteY2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerBbRead = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBoxValue.SuspendLayout();
            this.groupBoxHeader.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.chart1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTableSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumEvent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreTrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningTrig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Controls.Add(this.radioButtonHeader0);
            this.tabPage1.Controls.Add(this.radioButtonHeader1);
            this.tabPage1.Controls.Add(this.radioButtonHeader2);
            this.tabPage1.Controls.Add(this.radioButtonHeader3);
            this.tabPage1.Controls.Add(this.buttonReadHeaders);
            this.tabPage1.Controls.Add(this.buttonInitHeader);
            this.tabPage1.Controls.Add(this.buttonRun);
            this.tabPage1.Controls.Add(this.buttonStop);
            this.tabPage1.Controls.Add(this.buttonSave);
            this.tabPage1.Controls.Add(this.buttonLoad);
            this.tabPage1.Controls.Add(this.labelTableSize);
            this.tabPage1.Controls.Add(this.numericUpDownTableSize);
            this.tabPage1.Controls.Add(this.labelNumEvent);
            this.tabPage1.Controls.Add(this.numericUpDownNumEvent);
            this.tabPage1.Controls.Add(this.labelDecim);
            this.tabPage1.Controls.Add(this.numericUpDownDecim);
            this.tabPage1.Controls.Add(this.labelPreTrig);
            this.tabPage1.Controls.Add(this.numericUpDownPreTrig);
            this.tabPage1.Controls.Add(this.labelTrigType);
            this.tabPage1.Controls.Add(this.comboBoxTrigType);
            this.tabPage1.Controls.Add(this.labelTrigIdx);
            this.tabPage1.Controls.Add(this.comboBoxTrigIdx);
            this.tabPage1.Controls.Add(this.labelTrigDataType);
            this.tabPage1.Controls.Add(this.comboBoxTrigDataType);
            this.tabPage1.Controls.Add(this.labelTrigMode);
            this.tabPage1.Controls.Add(this.comboBoxTrigMode);
            this.tabPage1.Controls.Add(this.labelTrigCond);
            this.tabPage1.Controls.Add(this.comboBoxTrigCond);
            this.tabPage1.Controls.Add(this.labelTrigLevel);
            this.tabPage1.Controls.Add(this.numericUpDownTrigLevel);
            this.tabPage1.Controls.Add(this.pictureBoxWarningTrig);
            this.tabPage1.Controls.Add(this.groupBoxValue);
            this.tabPage1.Controls.Add(this.groupBoxHeader);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "Header";
            this.tabPage1.AutoScroll = true;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonBST);
            this.panel1.Controls.Add(this.radioButtonBST2);
            this.panel1.Controls.Add(this.radioButtonINV);
            this.panel1.Controls.Add(this.buttonRefresh);
            this.panel1.Controls.Add(this.labelDateTime);
            this.panel1.Controls.Add(this.labelDateTimeSet);
            this.panel1.Controls.Add(this.labelFram);
            this.panel1.Controls.Add(this.labelFramUsage);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // radioButtonBST
            // 
            this.radioButtonBST.Location = new System.Drawing.Point(4, 10);
            this.radioButtonBST.Name = "radioButtonBST";
            this.radioButtonBST.Size = new System.Drawing.Size(64, 22);
            this.radioButtonBST.Text = "BST";
            this.radioButtonBST.UseVisualStyleBackColor = true;
            this.radioButtonBST.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonBST2
            // 
            this.radioButtonBST2.Location = new System.Drawing.Point(72, 10);
            this.radioButtonBST2.Name = "radioButtonBST2";
            this.radioButtonBST2.Size = new System.Drawing.Size(64, 22);
            this.radioButtonBST2.Text = "BST 2";
            this.radioButtonBST2.UseVisualStyleBackColor = true;
            this.radioButtonBST2.Visible = false;
            this.radioButtonBST2.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButtonINV
            // 
            this.radioButtonINV.Location = new System.Drawing.Point(140, 10);
            this.radioButtonINV.Name = "radioButtonINV";
            this.radioButtonINV.Size = new System.Drawing.Size(64, 22);
            this.radioButtonINV.Text = "INV";
            this.radioButtonINV.UseVisualStyleBackColor = true;
            this.radioButtonINV.Click += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // buttonRefresh
            // 
            this.buttonRefresh.Location = new System.Drawing.Point(208, 8);
            this.buttonRefresh.Name = "buttonRefresh";
            this.buttonRefresh.Size = new System.Drawing.Size(80, 26);
            this.buttonRefresh.Text = "Refresh";
            this.buttonRefresh.UseVisualStyleBackColor = true;
            this.buttonRefresh.Click += new System.EventHandler(this.buttonRefreshState_Click);
            // 
            // labelDateTime
            // 
            this.labelDateTime.Location = new System.Drawing.Point(294, 8);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.Size = new System.Drawing.Size(130, 30);
            this.labelDateTime.Text = "--";
            // 
            // labelDateTimeSet
            // 
            this.labelDateTimeSet.Location = new System.Drawing.Point(430, 8);
            this.labelDateTimeSet.Name = "labelDateTimeSet";
            this.labelDateTimeSet.Size = new System.Drawing.Size(70, 30);
            this.labelDateTimeSet.Text = "Set clock";
            this.labelDateTimeSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelDateTimeSet.Click += new System.EventHandler(this.labelDateTimeSet_Click);
            this.labelDateTimeSet.MouseEnter += new System.EventHandler(this.labelDateTimeSet_MouseEnter);
            this.labelDateTimeSet.MouseLeave += new System.EventHandler(this.labelDateTimeSet_MouseLeave);
            // 
            // labelFram
            // 
            this.labelFram.Location = new System.Drawing.Point(506, 8);
            this.labelFram.Name = "labelFram";
            this.labelFram.Size = new System.Drawing.Size(100, 30);
            this.labelFram.Text = "0 Byte";
            // 
            // labelFramUsage
            // 
            this.labelFramUsage.Location = new System.Drawing.Point(612, 8);
            this.labelFramUsage.Name = "labelFramUsage";
            this.labelFramUsage.Size = new System.Drawing.Size(100, 30);
            this.labelFramUsage.Text = "Used 0%";
            // 
            // dataGridView1
            // 
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.columnHeader,
                this.columnMarker,
                this.columnStartTime,
                this.columnEvent0,
                this.columnEvent1,
                this.columnEvent2,
                this.columnEvent3});
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(8, 8);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(760, 130);
            this.dataGridView1.ReadOnly = false;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewTimeStamp_CellContentClick);
            // 
            // columnHeader
            // 
            this.columnHeader.HeaderText = "Header";
            this.columnHeader.Name = "columnHeader";
            // 
            // columnMarker
            // 
            this.columnMarker.HeaderText = "Marker";
            this.columnMarker.Name = "columnMarker";
            // 
            // columnStartTime
            // 
            this.columnStartTime.HeaderText = "Start Time";
            this.columnStartTime.Name = "columnStartTime";
            // 
            // columnEvent0
            // 
            this.columnEvent0.HeaderText = "Event 0";
            this.columnEvent0.Name = "columnEvent0";
            // 
            // columnEvent1
            // 
            this.columnEvent1.HeaderText = "Event 1";
            this.columnEvent1.Name = "columnEvent1";
            // 
            // columnEvent2
            // 
            this.columnEvent2.HeaderText = "Event 2";
            this.columnEvent2.Name = "columnEvent2";
            // 
            // columnEvent3
            // 
            this.columnEvent3.HeaderText = "Event 3";
            this.columnEvent3.Name = "columnEvent3";
            // 
            // radioButtonHeader0
            // 
            this.radioButtonHeader0.Location = new System.Drawing.Point(8, 146);
            this.radioButtonHeader0.Name = "radioButtonHeader0";
            this.radioButtonHeader0.Size = new System.Drawing.Size(86, 22);
            this.radioButtonHeader0.Text = "Header 0";
            this.radioButtonHeader0.UseVisualStyleBackColor = true;
            this.radioButtonHeader0.Click += new System.EventHandler(this.radioButtonHeader_Click);
            // 
            // radioButtonHeader1
            // 
            this.radioButtonHeader1.Location = new System.Drawing.Point(98, 146);
            this.radioButtonHeader1.Name = "radioButtonHeader1";
            this.radioButtonHeader1.Size = new System.Drawing.Size(86, 22);
            this.radioButtonHeader1.Text = "Header 1";
            this.radioButtonHeader1.UseVisualStyleBackColor = true;
            this.radioButtonHeader1.Click += new System.EventHandler(this.radioButtonHeader_Click);
            // 
            // radioButtonHeader2
            // 
            this.radioButtonHeader2.Location = new System.Drawing.Point(188, 146);
            this.radioButtonHeader2.Name = "radioButtonHeader2";
            this.radioButtonHeader2.Size = new System.Drawing.Size(86, 22);
            this.radioButtonHeader2.Text = "Header 2";
            this.radioButtonHeader2.UseVisualStyleBackColor = true;
            this.radioButtonHeader2.Click += new System.EventHandler(this.radioButtonHeader_Click);
            // 
            // radioButtonHeader3
            // 
            this.radioButtonHeader3.Location = new System.Drawing.Point(278, 146);
            this.radioButtonHeader3.Name = "radioButtonHeader3";
            this.radioButtonHeader3.Size = new System.Drawing.Size(86, 22);
            this.radioButtonHeader3.Text = "Header 3";
            this.radioButtonHeader3.UseVisualStyleBackColor = true;
            this.radioButtonHeader3.Click += new System.EventHandler(this.radioButtonHeader_Click);
            // 
            // buttonReadHeaders
            // 
            this.buttonReadHeaders.Location = new System.Drawing.Point(380, 146);
            this.buttonReadHeaders.Name = "buttonReadHeaders";
            this.buttonReadHeaders.Size = new System.Drawing.Size(96, 26);
            this.buttonReadHeaders.Text = "Read";
            this.buttonReadHeaders.UseVisualStyleBackColor = true;
            this.buttonReadHeaders.Click += new System.EventHandler(this.buttonReadHeaders_Click);
            // 
            // buttonInitHeader
            // 
            this.buttonInitHeader.Location = new System.Drawing.Point(480, 146);
            this.buttonInitHeader.Name = "buttonInitHeader";
            this.buttonInitHeader.Size = new System.Drawing.Size(96, 26);
            this.buttonInitHeader.Text = "Init Header";
            this.buttonInitHeader.UseVisualStyleBackColor = true;
            this.buttonInitHeader.Click += new System.EventHandler(this.buttonInitHeader_Click);
            // 
            // buttonRun
            // 
            this.buttonRun.Location = new System.Drawing.Point(580, 146);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(96, 26);
            this.buttonRun.Text = "Run";
            this.buttonRun.UseVisualStyleBackColor = true;
            this.buttonRun.Click += new System.EventHandler(this.buttonRun_Click);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(680, 146);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(96, 26);
            this.buttonStop.Text = "Stop";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(380, 176);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(96, 26);
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonLoad
            // 
            this.buttonLoad.Location = new System.Drawing.Point(480, 176);
            this.buttonLoad.Name = "buttonLoad";
            this.buttonLoad.Size = new System.Drawing.Size(96, 26);
            this.buttonLoad.Text = "Load";
            this.buttonLoad.UseVisualStyleBackColor = true;
            this.buttonLoad.Click += new System.EventHandler(this.buttonLoad_Click);
            // 
            // labelTableSize
            // 
            this.labelTableSize.Location = new System.Drawing.Point(8, 213);
            this.labelTableSize.Name = "labelTableSize";
            this.labelTableSize.Size = new System.Drawing.Size(100, 18);
            this.labelTableSize.Text = "Table size";
            // 
            // numericUpDownTableSize
            // 
            this.numericUpDownTableSize.Location = new System.Drawing.Point(110, 210);
            this.numericUpDownTableSize.Name = "numericUpDownTableSize";
            this.numericUpDownTableSize.Size = new System.Drawing.Size(140, 22);
            this.numericUpDownTableSize.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // labelNumEvent
            // 
            this.labelNumEvent.Location = new System.Drawing.Point(8, 239);
            this.labelNumEvent.Name = "labelNumEvent";
            this.labelNumEvent.Size = new System.Drawing.Size(100, 18);
            this.labelNumEvent.Text = "Events";
            // 
            // numericUpDownNumEvent
            // 
            this.numericUpDownNumEvent.Location = new System.Drawing.Point(110, 236);
            this.numericUpDownNumEvent.Name = "numericUpDownNumEvent";
            this.numericUpDownNumEvent.Size = new System.Drawing.Size(140, 22);
            this.numericUpDownNumEvent.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // labelDecim
            // 
            this.labelDecim.Location = new System.Drawing.Point(8, 265);
            this.labelDecim.Name = "labelDecim";
            this.labelDecim.Size = new System.Drawing.Size(100, 18);
            this.labelDecim.Text = "Decimation";
            // 
            // numericUpDownDecim
            // 
            this.numericUpDownDecim.Location = new System.Drawing.Point(110, 262);
            this.numericUpDownDecim.Name = "numericUpDownDecim";
            this.numericUpDownDecim.Size = new System.Drawing.Size(140, 22);
            this.numericUpDownDecim.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            // 
            // labelPreTrig
            // 
            this.labelPreTrig.Location = new System.Drawing.Point(8, 291);
            this.labelPreTrig.Name = "labelPreTrig";
            this.labelPreTrig.Size = new System.Drawing.Size(100, 18);
            this.labelPreTrig.Text = "Pre-trigger %";
            // 
            // numericUpDownPreTrig
            // 
            this.numericUpDownPreTrig.Location = new System.Drawing.Point(110, 288);
            this.numericUpDownPreTrig.Name = "numericUpDownPreTrig";
            this.numericUpDownPreTrig.Size = new System.Drawing.Size(140, 22);
            this.numericUpDownPreTrig.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // labelTrigType
            // 
            this.labelTrigType.Location = new System.Drawing.Point(8, 317);
            this.labelTrigType.Name = "labelTrigType";
            this.labelTrigType.Size = new System.Drawing.Size(100, 18);
            this.labelTrigType.Text = "Trigger type";
            // 
            // comboBoxTrigType
            // 
            this.comboBoxTrigType.Location = new System.Drawing.Point(110, 314);
            this.comboBoxTrigType.Name = "comboBoxTrigType";
            this.comboBoxTrigType.Size = new System.Drawing.Size(140, 22);
            this.comboBoxTrigType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTrigType_SelectedIndexChanged);
            // 
            // labelTrigIdx
            // 
            this.labelTrigIdx.Location = new System.Drawing.Point(8, 343);
            this.labelTrigIdx.Name = "labelTrigIdx";
            this.labelTrigIdx.Size = new System.Drawing.Size(100, 18);
            this.labelTrigIdx.Text = "Trigger variable";
            // 
            // comboBoxTrigIdx
            // 
            this.comboBoxTrigIdx.Location = new System.Drawing.Point(110, 340);
            this.comboBoxTrigIdx.Name = "comboBoxTrigIdx";
            this.comboBoxTrigIdx.Size = new System.Drawing.Size(240, 22);
            this.comboBoxTrigIdx.SelectedIndexChanged += new System.EventHandler(this.comboBoxTrigIdx_SelectedIndexChanged);
            // 
            // labelTrigDataType
            // 
            this.labelTrigDataType.Location = new System.Drawing.Point(8, 369);
            this.labelTrigDataType.Name = "labelTrigDataType";
            this.labelTrigDataType.Size = new System.Drawing.Size(100, 18);
            this.labelTrigDataType.Text = "Data type";
            // 
            // comboBoxTrigDataType
            // 
            this.comboBoxTrigDataType.Location = new System.Drawing.Point(110, 366);
            this.comboBoxTrigDataType.Name = "comboBoxTrigDataType";
            this.comboBoxTrigDataType.Size = new System.Drawing.Size(140, 22);
            this.comboBoxTrigDataType.SelectedIndexChanged += new System.EventHandler(this.comboBoxTrigDataType_SelectedIndexChanged);
            // 
            // labelTrigMode
            // 
            this.labelTrigMode.Location = new System.Drawing.Point(8, 395);
            this.labelTrigMode.Name = "labelTrigMode";
            this.labelTrigMode.Size = new System.Drawing.Size(100, 18);
            this.labelTrigMode.Text = "Trigger mode";
            // 
            // comboBoxTrigMode
            // 
            this.comboBoxTrigMode.Location = new System.Drawing.Point(110, 392);
            this.comboBoxTrigMode.Name = "comboBoxTrigMode";
            this.comboBoxTrigMode.Size = new System.Drawing.Size(140, 22);
            this.comboBoxTrigMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelTrigCond
            // 
            this.labelTrigCond.Location = new System.Drawing.Point(8, 421);
            this.labelTrigCond.Name = "labelTrigCond";
            this.labelTrigCond.Size = new System.Drawing.Size(100, 18);
            this.labelTrigCond.Text = "Condition";
            // 
            // comboBoxTrigCond
            // 
            this.comboBoxTrigCond.Location = new System.Drawing.Point(110, 418);
            this.comboBoxTrigCond.Name = "comboBoxTrigCond";
            this.comboBoxTrigCond.Size = new System.Drawing.Size(140, 22);
            this.comboBoxTrigCond.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // labelTrigLevel
            // 
            this.labelTrigLevel.Location = new System.Drawing.Point(8, 447);
            this.labelTrigLevel.Name = "labelTrigLevel";
            this.labelTrigLevel.Size = new System.Drawing.Size(100, 18);
            this.labelTrigLevel.Text = "Trigger level";
            // 
            // numericUpDownTrigLevel
            // 
            this.numericUpDownTrigLevel.Location = new System.Drawing.Point(110, 444);
            this.numericUpDownTrigLevel.Name = "numericUpDownTrigLevel";
            this.numericUpDownTrigLevel.Size = new System.Drawing.Size(140, 22);
            this.numericUpDownTrigLevel.DecimalPlaces = 3;
            this.numericUpDownTrigLevel.Minimum = new decimal(new int[] { 1000000, 0, 0, -2147483648 });
            this.numericUpDownTrigLevel.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            this.numericUpDownTrigLevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDownTrigLevel_MouseDown);
            // 
            // pictureBoxWarningTrig
            // 
            this.pictureBoxWarningTrig.Location = new System.Drawing.Point(356, 366);
            this.pictureBoxWarningTrig.Name = "pictureBoxWarningTrig";
            this.pictureBoxWarningTrig.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarningTrig.Visible = false;
            this.pictureBoxWarningTrig.BackColor = System.Drawing.Color.Orange;
            // 
            // groupBoxValue
            // 
            this.groupBoxValue.Controls.Add(this.comboBoxValueType00);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx00);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType00);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning00);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType01);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx01);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType01);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning01);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType02);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx02);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType02);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning02);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType03);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx03);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType03);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning03);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType04);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx04);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType04);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning04);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType05);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx05);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType05);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning05);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType06);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx06);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType06);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning06);
            this.groupBoxValue.Controls.Add(this.comboBoxValueType07);
            this.groupBoxValue.Controls.Add(this.comboBoxValueIdx07);
            this.groupBoxValue.Controls.Add(this.comboBoxValueDataType07);
            this.groupBoxValue.Controls.Add(this.pictureBoxWarning07);
            this.groupBoxValue.Location = new System.Drawing.Point(8, 476);
            this.groupBoxValue.Name = "groupBoxValue";
            this.groupBoxValue.Size = new System.Drawing.Size(548, 250);
            this.groupBoxValue.Text = "Values";
            // 
            // comboBoxValueType00
            // 
            this.comboBoxValueType00.Location = new System.Drawing.Point(8, 20);
            this.comboBoxValueType00.Name = "comboBoxValueType00";
            this.comboBoxValueType00.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType00.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx00
            // 
            this.comboBoxValueIdx00.Location = new System.Drawing.Point(154, 20);
            this.comboBoxValueIdx00.Name = "comboBoxValueIdx00";
            this.comboBoxValueIdx00.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx00.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType00
            // 
            this.comboBoxValueDataType00.Location = new System.Drawing.Point(400, 20);
            this.comboBoxValueDataType00.Name = "comboBoxValueDataType00";
            this.comboBoxValueDataType00.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType00.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning00
            // 
            this.pictureBoxWarning00.Location = new System.Drawing.Point(516, 20);
            this.pictureBoxWarning00.Name = "pictureBoxWarning00";
            this.pictureBoxWarning00.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning00.Visible = false;
            this.pictureBoxWarning00.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType01
            // 
            this.comboBoxValueType01.Location = new System.Drawing.Point(8, 48);
            this.comboBoxValueType01.Name = "comboBoxValueType01";
            this.comboBoxValueType01.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType01.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx01
            // 
            this.comboBoxValueIdx01.Location = new System.Drawing.Point(154, 48);
            this.comboBoxValueIdx01.Name = "comboBoxValueIdx01";
            this.comboBoxValueIdx01.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx01.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType01
            // 
            this.comboBoxValueDataType01.Location = new System.Drawing.Point(400, 48);
            this.comboBoxValueDataType01.Name = "comboBoxValueDataType01";
            this.comboBoxValueDataType01.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType01.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning01
            // 
            this.pictureBoxWarning01.Location = new System.Drawing.Point(516, 48);
            this.pictureBoxWarning01.Name = "pictureBoxWarning01";
            this.pictureBoxWarning01.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning01.Visible = false;
            this.pictureBoxWarning01.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType02
            // 
            this.comboBoxValueType02.Location = new System.Drawing.Point(8, 76);
            this.comboBoxValueType02.Name = "comboBoxValueType02";
            this.comboBoxValueType02.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType02.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx02
            // 
            this.comboBoxValueIdx02.Location = new System.Drawing.Point(154, 76);
            this.comboBoxValueIdx02.Name = "comboBoxValueIdx02";
            this.comboBoxValueIdx02.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx02.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType02
            // 
            this.comboBoxValueDataType02.Location = new System.Drawing.Point(400, 76);
            this.comboBoxValueDataType02.Name = "comboBoxValueDataType02";
            this.comboBoxValueDataType02.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType02.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning02
            // 
            this.pictureBoxWarning02.Location = new System.Drawing.Point(516, 76);
            this.pictureBoxWarning02.Name = "pictureBoxWarning02";
            this.pictureBoxWarning02.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning02.Visible = false;
            this.pictureBoxWarning02.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType03
            // 
            this.comboBoxValueType03.Location = new System.Drawing.Point(8, 104);
            this.comboBoxValueType03.Name = "comboBoxValueType03";
            this.comboBoxValueType03.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType03.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx03
            // 
            this.comboBoxValueIdx03.Location = new System.Drawing.Point(154, 104);
            this.comboBoxValueIdx03.Name = "comboBoxValueIdx03";
            this.comboBoxValueIdx03.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx03.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType03
            // 
            this.comboBoxValueDataType03.Location = new System.Drawing.Point(400, 104);
            this.comboBoxValueDataType03.Name = "comboBoxValueDataType03";
            this.comboBoxValueDataType03.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType03.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning03
            // 
            this.pictureBoxWarning03.Location = new System.Drawing.Point(516, 104);
            this.pictureBoxWarning03.Name = "pictureBoxWarning03";
            this.pictureBoxWarning03.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning03.Visible = false;
            this.pictureBoxWarning03.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType04
            // 
            this.comboBoxValueType04.Location = new System.Drawing.Point(8, 132);
            this.comboBoxValueType04.Name = "comboBoxValueType04";
            this.comboBoxValueType04.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType04.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx04
            // 
            this.comboBoxValueIdx04.Location = new System.Drawing.Point(154, 132);
            this.comboBoxValueIdx04.Name = "comboBoxValueIdx04";
            this.comboBoxValueIdx04.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx04.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType04
            // 
            this.comboBoxValueDataType04.Location = new System.Drawing.Point(400, 132);
            this.comboBoxValueDataType04.Name = "comboBoxValueDataType04";
            this.comboBoxValueDataType04.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType04.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning04
            // 
            this.pictureBoxWarning04.Location = new System.Drawing.Point(516, 132);
            this.pictureBoxWarning04.Name = "pictureBoxWarning04";
            this.pictureBoxWarning04.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning04.Visible = false;
            this.pictureBoxWarning04.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType05
            // 
            this.comboBoxValueType05.Location = new System.Drawing.Point(8, 160);
            this.comboBoxValueType05.Name = "comboBoxValueType05";
            this.comboBoxValueType05.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType05.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx05
            // 
            this.comboBoxValueIdx05.Location = new System.Drawing.Point(154, 160);
            this.comboBoxValueIdx05.Name = "comboBoxValueIdx05";
            this.comboBoxValueIdx05.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx05.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType05
            // 
            this.comboBoxValueDataType05.Location = new System.Drawing.Point(400, 160);
            this.comboBoxValueDataType05.Name = "comboBoxValueDataType05";
            this.comboBoxValueDataType05.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType05.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning05
            // 
            this.pictureBoxWarning05.Location = new System.Drawing.Point(516, 160);
            this.pictureBoxWarning05.Name = "pictureBoxWarning05";
            this.pictureBoxWarning05.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning05.Visible = false;
            this.pictureBoxWarning05.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType06
            // 
            this.comboBoxValueType06.Location = new System.Drawing.Point(8, 188);
            this.comboBoxValueType06.Name = "comboBoxValueType06";
            this.comboBoxValueType06.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType06.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx06
            // 
            this.comboBoxValueIdx06.Location = new System.Drawing.Point(154, 188);
            this.comboBoxValueIdx06.Name = "comboBoxValueIdx06";
            this.comboBoxValueIdx06.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx06.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType06
            // 
            this.comboBoxValueDataType06.Location = new System.Drawing.Point(400, 188);
            this.comboBoxValueDataType06.Name = "comboBoxValueDataType06";
            this.comboBoxValueDataType06.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType06.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning06
            // 
            this.pictureBoxWarning06.Location = new System.Drawing.Point(516, 188);
            this.pictureBoxWarning06.Name = "pictureBoxWarning06";
            this.pictureBoxWarning06.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning06.Visible = false;
            this.pictureBoxWarning06.BackColor = System.Drawing.Color.Orange;
            // 
            // comboBoxValueType07
            // 
            this.comboBoxValueType07.Location = new System.Drawing.Point(8, 216);
            this.comboBoxValueType07.Name = "comboBoxValueType07";
            this.comboBoxValueType07.Size = new System.Drawing.Size(140, 22);
            this.comboBoxValueType07.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueType_SelectedIndexChanged);
            // 
            // comboBoxValueIdx07
            // 
            this.comboBoxValueIdx07.Location = new System.Drawing.Point(154, 216);
            this.comboBoxValueIdx07.Name = "comboBoxValueIdx07";
            this.comboBoxValueIdx07.Size = new System.Drawing.Size(240, 22);
            this.comboBoxValueIdx07.SelectedIndexChanged += new System.EventHandler(this.comboBoxValueIdx_SelectedIndexChanged);
            // 
            // comboBoxValueDataType07
            // 
            this.comboBoxValueDataType07.Location = new System.Drawing.Point(400, 216);
            this.comboBoxValueDataType07.Name = "comboBoxValueDataType07";
            this.comboBoxValueDataType07.Size = new System.Drawing.Size(110, 22);
            this.comboBoxValueDataType07.SelectedIndexChanged += new System.EventHandler(this.comboBox_SelectedIndexChanged);
            // 
            // pictureBoxWarning07
            // 
            this.pictureBoxWarning07.Location = new System.Drawing.Point(516, 216);
            this.pictureBoxWarning07.Name = "pictureBoxWarning07";
            this.pictureBoxWarning07.Size = new System.Drawing.Size(22, 22);
            this.pictureBoxWarning07.Visible = false;
            this.pictureBoxWarning07.BackColor = System.Drawing.Color.Orange;
            // 
            // groupBoxHeader
            // 
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeaders);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader00);
            this.groupBoxHeader.Controls.Add(this.labelHeader00);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader01);
            this.groupBoxHeader.Controls.Add(this.labelHeader01);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader02);
            this.groupBoxHeader.Controls.Add(this.labelHeader02);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader03);
            this.groupBoxHeader.Controls.Add(this.labelHeader03);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader10);
            this.groupBoxHeader.Controls.Add(this.labelHeader10);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader11);
            this.groupBoxHeader.Controls.Add(this.labelHeader11);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader12);
            this.groupBoxHeader.Controls.Add(this.labelHeader12);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader13);
            this.groupBoxHeader.Controls.Add(this.labelHeader13);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader20);
            this.groupBoxHeader.Controls.Add(this.labelHeader20);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader21);
            this.groupBoxHeader.Controls.Add(this.labelHeader21);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader22);
            this.groupBoxHeader.Controls.Add(this.labelHeader22);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader23);
            this.groupBoxHeader.Controls.Add(this.labelHeader23);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader30);
            this.groupBoxHeader.Controls.Add(this.labelHeader30);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader31);
            this.groupBoxHeader.Controls.Add(this.labelHeader31);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader32);
            this.groupBoxHeader.Controls.Add(this.labelHeader32);
            this.groupBoxHeader.Controls.Add(this.pictureBoxHeader33);
            this.groupBoxHeader.Controls.Add(this.labelHeader33);
            this.groupBoxHeader.Location = new System.Drawing.Point(580, 210);
            this.groupBoxHeader.Name = "groupBoxHeader";
            this.groupBoxHeader.Size = new System.Drawing.Size(180, 430);
            this.groupBoxHeader.Text = "Memory";
            // 
            // pictureBoxHeader
            // 
            this.pictureBoxHeader.Location = new System.Drawing.Point(10, 20);
            this.pictureBoxHeader.Name = "pictureBoxHeader";
            this.pictureBoxHeader.Size = new System.Drawing.Size(60, 400);
            this.pictureBoxHeader.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // pictureBoxHeaders
            // 
            this.pictureBoxHeaders.Location = new System.Drawing.Point(10, 20);
            this.pictureBoxHeaders.Name = "pictureBoxHeaders";
            this.pictureBoxHeaders.Size = new System.Drawing.Size(60, 10);
            this.pictureBoxHeaders.BackColor = System.Drawing.Color.LightGray;
            // 
            // pictureBoxHeader00
            // 
            this.pictureBoxHeader00.Location = new System.Drawing.Point(10, 30);
            this.pictureBoxHeader00.Name = "pictureBoxHeader00";
            this.pictureBoxHeader00.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader00
            // 
            this.labelHeader00.Location = new System.Drawing.Point(76, 30);
            this.labelHeader00.Name = "labelHeader00";
            this.labelHeader00.Size = new System.Drawing.Size(90, 16);
            this.labelHeader00.Text = "H0 E0";
            // 
            // pictureBoxHeader01
            // 
            this.pictureBoxHeader01.Location = new System.Drawing.Point(10, 54);
            this.pictureBoxHeader01.Name = "pictureBoxHeader01";
            this.pictureBoxHeader01.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader01
            // 
            this.labelHeader01.Location = new System.Drawing.Point(76, 54);
            this.labelHeader01.Name = "labelHeader01";
            this.labelHeader01.Size = new System.Drawing.Size(90, 16);
            this.labelHeader01.Text = "H0 E1";
            // 
            // pictureBoxHeader02
            // 
            this.pictureBoxHeader02.Location = new System.Drawing.Point(10, 78);
            this.pictureBoxHeader02.Name = "pictureBoxHeader02";
            this.pictureBoxHeader02.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader02
            // 
            this.labelHeader02.Location = new System.Drawing.Point(76, 78);
            this.labelHeader02.Name = "labelHeader02";
            this.labelHeader02.Size = new System.Drawing.Size(90, 16);
            this.labelHeader02.Text = "H0 E2";
            // 
            // pictureBoxHeader03
            // 
            this.pictureBoxHeader03.Location = new System.Drawing.Point(10, 102);
            this.pictureBoxHeader03.Name = "pictureBoxHeader03";
            this.pictureBoxHeader03.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader03
            // 
            this.labelHeader03.Location = new System.Drawing.Point(76, 102);
            this.labelHeader03.Name = "labelHeader03";
            this.labelHeader03.Size = new System.Drawing.Size(90, 16);
            this.labelHeader03.Text = "H0 E3";
            // 
            // pictureBoxHeader10
            // 
            this.pictureBoxHeader10.Location = new System.Drawing.Point(10, 126);
            this.pictureBoxHeader10.Name = "pictureBoxHeader10";
            this.pictureBoxHeader10.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader10
            // 
            this.labelHeader10.Location = new System.Drawing.Point(76, 126);
            this.labelHeader10.Name = "labelHeader10";
            this.labelHeader10.Size = new System.Drawing.Size(90, 16);
            this.labelHeader10.Text = "H1 E0";
            // 
            // pictureBoxHeader11
            // 
            this.pictureBoxHeader11.Location = new System.Drawing.Point(10, 150);
            this.pictureBoxHeader11.Name = "pictureBoxHeader11";
            this.pictureBoxHeader11.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader11
            // 
            this.labelHeader11.Location = new System.Drawing.Point(76, 150);
            this.labelHeader11.Name = "labelHeader11";
            this.labelHeader11.Size = new System.Drawing.Size(90, 16);
            this.labelHeader11.Text = "H1 E1";
            // 
            // pictureBoxHeader12
            // 
            this.pictureBoxHeader12.Location = new System.Drawing.Point(10, 174);
            this.pictureBoxHeader12.Name = "pictureBoxHeader12";
            this.pictureBoxHeader12.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader12
            // 
            this.labelHeader12.Location = new System.Drawing.Point(76, 174);
            this.labelHeader12.Name = "labelHeader12";
            this.labelHeader12.Size = new System.Drawing.Size(90, 16);
            this.labelHeader12.Text = "H1 E2";
            // 
            // pictureBoxHeader13
            // 
            this.pictureBoxHeader13.Location = new System.Drawing.Point(10, 198);
            this.pictureBoxHeader13.Name = "pictureBoxHeader13";
            this.pictureBoxHeader13.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader13
            // 
            this.labelHeader13.Location = new System.Drawing.Point(76, 198);
            this.labelHeader13.Name = "labelHeader13";
            this.labelHeader13.Size = new System.Drawing.Size(90, 16);
            this.labelHeader13.Text = "H1 E3";
            // 
            // pictureBoxHeader20
            // 
            this.pictureBoxHeader20.Location = new System.Drawing.Point(10, 222);
            this.pictureBoxHeader20.Name = "pictureBoxHeader20";
            this.pictureBoxHeader20.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader20
            // 
            this.labelHeader20.Location = new System.Drawing.Point(76, 222);
            this.labelHeader20.Name = "labelHeader20";
            this.labelHeader20.Size = new System.Drawing.Size(90, 16);
            this.labelHeader20.Text = "H2 E0";
            // 
            // pictureBoxHeader21
            // 
            this.pictureBoxHeader21.Location = new System.Drawing.Point(10, 246);
            this.pictureBoxHeader21.Name = "pictureBoxHeader21";
            this.pictureBoxHeader21.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader21
            // 
            this.labelHeader21.Location = new System.Drawing.Point(76, 246);
            this.labelHeader21.Name = "labelHeader21";
            this.labelHeader21.Size = new System.Drawing.Size(90, 16);
            this.labelHeader21.Text = "H2 E1";
            // 
            // pictureBoxHeader22
            // 
            this.pictureBoxHeader22.Location = new System.Drawing.Point(10, 270);
            this.pictureBoxHeader22.Name = "pictureBoxHeader22";
            this.pictureBoxHeader22.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader22
            // 
            this.labelHeader22.Location = new System.Drawing.Point(76, 270);
            this.labelHeader22.Name = "labelHeader22";
            this.labelHeader22.Size = new System.Drawing.Size(90, 16);
            this.labelHeader22.Text = "H2 E2";
            // 
            // pictureBoxHeader23
            // 
            this.pictureBoxHeader23.Location = new System.Drawing.Point(10, 294);
            this.pictureBoxHeader23.Name = "pictureBoxHeader23";
            this.pictureBoxHeader23.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader23
            // 
            this.labelHeader23.Location = new System.Drawing.Point(76, 294);
            this.labelHeader23.Name = "labelHeader23";
            this.labelHeader23.Size = new System.Drawing.Size(90, 16);
            this.labelHeader23.Text = "H2 E3";
            // 
            // pictureBoxHeader30
            // 
            this.pictureBoxHeader30.Location = new System.Drawing.Point(10, 318);
            this.pictureBoxHeader30.Name = "pictureBoxHeader30";
            this.pictureBoxHeader30.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader30
            // 
            this.labelHeader30.Location = new System.Drawing.Point(76, 318);
            this.labelHeader30.Name = "labelHeader30";
            this.labelHeader30.Size = new System.Drawing.Size(90, 16);
            this.labelHeader30.Text = "H3 E0";
            // 
            // pictureBoxHeader31
            // 
            this.pictureBoxHeader31.Location = new System.Drawing.Point(10, 342);
            this.pictureBoxHeader31.Name = "pictureBoxHeader31";
            this.pictureBoxHeader31.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader31
            // 
            this.labelHeader31.Location = new System.Drawing.Point(76, 342);
            this.labelHeader31.Name = "labelHeader31";
            this.labelHeader31.Size = new System.Drawing.Size(90, 16);
            this.labelHeader31.Text = "H3 E1";
            // 
            // pictureBoxHeader32
            // 
            this.pictureBoxHeader32.Location = new System.Drawing.Point(10, 366);
            this.pictureBoxHeader32.Name = "pictureBoxHeader32";
            this.pictureBoxHeader32.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader32.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader32
            // 
            this.labelHeader32.Location = new System.Drawing.Point(76, 366);
            this.labelHeader32.Name = "labelHeader32";
            this.labelHeader32.Size = new System.Drawing.Size(90, 16);
            this.labelHeader32.Text = "H3 E2";
            // 
            // pictureBoxHeader33
            // 
            this.pictureBoxHeader33.Location = new System.Drawing.Point(10, 390);
            this.pictureBoxHeader33.Name = "pictureBoxHeader33";
            this.pictureBoxHeader33.Size = new System.Drawing.Size(60, 0);
            this.pictureBoxHeader33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // labelHeader33
            // 
            this.labelHeader33.Location = new System.Drawing.Point(76, 390);
            this.labelHeader33.Name = "labelHeader33";
            this.labelHeader33.Size = new System.Drawing.Size(90, 16);
            this.labelHeader33.Text = "H3 E3";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chart1);
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.panelInfo);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "Chart";
            this.tabPage2.AutoScroll = true;
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_Paint);
            this.tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_Paint);
            // 
            // chart1
            // 
            this.chart1.Controls.Add(this.labelX1);
            this.chart1.Controls.Add(this.labelX2);
            this.chart1.Controls.Add(this.labelY1);
            this.chart1.Controls.Add(this.labelY2);
            this.chart1.Location = new System.Drawing.Point(8, 8);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(900, 450);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chart1.ContextMenuStrip = this.contextMenuStripChart;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series0") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series1") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series2") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series3") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series4") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series5") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series6") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Series7") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine });
            this.chart1.Series.Add(new System.Windows.Forms.DataVisualization.Charting.Series("Void") { ChartArea = "ChartArea1", ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point, Color = System.Drawing.Color.Transparent });
            this.chart1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseDown);
            this.chart1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseUp);
            this.chart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseMove);
            // 
            // labelX1
            // 
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "X1";
            this.labelX1.AutoSize = true;
            this.labelX1.Visible = false;
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.BackColor = System.Drawing.Color.Black;
            // 
            // labelX2
            // 
            this.labelX2.Name = "labelX2";
            this.labelX2.Text = "X2";
            this.labelX2.AutoSize = true;
            this.labelX2.Visible = false;
            this.labelX2.ForeColor = System.Drawing.Color.White;
            this.labelX2.BackColor = System.Drawing.Color.Black;
            // 
            // labelY1
            // 
            this.labelY1.Name = "labelY1";
            this.labelY1.Text = "Y1";
            this.labelY1.AutoSize = true;
            this.labelY1.Visible = false;
            this.labelY1.ForeColor = System.Drawing.Color.White;
            this.labelY1.BackColor = System.Drawing.Color.Black;
            // 
            // labelY2
            // 
            this.labelY2.Name = "labelY2";
            this.labelY2.Text = "Y2";
            this.labelY2.AutoSize = true;
            this.labelY2.Visible = false;
            this.labelY2.ForeColor = System.Drawing.Color.White;
            this.labelY2.BackColor = System.Drawing.Color.Black;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonMove);
            this.panel2.Controls.Add(this.radioButtonZoomX);
            this.panel2.Controls.Add(this.radioButtonZoomY);
            this.panel2.Controls.Add(this.radioButtonZoomXY);
            this.panel2.Controls.Add(this.radioButtonCurs);
            this.panel2.Controls.Add(this.buttonZoomReset);
            this.panel2.Controls.Add(this.buttonZoomOut);
            this.panel2.Controls.Add(this.buttonScale0);
            this.panel2.Controls.Add(this.buttonScale1);
            this.panel2.Controls.Add(this.buttonScale2);
            this.panel2.Controls.Add(this.buttonScale3);
            this.panel2.Controls.Add(this.buttonCsvSave);
            this.panel2.Controls.Add(this.buttonCsvLoad);
            this.panel2.Location = new System.Drawing.Point(8, 464);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1000, 53);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.AutoScroll = true;
            // 
            // radioButtonMove
            // 
            this.radioButtonMove.Location = new System.Drawing.Point(4, 6);
            this.radioButtonMove.Name = "radioButtonMove";
            this.radioButtonMove.Size = new System.Drawing.Size(76, 24);
            this.radioButtonMove.Text = "Move";
            this.radioButtonMove.UseVisualStyleBackColor = true;
            this.radioButtonMove.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonZoomX
            // 
            this.radioButtonZoomX.Location = new System.Drawing.Point(84, 6);
            this.radioButtonZoomX.Name = "radioButtonZoomX";
            this.radioButtonZoomX.Size = new System.Drawing.Size(76, 24);
            this.radioButtonZoomX.Text = "Zoom X";
            this.radioButtonZoomX.UseVisualStyleBackColor = true;
            this.radioButtonZoomX.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonZoomY
            // 
            this.radioButtonZoomY.Location = new System.Drawing.Point(164, 6);
            this.radioButtonZoomY.Name = "radioButtonZoomY";
            this.radioButtonZoomY.Size = new System.Drawing.Size(76, 24);
            this.radioButtonZoomY.Text = "Zoom Y";
            this.radioButtonZoomY.UseVisualStyleBackColor = true;
            this.radioButtonZoomY.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonZoomXY
            // 
            this.radioButtonZoomXY.Location = new System.Drawing.Point(244, 6);
            this.radioButtonZoomXY.Name = "radioButtonZoomXY";
            this.radioButtonZoomXY.Size = new System.Drawing.Size(76, 24);
            this.radioButtonZoomXY.Text = "Zoom XY";
            this.radioButtonZoomXY.UseVisualStyleBackColor = true;
            this.radioButtonZoomXY.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButtonCurs
            // 
            this.radioButtonCurs.Location = new System.Drawing.Point(324, 6);
            this.radioButtonCurs.Name = "radioButtonCurs";
            this.radioButtonCurs.Size = new System.Drawing.Size(76, 24);
            this.radioButtonCurs.Text = "Cursor";
            this.radioButtonCurs.UseVisualStyleBackColor = true;
            this.radioButtonCurs.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // buttonZoomReset
            // 
            this.buttonZoomReset.Location = new System.Drawing.Point(404, 6);
            this.buttonZoomReset.Name = "buttonZoomReset";
            this.buttonZoomReset.Size = new System.Drawing.Size(84, 24);
            this.buttonZoomReset.Text = "Zoom reset";
            this.buttonZoomReset.UseVisualStyleBackColor = true;
            this.buttonZoomReset.Click += new System.EventHandler(this.buttonZoomReset_Click);
            // 
            // buttonZoomOut
            // 
            this.buttonZoomOut.Location = new System.Drawing.Point(492, 6);
            this.buttonZoomOut.Name = "buttonZoomOut";
            this.buttonZoomOut.Size = new System.Drawing.Size(84, 24);
            this.buttonZoomOut.Text = "Zoom out";
            this.buttonZoomOut.UseVisualStyleBackColor = true;
            this.buttonZoomOut.Click += new System.EventHandler(this.buttonZoomOut_Click);
            // 
            // buttonScale0
            // 
            this.buttonScale0.Location = new System.Drawing.Point(580, 6);
            this.buttonScale0.Name = "buttonScale0";
            this.buttonScale0.Size = new System.Drawing.Size(84, 24);
            this.buttonScale0.Text = "Scale 0";
            this.buttonScale0.UseVisualStyleBackColor = true;
            this.buttonScale0.Enabled = false;
            this.buttonScale0.Click += new System.EventHandler(this.buttonScale_Click);
            // 
            // buttonScale1
            // 
            this.buttonScale1.Location = new System.Drawing.Point(668, 6);
            this.buttonScale1.Name = "buttonScale1";
            this.buttonScale1.Size = new System.Drawing.Size(84, 24);
            this.buttonScale1.Text = "Scale 1";
            this.buttonScale1.UseVisualStyleBackColor = true;
            this.buttonScale1.Enabled = false;
            this.buttonScale1.Click += new System.EventHandler(this.buttonScale_Click);
            // 
            // buttonScale2
            // 
            this.buttonScale2.Location = new System.Drawing.Point(756, 6);
            this.buttonScale2.Name = "buttonScale2";
            this.buttonScale2.Size = new System.Drawing.Size(84, 24);
            this.buttonScale2.Text = "Scale 2";
            this.buttonScale2.UseVisualStyleBackColor = true;
            this.buttonScale2.Enabled = false;
            this.buttonScale2.Click += new System.EventHandler(this.buttonScale_Click);
            // 
            // buttonScale3
            // 
            this.buttonScale3.Location = new System.Drawing.Point(844, 6);
            this.buttonScale3.Name = "buttonScale3";
            this.buttonScale3.Size = new System.Drawing.Size(84, 24);
            this.buttonScale3.Text = "Scale 3";
            this.buttonScale3.UseVisualStyleBackColor = true;
            this.buttonScale3.Enabled = false;
            this.buttonScale3.Click += new System.EventHandler(this.buttonScale_Click);
            // 
            // buttonCsvSave
            // 
            this.buttonCsvSave.Location = new System.Drawing.Point(932, 6);
            this.buttonCsvSave.Name = "buttonCsvSave";
            this.buttonCsvSave.Size = new System.Drawing.Size(84, 24);
            this.buttonCsvSave.Text = "Save CSV";
            this.buttonCsvSave.UseVisualStyleBackColor = true;
            this.buttonCsvSave.Click += new System.EventHandler(this.buttonCsvSave_Click);
            // 
            // buttonCsvLoad
            // 
            this.buttonCsvLoad.Location = new System.Drawing.Point(1020, 6);
            this.buttonCsvLoad.Name = "buttonCsvLoad";
            this.buttonCsvLoad.Size = new System.Drawing.Size(84, 24);
            this.buttonCsvLoad.Text = "Load CSV";
            this.buttonCsvLoad.UseVisualStyleBackColor = true;
            this.buttonCsvLoad.Click += new System.EventHandler(this.buttonCsvLoad_Click);
            // 
            // panelInfo
            // 
            this.panelInfo.Controls.Add(this.richTextBoxCursorX);
            this.panelInfo.Controls.Add(this.richTextBoxCursorY);
            this.panelInfo.Controls.Add(this.labelCH1);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH1);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH1);
            this.panelInfo.Controls.Add(this.labelCH2);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH2);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH2);
            this.panelInfo.Controls.Add(this.labelCH3);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH3);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH3);
            this.panelInfo.Controls.Add(this.labelCH4);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH4);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH4);
            this.panelInfo.Controls.Add(this.labelCH5);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH5);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH5);
            this.panelInfo.Controls.Add(this.labelCH6);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH6);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH6);
            this.panelInfo.Controls.Add(this.labelCH7);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH7);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH7);
            this.panelInfo.Controls.Add(this.labelCH8);
            this.panelInfo.Controls.Add(this.richTextBoxCursorInfoCH8);
            this.panelInfo.Controls.Add(this.richTextBoxCursorCH8);
            this.panelInfo.Location = new System.Drawing.Point(8, 576);
            this.panelInfo.Name = "panelInfo";
            this.panelInfo.Size = new System.Drawing.Size(227, 520);
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelInfo.AutoScroll = true;
            this.panelInfo.BackColor = System.Drawing.Color.Black;
            // 
            // richTextBoxCursorX
            // 
            this.richTextBoxCursorX.Location = new System.Drawing.Point(4, 4);
            this.richTextBoxCursorX.Name = "richTextBoxCursorX";
            this.richTextBoxCursorX.Size = new System.Drawing.Size(200, 40);
            // 
            // richTextBoxCursorY
            // 
            this.richTextBoxCursorY.Location = new System.Drawing.Point(4, 48);
            this.richTextBoxCursorY.Name = "richTextBoxCursorY";
            this.richTextBoxCursorY.Size = new System.Drawing.Size(200, 40);
            // 
            // labelCH1
            // 
            this.labelCH1.Location = new System.Drawing.Point(4, 96);
            this.labelCH1.Name = "labelCH1";
            this.labelCH1.Size = new System.Drawing.Size(40, 16);
            this.labelCH1.Text = "CH1";
            this.labelCH1.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH1
            // 
            this.richTextBoxCursorInfoCH1.Location = new System.Drawing.Point(4, 112);
            this.richTextBoxCursorInfoCH1.Name = "richTextBoxCursorInfoCH1";
            this.richTextBoxCursorInfoCH1.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH1
            // 
            this.richTextBoxCursorCH1.Location = new System.Drawing.Point(104, 112);
            this.richTextBoxCursorCH1.Name = "richTextBoxCursorCH1";
            this.richTextBoxCursorCH1.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH2
            // 
            this.labelCH2.Location = new System.Drawing.Point(4, 148);
            this.labelCH2.Name = "labelCH2";
            this.labelCH2.Size = new System.Drawing.Size(40, 16);
            this.labelCH2.Text = "CH2";
            this.labelCH2.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH2
            // 
            this.richTextBoxCursorInfoCH2.Location = new System.Drawing.Point(4, 164);
            this.richTextBoxCursorInfoCH2.Name = "richTextBoxCursorInfoCH2";
            this.richTextBoxCursorInfoCH2.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH2
            // 
            this.richTextBoxCursorCH2.Location = new System.Drawing.Point(104, 164);
            this.richTextBoxCursorCH2.Name = "richTextBoxCursorCH2";
            this.richTextBoxCursorCH2.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH3
            // 
            this.labelCH3.Location = new System.Drawing.Point(4, 200);
            this.labelCH3.Name = "labelCH3";
            this.labelCH3.Size = new System.Drawing.Size(40, 16);
            this.labelCH3.Text = "CH3";
            this.labelCH3.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH3
            // 
            this.richTextBoxCursorInfoCH3.Location = new System.Drawing.Point(4, 216);
            this.richTextBoxCursorInfoCH3.Name = "richTextBoxCursorInfoCH3";
            this.richTextBoxCursorInfoCH3.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH3
            // 
            this.richTextBoxCursorCH3.Location = new System.Drawing.Point(104, 216);
            this.richTextBoxCursorCH3.Name = "richTextBoxCursorCH3";
            this.richTextBoxCursorCH3.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH4
            // 
            this.labelCH4.Location = new System.Drawing.Point(4, 252);
            this.labelCH4.Name = "labelCH4";
            this.labelCH4.Size = new System.Drawing.Size(40, 16);
            this.labelCH4.Text = "CH4";
            this.labelCH4.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH4
            // 
            this.richTextBoxCursorInfoCH4.Location = new System.Drawing.Point(4, 268);
            this.richTextBoxCursorInfoCH4.Name = "richTextBoxCursorInfoCH4";
            this.richTextBoxCursorInfoCH4.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH4
            // 
            this.richTextBoxCursorCH4.Location = new System.Drawing.Point(104, 268);
            this.richTextBoxCursorCH4.Name = "richTextBoxCursorCH4";
            this.richTextBoxCursorCH4.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH5
            // 
            this.labelCH5.Location = new System.Drawing.Point(4, 304);
            this.labelCH5.Name = "labelCH5";
            this.labelCH5.Size = new System.Drawing.Size(40, 16);
            this.labelCH5.Text = "CH5";
            this.labelCH5.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH5
            // 
            this.richTextBoxCursorInfoCH5.Location = new System.Drawing.Point(4, 320);
            this.richTextBoxCursorInfoCH5.Name = "richTextBoxCursorInfoCH5";
            this.richTextBoxCursorInfoCH5.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH5
            // 
            this.richTextBoxCursorCH5.Location = new System.Drawing.Point(104, 320);
            this.richTextBoxCursorCH5.Name = "richTextBoxCursorCH5";
            this.richTextBoxCursorCH5.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH6
            // 
            this.labelCH6.Location = new System.Drawing.Point(4, 356);
            this.labelCH6.Name = "labelCH6";
            this.labelCH6.Size = new System.Drawing.Size(40, 16);
            this.labelCH6.Text = "CH6";
            this.labelCH6.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH6
            // 
            this.richTextBoxCursorInfoCH6.Location = new System.Drawing.Point(4, 372);
            this.richTextBoxCursorInfoCH6.Name = "richTextBoxCursorInfoCH6";
            this.richTextBoxCursorInfoCH6.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH6
            // 
            this.richTextBoxCursorCH6.Location = new System.Drawing.Point(104, 372);
            this.richTextBoxCursorCH6.Name = "richTextBoxCursorCH6";
            this.richTextBoxCursorCH6.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH7
            // 
            this.labelCH7.Location = new System.Drawing.Point(4, 408);
            this.labelCH7.Name = "labelCH7";
            this.labelCH7.Size = new System.Drawing.Size(40, 16);
            this.labelCH7.Text = "CH7";
            this.labelCH7.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH7
            // 
            this.richTextBoxCursorInfoCH7.Location = new System.Drawing.Point(4, 424);
            this.richTextBoxCursorInfoCH7.Name = "richTextBoxCursorInfoCH7";
            this.richTextBoxCursorInfoCH7.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH7
            // 
            this.richTextBoxCursorCH7.Location = new System.Drawing.Point(104, 424);
            this.richTextBoxCursorCH7.Name = "richTextBoxCursorCH7";
            this.richTextBoxCursorCH7.Size = new System.Drawing.Size(100, 32);
            // 
            // labelCH8
            // 
            this.labelCH8.Location = new System.Drawing.Point(4, 460);
            this.labelCH8.Name = "labelCH8";
            this.labelCH8.Size = new System.Drawing.Size(40, 16);
            this.labelCH8.Text = "CH8";
            this.labelCH8.ForeColor = System.Drawing.Color.White;
            // 
            // richTextBoxCursorInfoCH8
            // 
            this.richTextBoxCursorInfoCH8.Location = new System.Drawing.Point(4, 476);
            this.richTextBoxCursorInfoCH8.Name = "richTextBoxCursorInfoCH8";
            this.richTextBoxCursorInfoCH8.Size = new System.Drawing.Size(96, 32);
            // 
            // richTextBoxCursorCH8
            // 
            this.richTextBoxCursorCH8.Location = new System.Drawing.Point(104, 476);
            this.richTextBoxCursorCH8.Name = "richTextBoxCursorCH8";
            this.richTextBoxCursorCH8.Size = new System.Drawing.Size(100, 32);
            // 
            // contextMenuStripChart
            // 
            this.contextMenuStripChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.cursorX1ToolStripMenuItem,
                this.cursorX2ToolStripMenuItem,
                this.cursorY1ToolStripMenuItem,
                this.cursorY2ToolStripMenuItem,
                this.deleteToolStripMenuItem});
            // 
            // cursorX1ToolStripMenuItem
            // 
            this.cursorX1ToolStripMenuItem.Name = "cursorX1ToolStripMenuItem";
            this.cursorX1ToolStripMenuItem.Text = "Cursor X1";
            this.cursorX1ToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // cursorX2ToolStripMenuItem
            // 
            this.cursorX2ToolStripMenuItem.Name = "cursorX2ToolStripMenuItem";
            this.cursorX2ToolStripMenuItem.Text = "Cursor X2";
            this.cursorX2ToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // cursorY1ToolStripMenuItem
            // 
            this.cursorY1ToolStripMenuItem.Name = "cursorY1ToolStripMenuItem";
            this.cursorY1ToolStripMenuItem.Text = "Cursor Y1";
            this.cursorY1ToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // cursorY2ToolStripMenuItem
            // 
            this.cursorY2ToolStripMenuItem.Name = "cursorY2ToolStripMenuItem";
            this.cursorY2ToolStripMenuItem.Text = "Cursor Y2";
            this.cursorY2ToolStripMenuItem.Click += new System.EventHandler(this.selectToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deleteX1ToolStripMenuItem,
                this.deleteX2ToolStripMenuItem,
                this.deleteY1ToolStripMenuItem,
                this.deleteY2ToolStripMenuItem,
                this.deleteAllToolStripMenuItem});
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteX1ToolStripMenuItem
            // 
            this.deleteX1ToolStripMenuItem.Name = "deleteX1ToolStripMenuItem";
            this.deleteX1ToolStripMenuItem.Text = "X1";
            this.deleteX1ToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteX2ToolStripMenuItem
            // 
            this.deleteX2ToolStripMenuItem.Name = "deleteX2ToolStripMenuItem";
            this.deleteX2ToolStripMenuItem.Text = "X2";
            this.deleteX2ToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteY1ToolStripMenuItem
            // 
            this.deleteY1ToolStripMenuItem.Name = "deleteY1ToolStripMenuItem";
            this.deleteY1ToolStripMenuItem.Text = "Y1";
            this.deleteY1ToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteY2ToolStripMenuItem
            // 
            this.deleteY2ToolStripMenuItem.Name = "deleteY2ToolStripMenuItem";
            this.deleteY2ToolStripMenuItem.Text = "Y2";
            this.deleteY2ToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Text = "All";
            this.deleteAllToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // timerBbRead
            // 
            this.timerBbRead.Interval = 10;
            this.timerBbRead.Tick += new System.EventHandler(this.timerBbRead_Tick);
            // 
            // Workspace_BlackBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "Workspace_BlackBox";
            this.Size = new System.Drawing.Size(1000, 760);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTableSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNumEvent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPreTrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarningTrig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxWarning07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeaders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxHeader33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBoxValue.ResumeLayout(false);
            this.groupBoxValue.PerformLayout();
            this.groupBoxHeader.ResumeLayout(false);
            this.groupBoxHeader.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.chart1.ResumeLayout(false);
            this.chart1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelInfo.ResumeLayout(false);
            this.panelInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonBST;
        private System.Windows.Forms.RadioButton radioButtonBST2;
        private System.Windows.Forms.RadioButton radioButtonINV;
        private System.Windows.Forms.Button buttonRefresh;
        private System.Windows.Forms.Label labelDateTime;
        private System.Windows.Forms.Label labelDateTimeSet;
        private System.Windows.Forms.Label labelFram;
        private System.Windows.Forms.Label labelFramUsage;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHeader;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMarker;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEvent0;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEvent1;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEvent2;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnEvent3;
        private System.Windows.Forms.RadioButton radioButtonHeader0;
        private System.Windows.Forms.RadioButton radioButtonHeader1;
        private System.Windows.Forms.RadioButton radioButtonHeader2;
        private System.Windows.Forms.RadioButton radioButtonHeader3;
        private System.Windows.Forms.Button buttonReadHeaders;
        private System.Windows.Forms.Button buttonInitHeader;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonLoad;
        private System.Windows.Forms.Label labelTableSize;
        private System.Windows.Forms.NumericUpDown numericUpDownTableSize;
        private System.Windows.Forms.Label labelNumEvent;
        private System.Windows.Forms.NumericUpDown numericUpDownNumEvent;
        private System.Windows.Forms.Label labelDecim;
        private System.Windows.Forms.NumericUpDown numericUpDownDecim;
        private System.Windows.Forms.Label labelPreTrig;
        private System.Windows.Forms.NumericUpDown numericUpDownPreTrig;
        private System.Windows.Forms.Label labelTrigType;
        private System.Windows.Forms.ComboBox comboBoxTrigType;
        private System.Windows.Forms.Label labelTrigIdx;
        private System.Windows.Forms.ComboBox comboBoxTrigIdx;
        private System.Windows.Forms.Label labelTrigDataType;
        private System.Windows.Forms.ComboBox comboBoxTrigDataType;
        private System.Windows.Forms.Label labelTrigMode;
        private System.Windows.Forms.ComboBox comboBoxTrigMode;
        private System.Windows.Forms.Label labelTrigCond;
        private System.Windows.Forms.ComboBox comboBoxTrigCond;
        private System.Windows.Forms.Label labelTrigLevel;
        private System.Windows.Forms.NumericUpDown numericUpDownTrigLevel;
        private System.Windows.Forms.PictureBox pictureBoxWarningTrig;
        private System.Windows.Forms.GroupBox groupBoxValue;
        private System.Windows.Forms.ComboBox comboBoxValueType00;
        private System.Windows.Forms.ComboBox comboBoxValueIdx00;
        private System.Windows.Forms.ComboBox comboBoxValueDataType00;
        private System.Windows.Forms.PictureBox pictureBoxWarning00;
        private System.Windows.Forms.ComboBox comboBoxValueType01;
        private System.Windows.Forms.ComboBox comboBoxValueIdx01;
        private System.Windows.Forms.ComboBox comboBoxValueDataType01;
        private System.Windows.Forms.PictureBox pictureBoxWarning01;
        private System.Windows.Forms.ComboBox comboBoxValueType02;
        private System.Windows.Forms.ComboBox comboBoxValueIdx02;
        private System.Windows.Forms.ComboBox comboBoxValueDataType02;
        private System.Windows.Forms.PictureBox pictureBoxWarning02;
        private System.Windows.Forms.ComboBox comboBoxValueType03;
        private System.Windows.Forms.ComboBox comboBoxValueIdx03;
        private System.Windows.Forms.ComboBox comboBoxValueDataType03;
        private System.Windows.Forms.PictureBox pictureBoxWarning03;
        private System.Windows.Forms.ComboBox comboBoxValueType04;
        private System.Windows.Forms.ComboBox comboBoxValueIdx04;
        private System.Windows.Forms.ComboBox comboBoxValueDataType04;
        private System.Windows.Forms.PictureBox pictureBoxWarning04;
        private System.Windows.Forms.ComboBox comboBoxValueType05;
        private System.Windows.Forms.ComboBox comboBoxValueIdx05;
        private System.Windows.Forms.ComboBox comboBoxValueDataType05;
        private System.Windows.Forms.PictureBox pictureBoxWarning05;
        private System.Windows.Forms.ComboBox comboBoxValueType06;
        private System.Windows.Forms.ComboBox comboBoxValueIdx06;
        private System.Windows.Forms.ComboBox comboBoxValueDataType06;
        private System.Windows.Forms.PictureBox pictureBoxWarning06;
        private System.Windows.Forms.ComboBox comboBoxValueType07;
        private System.Windows.Forms.ComboBox comboBoxValueIdx07;
        private System.Windows.Forms.ComboBox comboBoxValueDataType07;
        private System.Windows.Forms.PictureBox pictureBoxWarning07;
        private System.Windows.Forms.GroupBox groupBoxHeader;
        private System.Windows.Forms.PictureBox pictureBoxHeader;
        private System.Windows.Forms.PictureBox pictureBoxHeaders;
        private System.Windows.Forms.PictureBox pictureBoxHeader00;
        private System.Windows.Forms.Label labelHeader00;
        private System.Windows.Forms.PictureBox pictureBoxHeader01;
        private System.Windows.Forms.Label labelHeader01;
        private System.Windows.Forms.PictureBox pictureBoxHeader02;
        private System.Windows.Forms.Label labelHeader02;
        private System.Windows.Forms.PictureBox pictureBoxHeader03;
        private System.Windows.Forms.Label labelHeader03;
        private System.Windows.Forms.PictureBox pictureBoxHeader10;
        private System.Windows.Forms.Label labelHeader10;
        private System.Windows.Forms.PictureBox pictureBoxHeader11;
        private System.Windows.Forms.Label labelHeader11;
        private System.Windows.Forms.PictureBox pictureBoxHeader12;
        private System.Windows.Forms.Label labelHeader12;
        private System.Windows.Forms.PictureBox pictureBoxHeader13;
        private System.Windows.Forms.Label labelHeader13;
        private System.Windows.Forms.PictureBox pictureBoxHeader20;
        private System.Windows.Forms.Label labelHeader20;
        private System.Windows.Forms.PictureBox pictureBoxHeader21;
        private System.Windows.Forms.Label labelHeader21;
        private System.Windows.Forms.PictureBox pictureBoxHeader22;
        private System.Windows.Forms.Label labelHeader22;
        private System.Windows.Forms.PictureBox pictureBoxHeader23;
        private System.Windows.Forms.Label labelHeader23;
        private System.Windows.Forms.PictureBox pictureBoxHeader30;
        private System.Windows.Forms.Label labelHeader30;
        private System.Windows.Forms.PictureBox pictureBoxHeader31;
        private System.Windows.Forms.Label labelHeader31;
        private System.Windows.Forms.PictureBox pictureBoxHeader32;
        private System.Windows.Forms.Label labelHeader32;
        private System.Windows.Forms.PictureBox pictureBoxHeader33;
        private System.Windows.Forms.Label labelHeader33;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.Label labelX1;
        private System.Windows.Forms.Label labelX2;
        private System.Windows.Forms.Label labelY1;
        private System.Windows.Forms.Label labelY2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonMove;
        private System.Windows.Forms.RadioButton radioButtonZoomX;
        private System.Windows.Forms.RadioButton radioButtonZoomY;
        private System.Windows.Forms.RadioButton radioButtonZoomXY;
        private System.Windows.Forms.RadioButton radioButtonCurs;
        private System.Windows.Forms.Button buttonZoomReset;
        private System.Windows.Forms.Button buttonZoomOut;
        private System.Windows.Forms.Button buttonScale0;
        private System.Windows.Forms.Button buttonScale1;
        private System.Windows.Forms.Button buttonScale2;
        private System.Windows.Forms.Button buttonScale3;
        private System.Windows.Forms.Button buttonCsvSave;
        private System.Windows.Forms.Button buttonCsvLoad;
        private System.Windows.Forms.Panel panelInfo;
        private System.Windows.Forms.RichTextBox richTextBoxCursorX;
        private System.Windows.Forms.RichTextBox richTextBoxCursorY;
        private System.Windows.Forms.Label labelCH1;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH1;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH1;
        private System.Windows.Forms.Label labelCH2;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH2;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH2;
        private System.Windows.Forms.Label labelCH3;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH3;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH3;
        private System.Windows.Forms.Label labelCH4;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH4;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH4;
        private System.Windows.Forms.Label labelCH5;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH5;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH5;
        private System.Windows.Forms.Label labelCH6;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH6;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH6;
        private System.Windows.Forms.Label labelCH7;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH7;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH7;
        private System.Windows.Forms.Label labelCH8;
        private System.Windows.Forms.RichTextBox richTextBoxCursorInfoCH8;
        private System.Windows.Forms.RichTextBox richTextBoxCursorCH8;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripChart;
        private System.Windows.Forms.ToolStripMenuItem cursorX1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cursorX2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cursorY1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cursorY2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteX1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteX2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteY1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteY2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.Timer timerBbRead;
    }
}
