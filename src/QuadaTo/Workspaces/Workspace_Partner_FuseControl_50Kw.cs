/*
 * Applies localized resources, styles and event handlers to the control's indicators, measurement
 * and parameter grids, and settings tabs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using QuadaTo.Properties;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        /// <summary>
        /// No controls are created here, only configured, so every referenced field must already
        /// hold an instance before this runs.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl_50Kw));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
    		    this.ledState_String_4D.Name = "ledState_String_4D";
            this.ledState_String_4D.TabStop = false;
            // 
            // labelState_String_4D
            // 
            resources.ApplyResources(this.labelState_String_4D, "labelState_String_4D");
            this.labelState_String_4D.Name = "labelState_String_4D";
            // 
            // ledState_String_4C
            // 
            resources.ApplyResources(this.ledState_String_4C, "ledState_String_4C");
            this.ledState_String_4C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_4C.Name = "ledState_String_4C";
            this.ledState_String_4C.TabStop = false;
            // 
            // labelState_String_4C
            // 
            resources.ApplyResources(this.labelState_String_4C, "labelState_String_4C");
            this.labelState_String_4C.Name = "labelState_String_4C";
            // 
            // ledState_String_4B
            // 
            resources.ApplyResources(this.ledState_String_4B, "ledState_String_4B");
            this.ledState_String_4B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_4B.Name = "ledState_String_4B";
            this.ledState_String_4B.TabStop = false;
            // 
            // labelState_String_4B
            // 
            resources.ApplyResources(this.labelState_String_4B, "labelState_String_4B");
            this.labelState_String_4B.Name = "labelState_String_4B";
            // 
            // ledState_String_4A
            // 
            resources.ApplyResources(this.ledState_String_4A, "ledState_String_4A");
            this.ledState_String_4A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_4A.Name = "ledState_String_4A";
            this.ledState_String_4A.TabStop = false;
            // 
            // labelState_String_4A
            // 
            resources.ApplyResources(this.labelState_String_4A, "labelState_String_4A");
            this.labelState_String_4A.Name = "labelState_String_4A";
            // 
            // ledState_String_3D
            // 
            resources.ApplyResources(this.ledState_String_3D, "ledState_String_3D");
            this.ledState_String_3D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_3D.Name = "ledState_String_3D";
            this.ledState_String_3D.TabStop = false;
            // 
            // ledState_String_1A
            // 
            resources.ApplyResources(this.ledState_String_1A, "ledState_String_1A");
            this.ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1A.Name = "ledState_String_1A";
            this.ledState_String_1A.TabStop = false;
            // 
            // labelState_String_3D
            // 
            resources.ApplyResources(this.labelState_String_3D, "labelState_String_3D");
            this.labelState_String_3D.Name = "labelState_String_3D";
            // 
            // labelState_String_1A
            // 
            resources.ApplyResources(this.labelState_String_1A, "labelState_String_1A");
            this.labelState_String_1A.Name = "labelState_String_1A";
            // 
            // ledState_String_3C
            // 
            resources.ApplyResources(this.ledState_String_3C, "ledState_String_3C");
            this.ledState_String_3C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_3C.Name = "ledState_String_3C";
            this.ledState_String_3C.TabStop = false;
            // 
            // labelState_String_1B
            // 
            resources.ApplyResources(this.labelState_String_1B, "labelState_String_1B");
            this.labelState_String_1B.Name = "labelState_String_1B";
            // 
            // labelState_String_3C
            // 
            resources.ApplyResources(this.labelState_String_3C, "labelState_String_3C");
            this.labelState_String_3C.Name = "labelState_String_3C";
            // 
            // ledState_String_1B
            // 
            resources.ApplyResources(this.ledState_String_1B, "ledState_String_1B");
            this.ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1B.Name = "ledState_String_1B";
            this.ledState_String_1B.TabStop = false;
            // 
            // ledState_String_3B
            // 
            resources.ApplyResources(this.ledState_String_3B, "ledState_String_3B");
            this.ledState_String_3B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_3B.Name = "ledState_String_3B";
            this.ledState_String_3B.TabStop = false;
            // 
            // labelState_String_1C
            // 
            resources.ApplyResources(this.labelState_String_1C, "labelState_String_1C");
            this.labelState_String_1C.Name = "labelState_String_1C";
            // 
            // labelState_String_3B
            // 
            resources.ApplyResources(this.labelState_String_3B, "labelState_String_3B");
            this.labelState_String_3B.Name = "labelState_String_3B";
            // 
            // ledState_String_1C
            // 
            resources.ApplyResources(this.ledState_String_1C, "ledState_String_1C");
            this.ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1C.Name = "ledState_String_1C";
            this.ledState_String_1C.TabStop = false;
            // 
            // ledState_String_3A
            // 
            resources.ApplyResources(this.ledState_String_3A, "ledState_String_3A");
            this.ledState_String_3A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_3A.Name = "ledState_String_3A";
            this.ledState_String_3A.TabStop = false;
            // 
            // labelState_String_1D
            // 
            resources.ApplyResources(this.labelState_String_1D, "labelState_String_1D");
            this.labelState_String_1D.Name = "labelState_String_1D";
            // 
            // labelState_String_3A
            // 
            resources.ApplyResources(this.labelState_String_3A, "labelState_String_3A");
            this.labelState_String_3A.Name = "labelState_String_3A";
            // 
            // ledState_String_1D
            // 
            resources.ApplyResources(this.ledState_String_1D, "ledState_String_1D");
            this.ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1D.Name = "ledState_String_1D";
            this.ledState_String_1D.TabStop = false;
            // 
            // ledState_String_2D
            // 
            resources.ApplyResources(this.ledState_String_2D, "ledState_String_2D");
            this.ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2D.Name = "ledState_String_2D";
            this.ledState_String_2D.TabStop = false;
            // 
            // labelState_String_2A
            // 
            resources.ApplyResources(this.labelState_String_2A, "labelState_String_2A");
            this.labelState_String_2A.Name = "labelState_String_2A";
            // 
            // labelState_String_2D
            // 
            resources.ApplyResources(this.labelState_String_2D, "labelState_String_2D");
            this.labelState_String_2D.Name = "labelState_String_2D";
            // 
            // ledState_String_2A
            // 
            resources.ApplyResources(this.ledState_String_2A, "ledState_String_2A");
            this.ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2A.Name = "ledState_String_2A";
            this.ledState_String_2A.TabStop = false;
            // 
            // ledState_String_2C
            // 
            resources.ApplyResources(this.ledState_String_2C, "ledState_String_2C");
            this.ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2C.Name = "ledState_String_2C";
            this.ledState_String_2C.TabStop = false;
            // 
            // labelState_String_2B
            // 
            resources.ApplyResources(this.labelState_String_2B, "labelState_String_2B");
            this.labelState_String_2B.Name = "labelState_String_2B";
            // 
            // labelState_String_2C
            // 
            resources.ApplyResources(this.labelState_String_2C, "labelState_String_2C");
            this.labelState_String_2C.Name = "labelState_String_2C";
            // 
            // ledState_String_2B
            // 
            resources.ApplyResources(this.ledState_String_2B, "ledState_String_2B");
            this.ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2B.Name = "ledState_String_2B";
            this.ledState_String_2B.TabStop = false;
            // 
            // groupGlobalState
            // 
            resources.ApplyResources(this.groupGlobalState, "groupGlobalState");
            this.groupGlobalState.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupGlobalState.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupGlobalState.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupGlobalState.BorderColor = System.Drawing.Color.Black;
            this.groupGlobalState.BorderThickness = 1F;
            this.groupGlobalState.Controls.Add(this.ledState_Calibration);
            this.groupGlobalState.Controls.Add(this.label16);
            this.groupGlobalState.Controls.Add(this.ledState_Autotest);
            this.groupGlobalState.Controls.Add(this.labelState_Autotest);
            this.groupGlobalState.Controls.Add(this.ledState_OC);
            this.groupGlobalState.Controls.Add(this.label15);
            this.groupGlobalState.Controls.Add(this.ledState_OV);
            this.groupGlobalState.Controls.Add(this.label14);
            this.groupGlobalState.Controls.Add(this.ledState_Currents);
            this.groupGlobalState.Controls.Add(this.ledState_Strings);
            this.groupGlobalState.Controls.Add(this.label12);
            this.groupGlobalState.Controls.Add(this.label7);
            this.groupGlobalState.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupGlobalState.GroupImage = null;
            this.groupGlobalState.GroupTitle = "GLOBAL";
            this.groupGlobalState.Name = "groupGlobalState";
            this.groupGlobalState.PaintGroupBox = false;
            this.groupGlobalState.RoundCorners = 10;
            this.groupGlobalState.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupGlobalState.ShadowControl = false;
            this.groupGlobalState.ShadowThickness = 3;
            // 
            // ledState_Calibration
            // 
            resources.ApplyResources(this.ledState_Calibration, "ledState_Calibration");
            this.ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Calibration.Name = "ledState_Calibration";
            this.ledState_Calibration.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // ledState_Autotest
            // 
            resources.ApplyResources(this.ledState_Autotest, "ledState_Autotest");
            this.ledState_Autotest.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Autotest.Name = "ledState_Autotest";
            this.ledState_Autotest.TabStop = false;
            // 
            // labelState_Autotest
            // 
            resources.ApplyResources(this.labelState_Autotest, "labelState_Autotest");
            this.labelState_Autotest.Name = "labelState_Autotest";
            // 
            // ledState_OC
            // 
            resources.ApplyResources(this.ledState_OC, "ledState_OC");
            this.ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_OC.Name = "ledState_OC";
            this.ledState_OC.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // ledState_OV
            // 
            resources.ApplyResources(this.ledState_OV, "ledState_OV");
            this.ledState_OV.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_OV.Name = "ledState_OV";
            this.ledState_OV.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // ledState_Currents
            // 
            resources.ApplyResources(this.ledState_Currents, "ledState_Currents");
            this.ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Currents.Name = "ledState_Currents";
            this.ledState_Currents.TabStop = false;
            // 
            // ledState_Strings
            // 
            resources.ApplyResources(this.ledState_Strings, "ledState_Strings");
            this.ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Strings.Name = "ledState_Strings";
            this.ledState_Strings.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tabMeasures
            // 
            resources.ApplyResources(this.tabMeasures, "tabMeasures");
            this.tabMeasures.Controls.Add(this.panelMeasures_Configure);
            this.tabMeasures.Controls.Add(this.gridMeasures);
            this.tabMeasures.Name = "tabMeasures";
            this.tabMeasures.UseVisualStyleBackColor = true;
            // 
            // panelMeasures_Configure
            // 
            resources.ApplyResources(this.panelMeasures_Configure, "panelMeasures_Configure");
            this.panelMeasures_Configure.Controls.Add(this.textDataName_Measures);
            this.panelMeasures_Configure.Controls.Add(this.butDListSave_Measures);
            this.panelMeasures_Configure.Controls.Add(this.textDataIndex_Measures);
            this.panelMeasures_Configure.Controls.Add(this.butDListLoad_Measures);
            this.panelMeasures_Configure.Controls.Add(this.label11);
            this.panelMeasures_Configure.Controls.Add(this.label17);
            this.panelMeasures_Configure.Controls.Add(this.comboDataType_Measures);
            this.panelMeasures_Configure.Controls.Add(this.label13);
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
            this.textDataIndex_Measures.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDataIndex_Measures.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // butDListLoad_Measures
            // 
            resources.ApplyResources(this.butDListLoad_Measures, "butDListLoad_Measures");
            this.butDListLoad_Measures.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDListLoad_Measures.Name = "butDListLoad_Measures";
            this.butDListLoad_Measures.UseVisualStyleBackColor = true;
            this.butDListLoad_Measures.Click += new System.EventHandler(this.butDListLoad_Measures_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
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
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // butMeasures_InsertData
            // 
            resources.ApplyResources(this.butMeasures_InsertData, "butMeasures_InsertData");
            this.butMeasures_InsertData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMeasures_InsertData.Name = "butMeasures_InsertData";
            this.butMeasures_InsertData.UseVisualStyleBackColor = true;
            this.butMeasures_InsertData.Click += new System.EventHandler(this.butMeasures_InsertData_Click);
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
            // tabPars
            // 
            resources.ApplyResources(this.tabPars, "tabPars");
            this.tabPars.Controls.Add(this.button_writebysn);
            this.tabPars.Controls.Add(this.button_setpar_allInverter);
            this.tabPars.Controls.Add(this.butPars_LoadValues);
            this.tabPars.Controls.Add(this.pictureBox21);
            this.tabPars.Controls.Add(this.panelParameters_Configure);
            this.tabPars.Controls.Add(this.gridPars);
            this.tabPars.Controls.Add(this.butReadVARS);
            this.tabPars.Controls.Add(this.checkWriteMarked);
            this.tabPars.Controls.Add(this.butWriteVARS);
            this.tabPars.Controls.Add(this.panelListVARSmenu);
            this.tabPars.Name = "tabPars";
            this.tabPars.UseVisualStyleBackColor = true;
            // 
            // button_writebysn
            // 
            resources.ApplyResources(this.button_writebysn, "button_writebysn");
            this.button_writebysn.Name = "button_writebysn";
            this.button_writebysn.UseVisualStyleBackColor = true;
            this.button_writebysn.Click += new System.EventHandler(this.button_setpar_allInverter_Click);
            // 
            // button_setpar_allInverter
            // 
            resources.ApplyResources(this.button_setpar_allInverter, "button_setpar_allInverter");
            this.button_setpar_allInverter.Name = "button_setpar_allInverter";
            this.button_setpar_allInverter.UseVisualStyleBackColor = true;
            this.button_setpar_allInverter.Click += new System.EventHandler(this.button_setpar_allInverter_Click);
            // 
            // butPars_LoadValues
            // 
            resources.ApplyResources(this.butPars_LoadValues, "butPars_LoadValues");
            this.butPars_LoadValues.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPars_LoadValues.Name = "butPars_LoadValues";
            this.butPars_LoadValues.UseVisualStyleBackColor = true;
            this.butPars_LoadValues.Click += new System.EventHandler(this.butPars_LoadValues_Click);
            // 
            // pictureBox21
            // 
            resources.ApplyResources(this.pictureBox21, "pictureBox21");
            this.pictureBox21.BackColor = System.Drawing.Color.Red;
            this.pictureBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.TabStop = false;
            // 
            // panelParameters_Configure
            // 
            resources.ApplyResources(this.panelParameters_Configure, "panelParameters_Configure");
            this.panelParameters_Configure.Controls.Add(this.label22);
            this.panelParameters_Configure.Controls.Add(this.textDataTag_Pars);
            this.panelParameters_Configure.Controls.Add(this.label27);
            this.panelParameters_Configure.Controls.Add(this.butDListSave_Pars);
            this.panelParameters_Configure.Controls.Add(this.butDListLoad_Pars);
            this.panelParameters_Configure.Controls.Add(this.textDataName_Pars);
            this.panelParameters_Configure.Controls.Add(this.butPars_InsertData);
            this.panelParameters_Configure.Controls.Add(this.label32);
            this.panelParameters_Configure.Controls.Add(this.textDataIndex_Pars);
            this.panelParameters_Configure.Controls.Add(this.comboDataType_Pars);
            this.panelParameters_Configure.Controls.Add(this.label37);
            this.panelParameters_Configure.Name = "panelParameters_Configure";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // textDataTag_Pars
            // 
            resources.ApplyResources(this.textDataTag_Pars, "textDataTag_Pars");
            this.textDataTag_Pars.Name = "textDataTag_Pars";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // butDListSave_Pars
            // 
            resources.ApplyResources(this.butDListSave_Pars, "butDListSave_Pars");
            this.butDListSave_Pars.BackColor = System.Drawing.Color.LightSalmon;
            this.butDListSave_Pars.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDListSave_Pars.Name = "butDListSave_Pars";
            this.butDListSave_Pars.UseVisualStyleBackColor = false;
            this.butDListSave_Pars.Click += new System.EventHandler(this.butDListSave_Pars_Click);
            // 
            // butDListLoad_Pars
            // 
            resources.ApplyResources(this.butDListLoad_Pars, "butDListLoad_Pars");
            this.butDListLoad_Pars.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDListLoad_Pars.Name = "butDListLoad_Pars";
            this.butDListLoad_Pars.UseVisualStyleBackColor = true;
            this.butDListLoad_Pars.Click += new System.EventHandler(this.butDListLoad_Pars_Click);
            // 
            // textDataName_Pars
            // 
            resources.ApplyResources(this.textDataName_Pars, "textDataName_Pars");
            this.textDataName_Pars.Name = "textDataName_Pars";
            // 
            // butPars_InsertData
            // 
            resources.ApplyResources(this.butPars_InsertData, "butPars_InsertData");
            this.butPars_InsertData.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPars_InsertData.Name = "butPars_InsertData";
            this.butPars_InsertData.UseVisualStyleBackColor = true;
            this.butPars_InsertData.Click += new System.EventHandler(this.butPars_InsertData_Click);
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // textDataIndex_Pars
            // 
            resources.ApplyResources(this.textDataIndex_Pars, "textDataIndex_Pars");
            this.textDataIndex_Pars.Name = "textDataIndex_Pars";
            this.textDataIndex_Pars.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDataIndex_Pars.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // comboDataType_Pars
            // 
            resources.ApplyResources(this.comboDataType_Pars, "comboDataType_Pars");
            this.comboDataType_Pars.FormattingEnabled = true;
            this.comboDataType_Pars.Items.AddRange(new object[] {
            resources.GetString("comboDataType_Pars.Items"),
            resources.GetString("comboDataType_Pars.Items1"),
            resources.GetString("comboDataType_Pars.Items2"),
            resources.GetString("comboDataType_Pars.Items3"),
            resources.GetString("comboDataType_Pars.Items4"),
            resources.GetString("comboDataType_Pars.Items5"),
            resources.GetString("comboDataType_Pars.Items6"),
            resources.GetString("comboDataType_Pars.Items7"),
            resources.GetString("comboDataType_Pars.Items8"),
            resources.GetString("comboDataType_Pars.Items9"),
            resources.GetString("comboDataType_Pars.Items10")});
            this.comboDataType_Pars.Name = "comboDataType_Pars";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // gridPars
            // 
            resources.ApplyResources(this.gridPars, "gridPars");
            this.gridPars.AllowUserToAddRows = false;
            this.gridPars.AllowUserToDeleteRows = false;
            this.gridPars.AllowUserToResizeColumns = false;
            this.gridPars.AllowUserToResizeRows = false;
            this.gridPars.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPars.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.gridPars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column7,
            this.dataGridViewTextBoxColumn3,
            this.Column2,
            this.chDataIndex,
            this.chDataType,
            this.chDataType_Numeric,
            this.CH_Pars_Tag,
            this.CH_MU});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridPars.DefaultCellStyle = dataGridViewCellStyle6;
            this.gridPars.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridPars.MultiSelect = false;
            this.gridPars.Name = "gridPars";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridPars.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.gridPars.RowHeadersVisible = false;
            this.gridPars.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPars.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.gridPars.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPars.ShowCellErrors = false;
            this.gridPars.ShowRowErrors = false;
            this.gridPars.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellContentClick_1);
            this.gridPars.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellContentClick_1);
            this.gridPars.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellEndEdit_1);
            // 
            // Column7
            // 
            this.Column7.FillWeight = 173.5543F;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 86.17461F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column2
            // 
            this.Column2.FalseValue = "false";
            this.Column2.FillWeight = 72.21842F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.TrueValue = "read";
            // 
            // chDataIndex
            // 
            this.chDataIndex.FillWeight = 73.47408F;
            resources.ApplyResources(this.chDataIndex, "chDataIndex");
            this.chDataIndex.Name = "chDataIndex";
            this.chDataIndex.ReadOnly = true;
            // 
            // chDataType
            // 
            this.chDataType.FillWeight = 58.92752F;
            resources.ApplyResources(this.chDataType, "chDataType");
            this.chDataType.Name = "chDataType";
            this.chDataType.ReadOnly = true;
            // 
            // chDataType_Numeric
            // 
            resources.ApplyResources(this.chDataType_Numeric, "chDataType_Numeric");
            this.chDataType_Numeric.Name = "chDataType_Numeric";
            this.chDataType_Numeric.ReadOnly = true;
            // 
            // CH_Pars_Tag
            // 
            resources.ApplyResources(this.CH_Pars_Tag, "CH_Pars_Tag");
            this.CH_Pars_Tag.Name = "CH_Pars_Tag";
            this.CH_Pars_Tag.ReadOnly = true;
            // 
            // CH_MU
            // 
            resources.ApplyResources(this.CH_MU, "CH_MU");
            this.CH_MU.Name = "CH_MU";
            this.CH_MU.ReadOnly = true;
            // 
            // butReadVARS
            // 
            resources.ApplyResources(this.butReadVARS, "butReadVARS");
            this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click_1);
            // 
            // checkWriteMarked
            // 
            resources.ApplyResources(this.checkWriteMarked, "checkWriteMarked");
            this.checkWriteMarked.Checked = true;
            this.checkWriteMarked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWriteMarked.Name = "checkWriteMarked";
            this.checkWriteMarked.UseVisualStyleBackColor = true;
            this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);
            // 
            // butWriteVARS
            // 
            resources.ApplyResources(this.butWriteVARS, "butWriteVARS");
            this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.UseVisualStyleBackColor = true;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click_1);
            // 
            // panelListVARSmenu
            // 
            resources.ApplyResources(this.panelListVARSmenu, "panelListVARSmenu");
            this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelListVARSmenu.Controls.Add(this.label38);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // butClearWRITE_Marked
            // 
            resources.ApplyResources(this.butClearWRITE_Marked, "butClearWRITE_Marked");
            this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click_1);
            // 
            // tabGlobalSettings
            // 
            resources.ApplyResources(this.tabGlobalSettings, "tabGlobalSettings");
            this.tabGlobalSettings.Controls.Add(this.groupStringsSelfTest);
            this.tabGlobalSettings.Controls.Add(this.groupAN1);
            this.tabGlobalSettings.Name = "tabGlobalSettings";
            this.tabGlobalSettings.UseVisualStyleBackColor = true;
            // 
            // groupStringsSelfTest
            // 
            resources.ApplyResources(this.groupStringsSelfTest, "groupStringsSelfTest");
            this.groupStringsSelfTest.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupStringsSelfTest.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupStringsSelfTest.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupStringsSelfTest.BorderColor = System.Drawing.Color.Black;
            this.groupStringsSelfTest.BorderThickness = 1F;
            this.groupStringsSelfTest.Controls.Add(this.label223);
            this.groupStringsSelfTest.Controls.Add(this.label226);
            this.groupStringsSelfTest.Controls.Add(this.switchDcStringsSelfTest_Set);
            this.groupStringsSelfTest.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupStringsSelfTest.GroupImage = null;
            this.groupStringsSelfTest.GroupTitle = "DC strings self-test";
            this.groupStringsSelfTest.Name = "groupStringsSelfTest";
            this.groupStringsSelfTest.PaintGroupBox = false;
            this.groupStringsSelfTest.RoundCorners = 10;
            this.groupStringsSelfTest.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupStringsSelfTest.ShadowControl = false;
            this.groupStringsSelfTest.ShadowThickness = 3;
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // label226
            // 
            resources.ApplyResources(this.label226, "label226");
            this.label226.Name = "label226";
            // 
            // switchDcStringsSelfTest_Set
            // 
            resources.ApplyResources(this.switchDcStringsSelfTest_Set, "switchDcStringsSelfTest_Set");
            this.switchDcStringsSelfTest_Set.Border = NationalInstruments.UI.Border.Etched;
            this.switchDcStringsSelfTest_Set.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDcStringsSelfTest_Set.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDcStringsSelfTest_Set.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchDcStringsSelfTest_Set.Name = "switchDcStringsSelfTest_Set";
            ((NationalInstruments.UI.WindowsForms.Boolean)(this.switchDcStringsSelfTest_Set)).OffColor = System.Drawing.Color.Gold;
            ((NationalInstruments.UI.WindowsForms.Boolean)(this.switchDcStringsSelfTest_Set)).OnColor = System.Drawing.Color.Gold;
            this.switchDcStringsSelfTest_Set.Click += new System.EventHandler(this.switchDcStringsSelfTest_Set_Click);
            // 
            // groupAN1
            // 
            resources.ApplyResources(this.groupAN1, "groupAN1");
            this.groupAN1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAN1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupAN1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAN1.BorderColor = System.Drawing.Color.Black;
            this.groupAN1.BorderThickness = 1F;
            this.groupAN1.Controls.Add(this.butGlobal_SetAllUnit);
            this.groupAN1.Controls.Add(this.textcurrent_tolerance_read);
            this.groupAN1.Controls.Add(this.textcurrent_tolerance);
            this.groupAN1.Controls.Add(this.label112);
            this.groupAN1.Controls.Add(this.textOV_THR_G1_Read);
            this.groupAN1.Controls.Add(this.textOV_THR_G1);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G2_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_G4_Read);
            this.groupAN1.Controls.Add(this.label111);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G2);
            this.groupAN1.Controls.Add(this.textOC_THR_G1_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_G4);
            this.groupAN1.Controls.Add(this.textOC_THR_G1);
            this.groupAN1.Controls.Add(this.label43);
            this.groupAN1.Controls.Add(this.label39);
            this.groupAN1.Controls.Add(this.label65);
            this.groupAN1.Controls.Add(this.label56);
            this.groupAN1.Controls.Add(this.label40);
            this.groupAN1.Controls.Add(this.textCurrentCheckTripTime_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G4_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTripTime);
            this.groupAN1.Controls.Add(this.textOC_THR_G2);
            this.groupAN1.Controls.Add(this.butGlobal_Set);
            this.groupAN1.Controls.Add(this.label70);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G1_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_G2_Read);
            this.groupAN1.Controls.Add(this.label59);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G4);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G1);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G3);
            this.groupAN1.Controls.Add(this.label53);
            this.groupAN1.Controls.Add(this.textOC_THR_G3_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_G3_Read);
            this.groupAN1.Controls.Add(this.label60);
            this.groupAN1.Controls.Add(this.textOC_THR_G3);
            this.groupAN1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupAN1.GroupImage = null;
            this.groupAN1.GroupTitle = "";
            this.groupAN1.Name = "groupAN1";
            this.groupAN1.PaintGroupBox = false;
            this.groupAN1.RoundCorners = 10;
            this.groupAN1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAN1.ShadowControl = false;
            this.groupAN1.ShadowThickness = 3;
            // 
            // butGlobal_SetAllUnit
            // 
            resources.ApplyResources(this.butGlobal_SetAllUnit, "butGlobal_SetAllUnit");
            this.butGlobal_SetAllUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGlobal_SetAllUnit.Name = "butGlobal_SetAllUnit";
            this.butGlobal_SetAllUnit.UseVisualStyleBackColor = true;
            this.butGlobal_SetAllUnit.Click += new System.EventHandler(this.butGlobal_SetAllUnit_Click);
            // 
            // textcurrent_tolerance_read
            // 
            resources.ApplyResources(this.textcurrent_tolerance_read, "textcurrent_tolerance_read");
            this.textcurrent_tolerance_read.Name = "textcurrent_tolerance_read";
            this.textcurrent_tolerance_read.ReadOnly = true;
            this.textcurrent_tolerance_read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textcurrent_tolerance
            // 
            resources.ApplyResources(this.textcurrent_tolerance, "textcurrent_tolerance");
            this.textcurrent_tolerance.Name = "textcurrent_tolerance";
            this.textcurrent_tolerance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textcurrent_tolerance.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // textOV_THR_G1_Read
            // 
            resources.ApplyResources(this.textOV_THR_G1_Read, "textOV_THR_G1_Read");
            this.textOV_THR_G1_Read.Name = "textOV_THR_G1_Read";
            this.textOV_THR_G1_Read.ReadOnly = true;
            this.textOV_THR_G1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOV_THR_G1
            // 
            resources.ApplyResources(this.textOV_THR_G1, "textOV_THR_G1");
            this.textOV_THR_G1.Name = "textOV_THR_G1";
            // 
            // textCurrentCheckTHR_G2_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G2_Read, "textCurrentCheckTHR_G2_Read");
            this.textCurrentCheckTHR_G2_Read.Name = "textCurrentCheckTHR_G2_Read";
            this.textCurrentCheckTHR_G2_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G2_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_G4_Read
            // 
            resources.ApplyResources(this.textOC_THR_G4_Read, "textOC_THR_G4_Read");
            this.textOC_THR_G4_Read.Name = "textOC_THR_G4_Read";
            this.textOC_THR_G4_Read.ReadOnly = true;
            this.textOC_THR_G4_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            // 
            // textCurrentCheckTHR_G2
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G2, "textCurrentCheckTHR_G2");
            this.textCurrentCheckTHR_G2.Name = "textCurrentCheckTHR_G2";
            this.textCurrentCheckTHR_G2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textOC_THR_G1_Read
            // 
            resources.ApplyResources(this.textOC_THR_G1_Read, "textOC_THR_G1_Read");
            this.textOC_THR_G1_Read.Name = "textOC_THR_G1_Read";
            this.textOC_THR_G1_Read.ReadOnly = true;
            this.textOC_THR_G1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_G4
            // 
            resources.ApplyResources(this.textOC_THR_G4, "textOC_THR_G4");
            this.textOC_THR_G4.Name = "textOC_THR_G4";
            this.textOC_THR_G4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G4.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textOC_THR_G1
            // 
            resources.ApplyResources(this.textOC_THR_G1, "textOC_THR_G1");
            this.textOC_THR_G1.Name = "textOC_THR_G1";
            this.textOC_THR_G1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // textCurrentCheckTripTime_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTripTime_Read, "textCurrentCheckTripTime_Read");
            this.textCurrentCheckTripTime_Read.Name = "textCurrentCheckTripTime_Read";
            this.textCurrentCheckTripTime_Read.ReadOnly = true;
            this.textCurrentCheckTripTime_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTHR_G4_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G4_Read, "textCurrentCheckTHR_G4_Read");
            this.textCurrentCheckTHR_G4_Read.Name = "textCurrentCheckTHR_G4_Read";
            this.textCurrentCheckTHR_G4_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G4_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTripTime
            // 
            resources.ApplyResources(this.textCurrentCheckTripTime, "textCurrentCheckTripTime");
            this.textCurrentCheckTripTime.Name = "textCurrentCheckTripTime";
            this.textCurrentCheckTripTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textCurrentCheckTripTime.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textOC_THR_G2
            // 
            resources.ApplyResources(this.textOC_THR_G2, "textOC_THR_G2");
            this.textOC_THR_G2.Name = "textOC_THR_G2";
            this.textOC_THR_G2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // butGlobal_Set
            // 
            resources.ApplyResources(this.butGlobal_Set, "butGlobal_Set");
            this.butGlobal_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGlobal_Set.Name = "butGlobal_Set";
            this.butGlobal_Set.UseVisualStyleBackColor = true;
            this.butGlobal_Set.Click += new System.EventHandler(this.butGlobal_Set_Click);
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // textCurrentCheckTHR_G1_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G1_Read, "textCurrentCheckTHR_G1_Read");
            this.textCurrentCheckTHR_G1_Read.Name = "textCurrentCheckTHR_G1_Read";
            this.textCurrentCheckTHR_G1_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_G2_Read
            // 
            resources.ApplyResources(this.textOC_THR_G2_Read, "textOC_THR_G2_Read");
            this.textOC_THR_G2_Read.Name = "textOC_THR_G2_Read";
            this.textOC_THR_G2_Read.ReadOnly = true;
            this.textOC_THR_G2_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // textCurrentCheckTHR_G4
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G4, "textCurrentCheckTHR_G4");
            this.textCurrentCheckTHR_G4.Name = "textCurrentCheckTHR_G4";
            this.textCurrentCheckTHR_G4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G4.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textCurrentCheckTHR_G1
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G1, "textCurrentCheckTHR_G1");
            this.textCurrentCheckTHR_G1.Name = "textCurrentCheckTHR_G1";
            this.textCurrentCheckTHR_G1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textCurrentCheckTHR_G3
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G3, "textCurrentCheckTHR_G3");
            this.textCurrentCheckTHR_G3.Name = "textCurrentCheckTHR_G3";
            this.textCurrentCheckTHR_G3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_G3.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // textOC_THR_G3_Read
            // 
            resources.ApplyResources(this.textOC_THR_G3_Read, "textOC_THR_G3_Read");
            this.textOC_THR_G3_Read.Name = "textOC_THR_G3_Read";
            this.textOC_THR_G3_Read.ReadOnly = true;
            this.textOC_THR_G3_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTHR_G3_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_G3_Read, "textCurrentCheckTHR_G3_Read");
            this.textCurrentCheckTHR_G3_Read.Name = "textCurrentCheckTHR_G3_Read";
            this.textCurrentCheckTHR_G3_Read.ReadOnly = true;
            this.textCurrentCheckTHR_G3_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // textOC_THR_G3
            // 
            resources.ApplyResources(this.textOC_THR_G3, "textOC_THR_G3");
            this.textOC_THR_G3.Name = "textOC_THR_G3";
            this.textOC_THR_G3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_G3.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // tabSTRINGS_Settings
            // 
            resources.ApplyResources(this.tabSTRINGS_Settings, "tabSTRINGS_Settings");
            this.tabSTRINGS_Settings.Controls.Add(this.textGroupCurrentCheckFlags);
            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentcheckG4);
            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentcheckG3);
            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentcheckG2);
            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentcheckG1);
            this.tabSTRINGS_Settings.Controls.Add(this.panel4D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel3D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel4C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel4B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel3C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel4A);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_4D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel3B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_4D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_4D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel3A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_4D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_4C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_4C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_4C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_4C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_4B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_4B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_4B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_4B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_4A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_4A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_4A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_4A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1A);
            this.tabSTRINGS_Settings.Name = "tabSTRINGS_Settings";
            this.tabSTRINGS_Settings.UseVisualStyleBackColor = true;
            // 
            // textGroupCurrentCheckFlags
            // 
            resources.ApplyResources(this.textGroupCurrentCheckFlags, "textGroupCurrentCheckFlags");
            this.textGroupCurrentCheckFlags.Name = "textGroupCurrentCheckFlags";
            this.textGroupCurrentCheckFlags.ReadOnly = true;
            // 
            // panelcurrentcheckG4
            // 
            resources.ApplyResources(this.panelcurrentcheckG4, "panelcurrentcheckG4");
            this.panelcurrentcheckG4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelcurrentcheckG4.Controls.Add(this.butG4_Set);
            this.panelcurrentcheckG4.Controls.Add(this.labelCurrentTolerance_G4);
            this.panelcurrentcheckG4.Controls.Add(this.textCurrentTolerance_G4);
            this.panelcurrentcheckG4.Controls.Add(this.labelcurrentecheckenableG4);
            this.panelcurrentcheckG4.Controls.Add(this.labelcurrentecheckOFFG4);
            this.panelcurrentcheckG4.Controls.Add(this.labelcurrentecheckONG4);
            this.panelcurrentcheckG4.Controls.Add(this.switchCurrentCheck_G4);
            this.panelcurrentcheckG4.Name = "panelcurrentcheckG4";
            // 
            // butG4_Set
            // 
            resources.ApplyResources(this.butG4_Set, "butG4_Set");
            this.butG4_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butG4_Set.Name = "butG4_Set";
            this.butG4_Set.UseVisualStyleBackColor = true;
            this.butG4_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_G4
            // 
            resources.ApplyResources(this.labelCurrentTolerance_G4, "labelCurrentTolerance_G4");
            this.labelCurrentTolerance_G4.Name = "labelCurrentTolerance_G4";
            // 
            // textCurrentTolerance_G4
            // 
            resources.ApplyResources(this.textCurrentTolerance_G4, "textCurrentTolerance_G4");
            this.textCurrentTolerance_G4.Name = "textCurrentTolerance_G4";
            // 
            // labelcurrentecheckenableG4
            // 
            resources.ApplyResources(this.labelcurrentecheckenableG4, "labelcurrentecheckenableG4");
            this.labelcurrentecheckenableG4.Name = "labelcurrentecheckenableG4";
            // 
            // labelcurrentecheckOFFG4
            // 
            resources.ApplyResources(this.labelcurrentecheckOFFG4, "labelcurrentecheckOFFG4");
            this.labelcurrentecheckOFFG4.Name = "labelcurrentecheckOFFG4";
            // 
            // labelcurrentecheckONG4
            // 
            resources.ApplyResources(this.labelcurrentecheckONG4, "labelcurrentecheckONG4");
            this.labelcurrentecheckONG4.Name = "labelcurrentecheckONG4";
            // 
            // switchCurrentCheck_G4
            // 
            resources.ApplyResources(this.switchCurrentCheck_G4, "switchCurrentCheck_G4");
            this.switchCurrentCheck_G4.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_G4.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_G4.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_G4.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_G4.Name = "switchCurrentCheck_G4";
            ((NationalInstruments.UI.WindowsForms.Boolean)(this.switchCurrentCheck_G4)).OffColor = System.Drawing.Color.OrangeRed;
            ((NationalInstruments.UI.WindowsForms.Boolean)(this.switchCurrentCheck_G4)).OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_G4.Click += new System.EventHandler(this.switchCurrentCheckGroup_Click);
            // 
            // panelcurrentcheckG3
            // 
            resources.ApplyResources(this.panelcurrentcheckG3, "panelcurrentcheckG3");
            this.panelcurrentcheckG3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelcurrentcheckG3.Controls.Add(this.butG3_Set);
            this.panelcurrentcheckG3.Controls.Add(this.labelCurrentTolerance_G3);
            this.panelcurrentcheckG3.Controls.Add(this.textCurrentTolerance_G3);
        }
    }
}
