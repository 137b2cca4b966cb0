/*
 * Shows one partner device's identity and presence fields and polls a list of its measures over
 * the Aurora serial protocol. The constructor fills the labels from a PartnerDevice record and
 * loads a semicolon-separated datalist file into the measures grid. The factory or lite file is
 * chosen by access level. It then sets the partner node as the communication target. Selecting the
 * Measures tab starts a 3000 ms timer, and each tick starts one background thread. That thread
 * copies each row's index and type code on the UI thread, sends one read message per row through
 * the shared AuroraComm buffers, decodes each reply by type code and writes the text back into the
 * grid's value column.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip; 
using System.Drawing;
using System.Threading;
using System.Data;
using System.IO;
using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using QuadaTo;


namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Workspace control docked to fill its parent; it is built once per partner device and keeps
    /// that device's record for its whole life.
    /// </summary>
    public class Workspace_Partner_Networking : UserControl
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container that owns timerMonitoring, so disposing it also releases the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CallaVio.Controls.Grouper groupPresence;
        private System.Windows.Forms.Label labelInnerID;
        private System.Windows.Forms.Label labelPresence;
        private CallaVio.Controls.Grouper groupID;
        private System.Windows.Forms.Label labelWY;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelPN;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelSN;
        private System.Windows.Forms.Label labelFW;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox picOnline;
        private System.Windows.Forms.Label labelMsgCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelRS485_Intercom_State;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label labelSupervisorLink;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelSupervisorSN;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabMeasures;
        private System.Windows.Forms.Panel panelMeasures_Configure;
        private System.Windows.Forms.TextBox textDataName_Measures;
        private System.Windows.Forms.Button butDListSave_Measures;
        private System.Windows.Forms.TextBox textDataIndex_Measures;
        private System.Windows.Forms.Button butDListLoad_Measures;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox comboDataType_Measures;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button butMeasures_InsertData;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Timer timerMonitoring;
        /// <summary>
        /// Column order matters to the code: cell 0 name, 1 polled value, 2 device index, 3 type
        /// text, 4 numeric type code; loading a file fills every column in order.
        /// </summary>
        private System.Windows.Forms.DataGridView gridMeasures;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_MU;

        /// <summary>
        /// Disposes the designer container, which includes the timer, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout; most texts and positions come from the resource file, the timer
        /// interval is set to 3000 ms, and both file dialogs default to the ini extension.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_Networking));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabID = new System.Windows.Forms.TabPage();
            this.picOnline = new System.Windows.Forms.PictureBox();
            this.groupID = new CallaVio.Controls.Grouper();
            this.labelSupervisorSN = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelWY = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelPN = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelSN = new System.Windows.Forms.Label();
            this.labelFW = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPresence = new CallaVio.Controls.Grouper();
            this.labelSupervisorLink = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelRS485_Intercom_State = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelMsgCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelInnerID = new System.Windows.Forms.Label();
            this.labelPresence = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabMeasures = new System.Windows.Forms.TabPage();
            this.gridMeasures = new System.Windows.Forms.DataGridView();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_MU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelMeasures_Configure = new System.Windows.Forms.Panel();
            this.textDataName_Measures = new System.Windows.Forms.TextBox();
            this.butDListSave_Measures = new System.Windows.Forms.Button();
            this.textDataIndex_Measures = new System.Windows.Forms.TextBox();
            this.butDListLoad_Measures = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.comboDataType_Measures = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.butMeasures_InsertData = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
            this.groupID.SuspendLayout();
            this.groupPresence.SuspendLayout();
            this.tabMeasures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).BeginInit();
            this.panelMeasures_Configure.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabID);
            this.tabMain.Controls.Add(this.tabMeasures);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabID
            // 
            resources.ApplyResources(this.tabID, "tabID");
            this.tabID.Controls.Add(this.picOnline);
            this.tabID.Controls.Add(this.groupID);
            this.tabID.Controls.Add(this.groupPresence);
            this.tabID.Name = "tabID";
            this.tabID.UseVisualStyleBackColor = true;
            // 
            // picOnline
            // 
            resources.ApplyResources(this.picOnline, "picOnline");
            this.picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;
            this.picOnline.Name = "picOnline";
            this.picOnline.TabStop = false;
            // 
            // groupID
            // 
            resources.ApplyResources(this.groupID, "groupID");
            this.groupID.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupID.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupID.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupID.BorderColor = System.Drawing.Color.Black;
            this.groupID.BorderThickness = 1F;
            this.groupID.Controls.Add(this.labelSupervisorSN);
            this.groupID.Controls.Add(this.label13);
            this.groupID.Controls.Add(this.labelWY);
            this.groupID.Controls.Add(this.label10);
            this.groupID.Controls.Add(this.labelPN);
            this.groupID.Controls.Add(this.label8);
            this.groupID.Controls.Add(this.labelSN);
            this.groupID.Controls.Add(this.labelFW);
            this.groupID.Controls.Add(this.label5);
            this.groupID.Controls.Add(this.label6);
            this.groupID.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupID.GroupImage = null;
            this.groupID.GroupTitle = "ID FIELDS";
            this.groupID.Name = "groupID";
            this.groupID.PaintGroupBox = false;
            this.groupID.RoundCorners = 10;
            this.groupID.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupID.ShadowControl = false;
            this.groupID.ShadowThickness = 3;
            // 
            // labelSupervisorSN
            // 
            resources.ApplyResources(this.labelSupervisorSN, "labelSupervisorSN");
            this.labelSupervisorSN.Name = "labelSupervisorSN";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // labelWY
            // 
            resources.ApplyResources(this.labelWY, "labelWY");
            this.labelWY.Name = "labelWY";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // labelPN
            // 
            resources.ApplyResources(this.labelPN, "labelPN");
            this.labelPN.Name = "labelPN";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // labelSN
            // 
            resources.ApplyResources(this.labelSN, "labelSN");
            this.labelSN.Name = "labelSN";
            // 
            // labelFW
            // 
            resources.ApplyResources(this.labelFW, "labelFW");
            this.labelFW.Name = "labelFW";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // groupPresence
            // 
            resources.ApplyResources(this.groupPresence, "groupPresence");
            this.groupPresence.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupPresence.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupPresence.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupPresence.BorderColor = System.Drawing.Color.Black;
            this.groupPresence.BorderThickness = 1F;
            this.groupPresence.Controls.Add(this.labelSupervisorLink);
            this.groupPresence.Controls.Add(this.label11);
            this.groupPresence.Controls.Add(this.labelRS485_Intercom_State);
            this.groupPresence.Controls.Add(this.label9);
            this.groupPresence.Controls.Add(this.labelMsgCount);
            this.groupPresence.Controls.Add(this.label3);
            this.groupPresence.Controls.Add(this.labelName);
            this.groupPresence.Controls.Add(this.label4);
            this.groupPresence.Controls.Add(this.labelInnerID);
            this.groupPresence.Controls.Add(this.labelPresence);
            this.groupPresence.Controls.Add(this.label1);
            this.groupPresence.Controls.Add(this.label2);
            this.groupPresence.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupPresence.GroupImage = null;
            this.groupPresence.GroupTitle = "PRESENCE";
            this.groupPresence.Name = "groupPresence";
            this.groupPresence.PaintGroupBox = false;
            this.groupPresence.RoundCorners = 10;
            this.groupPresence.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupPresence.ShadowControl = false;
            this.groupPresence.ShadowThickness = 3;
            // 
            // labelSupervisorLink
            // 
            resources.ApplyResources(this.labelSupervisorLink, "labelSupervisorLink");
            this.labelSupervisorLink.Name = "labelSupervisorLink";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelRS485_Intercom_State
            // 
            resources.ApplyResources(this.labelRS485_Intercom_State, "labelRS485_Intercom_State");
            this.labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // labelMsgCount
            // 
            resources.ApplyResources(this.labelMsgCount, "labelMsgCount");
            this.labelMsgCount.Name = "labelMsgCount";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelInnerID
            // 
            resources.ApplyResources(this.labelInnerID, "labelInnerID");
            this.labelInnerID.Name = "labelInnerID";
            // 
            // labelPresence
            // 
            resources.ApplyResources(this.labelPresence, "labelPresence");
            this.labelPresence.Name = "labelPresence";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tabMeasures
            // 
            resources.ApplyResources(this.tabMeasures, "tabMeasures");
            this.tabMeasures.Controls.Add(this.gridMeasures);
            this.tabMeasures.Controls.Add(this.panelMeasures_Configure);
            this.tabMeasures.Name = "tabMeasures";
            this.tabMeasures.UseVisualStyleBackColor = true;
            // 
            // gridMeasures
            // 
            resources.ApplyResources(this.gridMeasures, "gridMeasures");
            this.gridMeasures.AllowUserToAddRows = false;
            this.gridMeasures.AllowUserToDeleteRows = false;
            this.gridMeasures.AllowUserToResizeColumns = false;
            this.gridMeasures.AllowUserToResizeRows = false;
            this.gridMeasures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMeasures.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMeasures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMeasures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column8,
            this.Column3,
            this.Column5,
            this.Column6,
            this.Column1,
            this.Column_MU});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridMeasures.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridMeasures.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridMeasures.MultiSelect = false;
            this.gridMeasures.Name = "gridMeasures";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridMeasures.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gridMeasures.RowHeadersVisible = false;
            this.gridMeasures.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.gridMeasures.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridMeasures.RowTemplate.Height = 21;
            this.gridMeasures.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMeasures.ShowCellErrors = false;
            this.gridMeasures.ShowRowErrors = false;
            // 
            // Column8
            // 
            this.Column8.FillWeight = 183.9517F;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            // 
            // Column3
            // 
            this.Column3.FillWeight = 80.21149F;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column5
            // 
            this.Column5.FillWeight = 65.13298F;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 59.155F;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column1
            // 
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column_MU
            // 
            resources.ApplyResources(this.Column_MU, "Column_MU");
            this.Column_MU.Name = "Column_MU";
            // 
            // panelMeasures_Configure
            // 
            resources.ApplyResources(this.panelMeasures_Configure, "panelMeasures_Configure");
            this.panelMeasures_Configure.Controls.Add(this.textDataName_Measures);
            this.panelMeasures_Configure.Controls.Add(this.butDListSave_Measures);
            this.panelMeasures_Configure.Controls.Add(this.textDataIndex_Measures);
            this.panelMeasures_Configure.Controls.Add(this.butDListLoad_Measures);
            this.panelMeasures_Configure.Controls.Add(this.label7);
            this.panelMeasures_Configure.Controls.Add(this.label17);
            this.panelMeasures_Configure.Controls.Add(this.comboDataType_Measures);
            this.panelMeasures_Configure.Controls.Add(this.label12);
            this.panelMeasures_Configure.Controls.Add(this.butMeasures_InsertData);
            this.panelMeasures_Configure.Name = "panelMeasures_Configure";
            // 
            // textDataName_Measures
            // 
            resources.ApplyResources(this.textDataName_Measures, "textDataName_Measures");
            this.textDataName_Measures.Name = "textDataName_Measures";
            // 
            // butDListSave_Measures
            // 
            resources.ApplyResources(this.butDListSave_Measures, "butDListSave_Measures");
            this.butDListSave_Measures.BackColor = System.Drawing.Color.LightSalmon;
            this.butDListSave_Measures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDListSave_Measures.Name = "butDListSave_Measures";
            this.butDListSave_Measures.UseVisualStyleBackColor = false;
            this.butDListSave_Measures.Click += new System.EventHandler(this.butDListSave_Measures_Click);
            // 
            // textDataIndex_Measures
            // 
            resources.ApplyResources(this.textDataIndex_Measures, "textDataIndex_Measures");
            this.textDataIndex_Measures.Name = "textDataIndex_Measures";
            // 
            // butDListLoad_Measures
            // 
            resources.ApplyResources(this.butDListLoad_Measures, "butDListLoad_Measures");
            this.butDListLoad_Measures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDListLoad_Measures.Name = "butDListLoad_Measures";
            this.butDListLoad_Measures.UseVisualStyleBackColor = true;
            this.butDListLoad_Measures.Click += new System.EventHandler(this.butDListLoad_Measures_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // comboDataType_Measures
            // 
            resources.ApplyResources(this.comboDataType_Measures, "comboDataType_Measures");
            this.comboDataType_Measures.FormattingEnabled = true;
            this.comboDataType_Measures.Items.AddRange(new object[] {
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
            this.comboDataType_Measures.Name = "comboDataType_Measures";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // butMeasures_InsertData
            // 
            resources.ApplyResources(this.butMeasures_InsertData, "butMeasures_InsertData");
            this.butMeasures_InsertData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMeasures_InsertData.Name = "butMeasures_InsertData";
            this.butMeasures_InsertData.UseVisualStyleBackColor = true;
            this.butMeasures_InsertData.Click += new System.EventHandler(this.butMeasures_InsertData_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "ini";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "ini";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 3000;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // Workspace_Partner_Networking
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Partner_Networking";
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            this.tabMeasures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).EndInit();
            this.panelMeasures_Configure.ResumeLayout(false);
            this.panelMeasures_Configure.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Class Member

        /// <summary>
        /// Its UnitRow["Address"] is the bus address sent with every targeting call and read
        /// request.
        /// </summary>
        private UnitSelection UnitSelection; //Unit Data & COM
        /// <summary>
        /// Progress indicator that is reset in the constructor and started or stopped together with
        /// timerMonitoring.
        /// </summary>
        public ActiveBar MonitoringBar;
        private frmMain MainForm;
        /// <summary>
        /// Holds the latest polling pass; the tick handler checks IsAlive so at most one pass uses
        /// the shared comm buffers at a time.
        /// </summary>
        private Thread RefreshMonitoring_Thread; //Run Measuring Monitoring in background

        /*************************************************************************************************************/
        private Workspace_GridTied.PartnerDevice MyPartnerData;
        /// <summary>
        /// Signature that SetTextBox uses to re-invoke itself on the UI thread.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        /*************************************************************************************************************/

        public byte DataIndex;
        /// <summary>
        /// Combo text of the last accepted insert, copied into grid cell 3.
        /// </summary>
        public string DataType_Text;
        /// <summary>
        /// Holds the combo index at first, then the protocol type code looked up from
        /// DataTypeCodes_FromComboBoxIndexes.
        /// </summary>
        public byte DataType;
        /// <summary>
        /// Maps combo index to type code, one entry per combo item; for example, index 4 becomes
        /// 20. These are the codes that RefreshMonitoring_Measures switches on.
        /// </summary>
        private byte[] DataTypeCodes_FromComboBoxIndexes = new byte[] { 0,10, 11, 12, 20, 30, 100, 101, 102, 110, 120 };

        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because every later step writes to controls it
        /// creates; the grid is loaded before targeting so the first poll has rows to read.
        /// </summary>
        public Workspace_Partner_Networking(UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied.PartnerDevice PartnerData)
        {
            InitializeComponent();
            //Resize and Relocate the workspace
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;

            //Initialize Unit info
            UnitSelection = SelectedUnit;

            //Initialize GID bar
            MonitoringBar = MyMonitoringBar;
            // The bar stays at zero until the Measures tab is selected.
            MonitoringBar.Perc = 0;

            MyPartnerData = PartnerData;
            //Load Datalist
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
                LoadDataList();
            else
                LoadDataList_Lite();
            // Filled by reference by the targeting call; its value is not read afterwards here.
            bool TX_OK = false;
            //Set Currentlu Selected NodeID as target for WSMBS operations
            if (MyPartnerData.NewIntercom_NodeId != null)
            {
                // Uses the node's TypeChar when a node id is known, otherwise '?', the same choice
                // each polling pass repeats.
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((Byte)UnitSelection.UnitRow["Address"],MyPartnerData.NewIntercom_NodeId.TypeChar,ref TX_OK);
            }
            else
            {
                AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((Byte)UnitSelection.UnitRow["Address"], '?', ref TX_OK);
            }
           
            // Only the exact string "ON-LINE" shows the ok image; any other presence text keeps
            // the ko image.
            if (MyPartnerData.Presence == "ON-LINE")
            {
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ok_43;
            }
            else
            {
                picOnline.BackgroundImage = QuadaTo.Properties.Resources.op_ko_43;
            }

            labelName.Text = MyPartnerData.Name;
            labelPresence.Text = MyPartnerData.Presence;
            labelInnerID.Text = MyPartnerData.InnerID;
            labelMsgCount.Text = MyPartnerData.MsgCount.ToString();
            labelRS485_Intercom_State.Text = MyPartnerData.RS485_Intercom_State;
            labelSupervisorLink.Text = MyPartnerData.Supervisor_Link_State;
            labelFW.Text = MyPartnerData.FW;
            // Factory level appends the sub-firmware, so "2.1" with sub "7" reads "2.1 - (sub 7)".
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
                labelFW.Text += " - (sub " + MyPartnerData.subFW + ")";

            labelSN.Text = MyPartnerData.SN;
            labelPN.Text = MyPartnerData.PN;
            labelWY.Text = MyPartnerData.WY;
            labelSupervisorSN.Text = MyPartnerData.SupervisorSN;


            // FACTORY and LITE keep the configuration panel; INSTALLER hides it so rows cannot be
            // inserted, saved or loaded; any other level leaves the panel as designed.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.FACTORY:
                case AccessLevel.AccessLevel_Type.LITE:
                    {
                        break;
                    }
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    {
                        //Measures configuration panel
                        panelMeasures_Configure.Visible = false;
                        break;
                    }
            }
        }

        /// <summary>
        /// When called from a non-UI thread it re-enters itself through Invoke; any exception, such
        /// as one from a disposed control, is swallowed and the text is left unchanged.
        /// </summary>
        private void SetTextBox(TextBox MyBox, string Text)
        {
            //Change rusult box text depending on error
            //Thread safe SetText call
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
            catch
            {

            }
        }

        #region Postint Configuration Value DataList - Check Code #1 / 05-07-2018

        //Load dataList file, call from initial
        private void LoadDataList()
        {
            // Factory datalist; a missing file leaves the grid empty and any error is ignored.
            try
            {
                FileInfo MyFile = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Networking\\Factory\\DataList_Measures_Networking.ini");
                if (MyFile.Exists)
                    gridDListLoad_Measures(MyFile.FullName);
            }
            catch
            { }
        }

        /// <summary>
        /// Same as LoadDataList but reads the Lite folder's datalist.
        /// </summary>
        private void LoadDataList_Lite()
        {
            try
            {
                FileInfo MyFile = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Networking\\Lite\\DataList_Measures_Networking.ini");
                if (MyFile.Exists)
                    gridDListLoad_Measures(MyFile.FullName);
            }
            catch
            { }
        }

        //Read Datalist and figure the data type and value
        private void gridDListLoad_Measures(string fileName)
        {
            // Reads the whole file first, then clears the grid and adds one row per line that does
            // not start with "//". Each ';' field goes to the matching column, so
            // "Vbus;0;5;UINT32;10;V" fills all six cells. Fields beyond the column count are
            // ignored. A line with too few fields throws after its row was added, which stops the
            // load with a message box. Rows added before that, including the partial one, stay in
            // the grid.
            try
            {
                List<string> myList = new List<string>();
                string currentString;
                StreamReader myStream = new StreamReader(fileName);

                // ReadLine returns null at end of file, which both skips the add and ends the
                // loop.
                do
                {
                    currentString = "";
                    currentString = myStream.ReadLine();

                    if (currentString != null)
                        myList.Add(currentString);
                } while (currentString != null);

                myStream.Close();

                gridMeasures.Rows.Clear();
                char[] delimiter = { ';' };
                string[] splittedString;
                int x;
                foreach (string DataString in myList.ToArray())
                {
                    if (!DataString.StartsWith("//"))
                    {
                        splittedString = DataString.Split(delimiter);

                        gridMeasures.Rows.Add();
                        for (x = 0; x < gridMeasures.Columns.Count; x++)
                            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[x].Value = splittedString[x];
                    }
                    // Pumps the message loop once per line so a long file does not freeze the UI.
                    Application.DoEvents();
                }
            }
            catch (Exception mex)
            {
                MessageBox.Show(mex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes every cell followed by ';' and ends each row with CRLF. Each saved line therefore
        /// carries a trailing empty field, which a reload ignores because only the first
        /// column-count fields are copied. Nothing is written if the dialog is cancelled.
        /// </summary>
        private void butDListSave_Measures_Click(object sender, EventArgs e)
        {
            string contentString = "";
            int x;
            foreach (DataGridViewRow DGRrecord in gridMeasures.Rows)
            {
                for (x = 0; x < DGRrecord.Cells.Count; x++)
                {
                    contentString += (string)DGRrecord.Cells[x].Value;
                    contentString += ";";
                }
                contentString += "\r\n";
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter MyStream = new StreamWriter(saveFileDialog.FileName);
                MyStream.Write(contentString);
                MyStream.Close();
            }
        }

        /// <summary>
        /// Loading replaces the whole grid, since gridDListLoad_Measures clears it first.
        /// </summary>
        private void butDListLoad_Measures_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridDListLoad_Measures(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Index text must parse to 0 through 255. With no combo selection, SelectedIndex -1 casts
        /// to 255 and overruns the 11-entry code table. That error and any parse error are caught
        /// and reported as missing data.
        /// </summary>
        private void butMeasures_InsertData_Click(object sender, EventArgs e)
        {
            //Test data if null, return after msgbox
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
                Application.DoEvents();
                return;
            }

            //Check for dupicate retun if exists
            foreach (DataGridViewRow DGRrecord in gridMeasures.Rows)
            {
                // A row counts as a duplicate only when both index and type code match; the same
                // index with a different type is accepted.
                if (Convert.ToByte((string)DGRrecord.Cells[2].Value) == DataIndex &&
                    Convert.ToByte((string)DGRrecord.Cells[4].Value) == DataType)
                {
                   
                    System.Windows.Forms.MessageBox.Show("The selected data already exists in the table.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }

            //Add data to Grid
            gridMeasures.Rows.Add();

            //Add value space
            switch (DataType)
            {
                // Float rows (code 0) get "0.000" so the placeholder matches the poller's
                // three-decimal format; every other type starts at "0".
                case 0:
                    gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0.000";
                    break;
                default:
                    gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0"; 
                    break;
            }
           
            //NOTE index n is nost shifted (identical to device indexes)
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[0].Value = textDataName_Measures.Text;
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[2].Value = DataIndex.ToString();
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[3].Value = DataType_Text;
            // Code stored as text; the duplicate check and the poller both convert cell 4 back to
            // a byte.
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[4].Value = DataType.ToString();

            Application.DoEvents();
        }
        #endregion

        #endregion

        #region Measuring Monitoring Methods - Check Code #2 - 05-07-2018

        /// <summary>
        /// Any tab switch restarts or stops monitoring through ActualPageRefresh.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Always stops bar and timer first, so leaving the Measures tab ends polling; only the
        /// Measures tab restarts it.
        /// </summary>
        private void ActualPageRefresh()
        {
            MonitoringBar.Stop();
            MonitoringBar.Perc = 0;
            timerMonitoring.Stop();

            if (tabMain.SelectedTab == tabMeasures)
            {
                Thread.Sleep(100);                             //Refresh data after Node Changed
                // Runs one poll at once instead of waiting the first 3000 ms interval.
                timerMonitoring_Tick(null, null);
                timerMonitoring.Start();
                MonitoringBar.Start();
            }
        }

        private void timerMonitoring_Tick(object sender, EventArgs e)
        {
            // A control removed from its parent does not start new polls.
            if (Parent == null)
                return;
            // A pass still running keeps the shared buffers; the next tick tries again.
            if (RefreshMonitoring_Thread != null && RefreshMonitoring_Thread.IsAlive)
                return;

            if (tabMain.SelectedTab == tabMeasures)
                RefreshMonitoring_Thread = new Thread(new ThreadStart(RefreshMonitoring_Measures));

            // en-US culture on the worker makes float text like "12.345" use a dot regardless of
            // the machine's regional settings.
            RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshMonitoring_Thread.Start(); 
            
        }


        /// <summary>
        /// Runs on the background thread. It re-targets the partner node each pass, copies the
        /// index and type code cells of each grid row on the UI thread, then sends one read request
        /// per row and writes each result back through SetMeasureValue.
        /// </summary>
        private void RefreshMonitoring_Measures()
        {
          
            bool TX_OK = true;
            char NodeTypeChar = MyPartnerData.NewIntercom_NodeId != null ? MyPartnerData.NewIntercom_NodeId.TypeChar : '?';
            AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((Byte)UnitSelection.UnitRow["Address"], NodeTypeChar, ref TX_OK);

            int stride;
            string[,] rowData = null;
            try
            {
                // Invoke blocks until the copy is taken on the UI thread; if it throws, for
                // instance after the control is disposed, the pass ends before sending anything.
                Invoke((MethodInvoker)delegate
                {
                    rowData = new string[gridMeasures.Rows.Count, 2];
                    for (int r = 0; r < gridMeasures.Rows.Count; r++)
                    {
                        rowData[r, 0] = (string)gridMeasures.Rows[r].Cells[2].Value;
                        rowData[r, 1] = (string)gridMeasures.Rows[r].Cells[4].Value;
                    }
                });
            }
            catch
            {
                return;
            }
            for (int x = 0; x < rowData.GetLength(0); x++)
            {
                // Byte 0 carries the node's StructID and byte 1 the read code 0x03; StructID 100
                // selects the index-and-type request layout below.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID; //Selected node structure id
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0x03;                                            //READ OPERATION

                if (RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] == 100)
                {
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = Convert.ToByte(rowData[x, 0]); //Index
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = Convert.ToByte(rowData[x, 1]); //Type ID
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = 0;
                }
                else
                {
                    // Other structures address by byte offset, four bytes per row, high byte
                    // first: row 70 gives 280, so TX[2] = 1 and TX[3] = 24.
                    stride = x * 4;
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)(stride);
                    RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)(stride >> 8);
                }
                // Command 116 to the unit's address; the row shows "error" when the send state is
                // not COMM_OK or the reply's first byte is nonzero.
                if(RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage(
                      (byte)UnitSelection.UnitRow["Address"], 
                      116, 
                      RenviLin.Aurora.AuroraComm.TX_DataBuffer, 
                      true,
                      1) != AuroraComm.SerialCommStates.COMM_OK ||
                      RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
                {
                    SetMeasureValue(x, "error");
                }
                else
                {
                    float VALUE_FLOAT;
                    UInt32 VALUE_UINT32;
                    string VALUE_PN;
                    UInt16 VALUE_UINT16;
                    byte VALUE_UINT8;
                    Int32 VALUE_INT32;
                    Int16 VALUE_INT16;
                    SByte VALUE_INT8;

                    // The switch reads the row's type code (grid cell 4).
                    switch (Convert.ToByte(rowData[x, 1]))
                    {
                        case 0:                                                                         //float 
                            VALUE_FLOAT = AuroraUtility.Convert4ByteBigEndianInFloat(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_FLOAT.ToString("0.000"));
                            break;
                        case 10:                                                                        //UINT32
                        case 20:
                        case 110:
                            VALUE_UINT32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_UINT32.ToString("0"));
                            break;
                        case 30:                                                                        //PN
                            VALUE_PN = RenviLin.Aurora.AuroraComm.RX_Buffer[5].ToString() + "."
                                + RenviLin.Aurora.AuroraComm.RX_Buffer[4].ToString() + "."
                                + RenviLin.Aurora.AuroraComm.RX_Buffer[3].ToString() + "."
                                + RenviLin.Aurora.AuroraComm.RX_Buffer[2].ToString();
                            SetMeasureValue(x, VALUE_PN);
                            break;
                        case 11:                                                                        //UINT16
                            VALUE_UINT16 = (UInt16)AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_UINT16.ToString("0"));
                            break;
                        case 12:                                                                        //UINT8
                        case 120:                                                                       //HEX
                            VALUE_UINT8 = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_UINT8.ToString("0"));
                            break;
                        case 100:                                                                       //INT32
                            VALUE_INT32 = (Int32)AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_INT32.ToString("0"));
                            break;
                        case 101:                                                                       //INT16
                            VALUE_INT16 = (Int16)AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_INT16.ToString("0"));
                            break;
                        case 102:                                                                        //INT8
                            VALUE_INT8 = (SByte)AuroraUtility.Convert4ByteBigEndianInUInt32(RenviLin.Aurora.AuroraComm.RX_Buffer, 2);
                            SetMeasureValue(x, VALUE_INT8.ToString("0"));
                            break;
                        // Unknown type codes leave the row's value cell as it was.
                        default:
                            break;
                    }
                }
            }//for
        }

        /// <summary>
        /// Marshals the write to the UI thread; the row bound check covers a grid that was cleared
        /// or reloaded since the pass copied its rows, and any Invoke failure is swallowed.
        /// </summary>
        private void SetMeasureValue(int row, string value)
        {
            try
            {
                Invoke((MethodInvoker)delegate
                {
                    if (row < gridMeasures.Rows.Count)
                        gridMeasures.Rows[row].Cells[1].Value = value;
                });
            }
            catch
            {
            }
        }

        #endregion
    }
}
