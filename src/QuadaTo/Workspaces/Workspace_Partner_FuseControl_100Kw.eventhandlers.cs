/*
 * Lays out the measure and parameter grids and the string-check panels, giving all string
 * switches, all current switches and all weight buttons one shared click handler per group.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_100Kw : UserControl
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl_100Kw));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();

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

            this.Column8.FillWeight = 183.9517F;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";

            this.Column3.FillWeight = 80.21149F;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;

            this.Column5.FillWeight = 65.13298F;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;

            this.Column6.FillWeight = 59.155F;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;

            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;

            resources.ApplyResources(this.Column_MU, "Column_MU");
            this.Column_MU.Name = "Column_MU";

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

            resources.ApplyResources(this.button_writebysn, "button_writebysn");
            this.button_writebysn.Name = "button_writebysn";
            this.button_writebysn.UseVisualStyleBackColor = true;
            this.button_writebysn.Click += new System.EventHandler(this.button_setpar_allInverter_Click);

            resources.ApplyResources(this.button_setpar_allInverter, "button_setpar_allInverter");
            this.button_setpar_allInverter.Name = "button_setpar_allInverter";
            this.button_setpar_allInverter.UseVisualStyleBackColor = true;
            this.button_setpar_allInverter.Click += new System.EventHandler(this.button_setpar_allInverter_Click);

            resources.ApplyResources(this.butPars_LoadValues, "butPars_LoadValues");
            this.butPars_LoadValues.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPars_LoadValues.Name = "butPars_LoadValues";
            this.butPars_LoadValues.UseVisualStyleBackColor = true;
            this.butPars_LoadValues.Click += new System.EventHandler(this.butPars_LoadValues_Click);

            this.pictureBox21.BackColor = System.Drawing.Color.Red;
            this.pictureBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox21, "pictureBox21");
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.TabStop = false;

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

            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";

            resources.ApplyResources(this.textDataTag_Pars, "textDataTag_Pars");
            this.textDataTag_Pars.Name = "textDataTag_Pars";

            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";

            this.butDListSave_Pars.BackColor = System.Drawing.Color.LightSalmon;
            this.butDListSave_Pars.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDListSave_Pars, "butDListSave_Pars");
            this.butDListSave_Pars.Name = "butDListSave_Pars";
            this.butDListSave_Pars.UseVisualStyleBackColor = false;
            this.butDListSave_Pars.Click += new System.EventHandler(this.butDListSave_Pars_Click);

            this.butDListLoad_Pars.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDListLoad_Pars, "butDListLoad_Pars");
            this.butDListLoad_Pars.Name = "butDListLoad_Pars";
            this.butDListLoad_Pars.UseVisualStyleBackColor = true;
            this.butDListLoad_Pars.Click += new System.EventHandler(this.butDListLoad_Pars_Click);

            resources.ApplyResources(this.textDataName_Pars, "textDataName_Pars");
            this.textDataName_Pars.Name = "textDataName_Pars";

            this.butPars_InsertData.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butPars_InsertData, "butPars_InsertData");
            this.butPars_InsertData.Name = "butPars_InsertData";
            this.butPars_InsertData.UseVisualStyleBackColor = true;
            this.butPars_InsertData.Click += new System.EventHandler(this.butPars_InsertData_Click);

            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";

            resources.ApplyResources(this.textDataIndex_Pars, "textDataIndex_Pars");
            this.textDataIndex_Pars.Name = "textDataIndex_Pars";
            this.textDataIndex_Pars.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textByte_KeyPress);
            this.textDataIndex_Pars.Leave += new System.EventHandler(textByte_Leave);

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
            resources.ApplyResources(this.comboDataType_Pars, "comboDataType_Pars");
            this.comboDataType_Pars.Name = "comboDataType_Pars";

            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";

            this.gridPars.AllowUserToAddRows = false;
            this.gridPars.AllowUserToDeleteRows = false;
            this.gridPars.AllowUserToResizeColumns = false;
            this.gridPars.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridPars, "gridPars");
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

            this.Column7.FillWeight = 173.5543F;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";

            this.dataGridViewTextBoxColumn3.FillWeight = 86.17461F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;

            this.Column2.FalseValue = "false";
            this.Column2.FillWeight = 72.21842F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.TrueValue = "read";

            this.chDataIndex.FillWeight = 73.47408F;
            resources.ApplyResources(this.chDataIndex, "chDataIndex");
            this.chDataIndex.Name = "chDataIndex";
            this.chDataIndex.ReadOnly = true;

            this.chDataType.FillWeight = 58.92752F;
            resources.ApplyResources(this.chDataType, "chDataType");
            this.chDataType.Name = "chDataType";
            this.chDataType.ReadOnly = true;

            resources.ApplyResources(this.chDataType_Numeric, "chDataType_Numeric");
            this.chDataType_Numeric.Name = "chDataType_Numeric";
            this.chDataType_Numeric.ReadOnly = true;

            resources.ApplyResources(this.CH_Pars_Tag, "CH_Pars_Tag");
            this.CH_Pars_Tag.Name = "CH_Pars_Tag";
            this.CH_Pars_Tag.ReadOnly = true;

            resources.ApplyResources(this.CH_MU, "CH_MU");
            this.CH_MU.Name = "CH_MU";
            this.CH_MU.ReadOnly = true;

            this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butReadVARS, "butReadVARS");
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click_1);

            resources.ApplyResources(this.checkWriteMarked, "checkWriteMarked");
            this.checkWriteMarked.Checked = true;
            this.checkWriteMarked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWriteMarked.Name = "checkWriteMarked";
            this.checkWriteMarked.UseVisualStyleBackColor = true;
            this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);

            this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butWriteVARS, "butWriteVARS");
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.UseVisualStyleBackColor = true;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click_1);

            resources.ApplyResources(this.panelListVARSmenu, "panelListVARSmenu");
            this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelListVARSmenu.Controls.Add(this.label38);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Name = "panelListVARSmenu";

            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";

            this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            resources.ApplyResources(this.butClearWRITE_Marked, "butClearWRITE_Marked");
            this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click_1);


            this.tabGlobalSettings.Controls.Add(this.groupStringsSelfTest);
            this.tabGlobalSettings.Controls.Add(this.groupAN1);
            resources.ApplyResources(this.tabGlobalSettings, "tabGlobalSettings");
            this.tabGlobalSettings.Name = "tabGlobalSettings";
            this.tabGlobalSettings.UseVisualStyleBackColor = true;

            resources.ApplyResources(this.tabSTRINGS_Settings, "tabSTRINGS_Settings");
            this.tabSTRINGS_Settings.Controls.Add(this.textGroupCurrentCheckFlags);

            this.tabSTRINGS_Settings.Controls.Add(this.panel24_3H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel23_3G);
            this.tabSTRINGS_Settings.Controls.Add(this.panel22_3F);
            this.tabSTRINGS_Settings.Controls.Add(this.panel21_3E);

            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_24_3H);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_24_3H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_24_3H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_24_3H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_23_3G);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_23_3G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_23_3G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_23_3G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_22_3F);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_22_3F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_22_3F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_22_3F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_21_3E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_21_3E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_21_3E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_21_3E);

            this.tabSTRINGS_Settings.Controls.Add(this.panel20_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel19_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel18_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel17_3A);

            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_20_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_20_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_20_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_20_3D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_19_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_19_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_19_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_19_3C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_18_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_18_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_18_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_18_3B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_17_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_17_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_17_3A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_17_3A);


            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentToleranceG3);
            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentToleranceG2);
            this.tabSTRINGS_Settings.Controls.Add(this.panelcurrentToleranceG1);

            this.tabSTRINGS_Settings.Controls.Add(this.panel16_2H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel12_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel15_2G);
            this.tabSTRINGS_Settings.Controls.Add(this.panel8_1H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel14_2F);
            this.tabSTRINGS_Settings.Controls.Add(this.panel11_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel13_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.panel4_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_16_2H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel10_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_16_2H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel7_1G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_16_2H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel9_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_16_2H);
            this.tabSTRINGS_Settings.Controls.Add(this.panel3_1C);

            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_15_2G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_12_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_15_2G);
            this.tabSTRINGS_Settings.Controls.Add(this.panel6_1F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_15_2G);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_12_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_15_2G);
            this.tabSTRINGS_Settings.Controls.Add(this.panel5_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_14_2F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_12_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_14_2F);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_14_2F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_12_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_14_2F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_8_1H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_13_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_13_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_11_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_13_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_4_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_13_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_11_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_8_1H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_11_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_4_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_11_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_8_1H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_10_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_4_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_10_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_8_1H);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_10_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_4_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_10_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_7_1G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_9_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_9_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_3_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_7_1G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_9_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_3_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_7_1G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_3_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_7_1G);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_3_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_6_1F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_6_1F);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_6_1F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_6_1F);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_5_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_5_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_5_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_5_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_9_2A);
            this.tabSTRINGS_Settings.Name = "tabSTRINGS_Settings";
            this.tabSTRINGS_Settings.UseVisualStyleBackColor = true;
            
            resources.ApplyResources(this.textGroupCurrentCheckFlags, "textGroupCurrentCheckFlags");
            this.textGroupCurrentCheckFlags.Name = "textGroupCurrentCheckFlags";
            this.textGroupCurrentCheckFlags.ReadOnly = true;

            this.panel24_3H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel24_3H.Controls.Add(this.but24_3H_Weight_Set);
            this.panel24_3H.Controls.Add(this.label154);
            this.panel24_3H.Controls.Add(this.textCurrentWeight_24_3H);
            this.panel24_3H.Controls.Add(this.lblCurrentCheck24);
            this.panel24_3H.Controls.Add(this.labelCurrentCheckOFF24);
            this.panel24_3H.Controls.Add(this.switchCurrentCheck24);
            this.panel24_3H.Controls.Add(this.labelCurrentCheckON24);
            resources.ApplyResources(this.panel24_3H, "panel24_3H");
            this.panel24_3H.Name = "panel24_3H";

            this.but24_3H_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but24_3H_Weight_Set, "but24_3H_Weight_Set");
            this.but24_3H_Weight_Set.Name = "but24_3H_Weight_Set";
            this.but24_3H_Weight_Set.UseVisualStyleBackColor = true;
            this.but24_3H_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);

            resources.ApplyResources(this.label154, "label154");
            this.label154.Name = "label154";

            resources.ApplyResources(this.textCurrentWeight_24_3H, "textCurrentWeight_24_3H");
            this.textCurrentWeight_24_3H.Name = "textCurrentWeight_24_3H";
            
            resources.ApplyResources(this.lblCurrentCheck24, "lblCurrentCheck24");
            this.lblCurrentCheck24.Name = "lblCurrentCheck24";
            resources.ApplyResources(this.labelCurrentCheckOFF24, "labelCurrentCheckOFF24");
            this.labelCurrentCheckOFF24.Name = "labelCurrentCheckOFF24";
            
            this.switchCurrentCheck24.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck24.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck24.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck24.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck24, "switchCurrentCheck24");
            this.switchCurrentCheck24.Name = "switchCurrentCheck24";
            this.switchCurrentCheck24.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck24.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck24.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            
            resources.ApplyResources(this.labelCurrentCheckON24, "labelCurrentCheckON24");
            this.labelCurrentCheckON24.Name = "labelCurrentCheckON24";

            this.panel23_3G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel23_3G.Controls.Add(this.but23_3G_Weight_Set);
            this.panel23_3G.Controls.Add(this.label159);
            this.panel23_3G.Controls.Add(this.textCurrentWeight_23_3G);
            this.panel23_3G.Controls.Add(this.lblCurrentCheck23);
            this.panel23_3G.Controls.Add(this.labelCurrentCheckOFF23);
            this.panel23_3G.Controls.Add(this.labelCurrentCheckON23);
            this.panel23_3G.Controls.Add(this.switchCurrentCheck23);
            resources.ApplyResources(this.panel23_3G, "panel23_3G");
            this.panel23_3G.Name = "panel23_3G";

            this.but23_3G_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but23_3G_Weight_Set, "but23_3G_Weight_Set");
            this.but23_3G_Weight_Set.Name = "but23_3G_Weight_Set";
            this.but23_3G_Weight_Set.UseVisualStyleBackColor = true;
            this.but23_3G_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            
            resources.ApplyResources(this.label159, "label159");
            this.label159.Name = "label159";
            
            resources.ApplyResources(this.textCurrentWeight_23_3G, "textCurrentWeight_23_3G");
            this.textCurrentWeight_23_3G.Name = "textCurrentWeight_23_3G";
            resources.ApplyResources(this.lblCurrentCheck23, "lblCurrentCheck23");
            this.lblCurrentCheck23.Name = "lblCurrentCheck23";
            resources.ApplyResources(this.labelCurrentCheckOFF23, "labelCurrentCheckOFF23");
            this.labelCurrentCheckOFF23.Name = "labelCurrentCheckOFF23";
            
            resources.ApplyResources(this.labelCurrentCheckON23, "labelCurrentCheckON23");
            this.labelCurrentCheckON23.Name = "labelCurrentCheckON23";
            this.switchCurrentCheck23.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck23.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck23.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck23.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck23, "switchCurrentCheck23");
            this.switchCurrentCheck23.Name = "switchCurrentCheck23";
            this.switchCurrentCheck23.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck23.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck23.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            
            this.panel22_3F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel22_3F.Controls.Add(this.but22_3F_Weight_Set);
            this.panel22_3F.Controls.Add(this.label164);
            this.panel22_3F.Controls.Add(this.textCurrentWeight_22_3F);
            this.panel22_3F.Controls.Add(this.lblCurrentCheck22);
            this.panel22_3F.Controls.Add(this.labelCurrentCheckOFF22);
            this.panel22_3F.Controls.Add(this.switchCurrentCheck22);
            this.panel22_3F.Controls.Add(this.labelCurrentCheckON22);
            resources.ApplyResources(this.panel22_3F, "panel22_3F");
            this.panel22_3F.Name = "panel22_3F";

            this.but22_3F_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but22_3F_Weight_Set, "but22_3F_Weight_Set");
            this.but22_3F_Weight_Set.Name = "but22_3F_Weight_Set";
            this.but22_3F_Weight_Set.UseVisualStyleBackColor = true;
            this.but22_3F_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            
            resources.ApplyResources(this.label164, "label164");
            this.label164.Name = "label164";
            
            resources.ApplyResources(this.textCurrentWeight_22_3F, "textCurrentWeight_22_3F");
            this.textCurrentWeight_22_3F.Name = "textCurrentWeight_22_3F";
            resources.ApplyResources(this.lblCurrentCheck22, "lblCurrentCheck22");
            this.lblCurrentCheck22.Name = "lblCurrentCheck22";
            resources.ApplyResources(this.labelCurrentCheckOFF22, "labelCurrentCheckOFF22");
            this.labelCurrentCheckOFF22.Name = "labelCurrentCheckOFF22";
            
            this.switchCurrentCheck22.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck22.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck22.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck22.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck22, "switchCurrentCheck22");
            this.switchCurrentCheck22.Name = "switchCurrentCheck22";
            this.switchCurrentCheck22.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck22.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck22.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            
            resources.ApplyResources(this.labelCurrentCheckON22, "labelCurrentCheckON22");
            this.labelCurrentCheckON22.Name = "labelCurrentCheckON22";

            this.panel21_3E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel21_3E.Controls.Add(this.but21_3E_Weight_Set);
            this.panel21_3E.Controls.Add(this.label169);
            this.panel21_3E.Controls.Add(this.textCurrentWeight_21_3E);
            this.panel21_3E.Controls.Add(this.lblCurrentCheck21);
            this.panel21_3E.Controls.Add(this.labelCurrentCheckOFF21);
            this.panel21_3E.Controls.Add(this.labelCurrentCheckON21);
            this.panel21_3E.Controls.Add(this.switchCurrentCheck21);
            resources.ApplyResources(this.panel21_3E, "panel21_3E");
            this.panel21_3E.Name = "panel21_3E";

            this.but21_3E_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but21_3E_Weight_Set, "but21_3E_Weight_Set");
            this.but21_3E_Weight_Set.Name = "but21_3E_Weight_Set";
            this.but21_3E_Weight_Set.UseVisualStyleBackColor = true;
            this.but21_3E_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            
            resources.ApplyResources(this.label169, "label169");
            this.label169.Name = "label169";

            resources.ApplyResources(this.textCurrentWeight_21_3E, "textCurrentWeight_21_3E");
            this.textCurrentWeight_21_3E.Name = "textCurrentWeight_21_3E";
            resources.ApplyResources(this.lblCurrentCheck21, "lblCurrentCheck21");
            this.lblCurrentCheck21.Name = "lblCurrentCheck21";

            resources.ApplyResources(this.labelCurrentCheckOFF21, "labelCurrentCheckOFF21");
            this.labelCurrentCheckOFF21.Name = "labelCurrentCheckOFF21";
            resources.ApplyResources(this.labelCurrentCheckON21, "labelCurrentCheckON21");
            this.labelCurrentCheckON21.Name = "labelCurrentCheckON21";

            this.switchCurrentCheck21.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck21.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck21.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck21.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck21, "switchCurrentCheck21");
            this.switchCurrentCheck21.Name = "switchCurrentCheck21";
            this.switchCurrentCheck21.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck21.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck21.Click += new System.EventHandler(this.switchCurrentCheck_Click);

            this.labelStringCheck_24_3H.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_24_3H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelStringCheck_24_3H, "labelStringCheck_24_3H");
            this.labelStringCheck_24_3H.Name = "labelStringCheck_24_3H";
            
            this.switchStringCheck_24_3H.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_24_3H.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_24_3H.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_24_3H.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchStringCheck_24_3H, "switchStringCheck_24_3H");
            this.switchStringCheck_24_3H.Name = "switchStringCheck_24_3H";
            this.switchStringCheck_24_3H.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_24_3H.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_24_3H.Click += new System.EventHandler(this.switchStringCheck_Click);
            
            resources.ApplyResources(this.labelSwitchON_24_3H, "labelSwitchON_24_3H");
            this.labelSwitchON_24_3H.Name = "labelSwitchON_24_3H";
            resources.ApplyResources(this.labelSwitchOFF_24_3H, "labelSwitchOFF_24_3H");
            this.labelSwitchOFF_24_3H.Name = "labelSwitchOFF_24_3H";
            this.labelStringCheck_23_3G.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_23_3G.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelStringCheck_23_3G, "labelStringCheck_23_3G");
            this.labelStringCheck_23_3G.Name = "labelStringCheck_23_3G";
            
            this.switchStringCheck_23_3G.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_23_3G.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_23_3G.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_23_3G.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchStringCheck_23_3G, "switchStringCheck_23_3G");
            this.switchStringCheck_23_3G.Name = "switchStringCheck_23_3G";
            this.switchStringCheck_23_3G.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_23_3G.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_23_3G.Click += new System.EventHandler(this.switchStringCheck_Click);
            
            resources.ApplyResources(this.labelSwitchON_23_3G, "labelSwitchON_23_3G");
            this.labelSwitchON_23_3G.Name = "labelSwitchON_23_3G";
            resources.ApplyResources(this.labelSwitchOFF_23_3G, "labelSwitchOFF_23_3G");
            this.labelSwitchOFF_23_3G.Name = "labelSwitchOFF_23_3G";
            this.labelStringCheck_22_3F.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_22_3F.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelStringCheck_22_3F, "labelStringCheck_22_3F");
            this.labelStringCheck_22_3F.Name = "labelStringCheck_22_3F";
            
            this.switchStringCheck_22_3F.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_22_3F.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_22_3F.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_22_3F.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchStringCheck_22_3F, "switchStringCheck_22_3F");
            this.switchStringCheck_22_3F.Name = "switchStringCheck_22_3F";
            this.switchStringCheck_22_3F.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_22_3F.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_22_3F.Click += new System.EventHandler(this.switchStringCheck_Click);
            
            resources.ApplyResources(this.labelSwitchON_22_3F, "labelSwitchON_22_3F");
            this.labelSwitchON_22_3F.Name = "labelSwitchON_22_3F";
            resources.ApplyResources(this.labelSwitchOFF_22_3F, "labelSwitchOFF_22_3F");
            this.labelSwitchOFF_22_3F.Name = "labelSwitchOFF_22_3F";
            this.labelStringCheck_21_3E.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_21_3E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.labelStringCheck_21_3E, "labelStringCheck_21_3E");
            this.labelStringCheck_21_3E.Name = "labelStringCheck_21_3E";
            
            this.switchStringCheck_21_3E.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_21_3E.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_21_3E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_21_3E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchStringCheck_21_3E, "switchStringCheck_21_3E");
            this.switchStringCheck_21_3E.Name = "switchStringCheck_21_3E";
            this.switchStringCheck_21_3E.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_21_3E.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_21_3E.Click += new System.EventHandler(this.switchStringCheck_Click);
            
            resources.ApplyResources(this.labelSwitchON_21_3E, "labelSwitchON_21_3E");
            this.labelSwitchON_21_3E.Name = "labelSwitchON_21_3E";
            resources.ApplyResources(this.labelSwitchOFF_21_3E, "labelSwitchOFF_21_3E");
            this.labelSwitchOFF_21_3E.Name = "labelSwitchOFF_21_3E";

            this.panel20_3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20_3D.Controls.Add(this.but20_3D_Weight_Set);
            this.panel20_3D.Controls.Add(this.label118);
            this.panel20_3D.Controls.Add(this.textCurrentWeight_20_3D);
            this.panel20_3D.Controls.Add(this.lblCurrentCheck20);
            this.panel20_3D.Controls.Add(this.labelCurrentCheckOFF20);
            this.panel20_3D.Controls.Add(this.switchCurrentCheck20);
            this.panel20_3D.Controls.Add(this.labelCurrentCheckON20);
            resources.ApplyResources(this.panel20_3D, "panel20_3D");
            this.panel20_3D.Name = "panel20_3D";

            this.but20_3D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but20_3D_Weight_Set, "but20_3D_Weight_Set");
            this.but20_3D_Weight_Set.Name = "but20_3D_Weight_Set";
            this.but20_3D_Weight_Set.UseVisualStyleBackColor = true;
            this.but20_3D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);

            resources.ApplyResources(this.label118, "label118");
            this.label118.Name = "label118";
            
            resources.ApplyResources(this.textCurrentWeight_20_3D, "textCurrentWeight_20_3D");
            this.textCurrentWeight_20_3D.Name = "textCurrentWeight_20_3D";
            resources.ApplyResources(this.lblCurrentCheck20, "lblCurrentCheck20");
            this.lblCurrentCheck20.Name = "lblCurrentCheck20";
            resources.ApplyResources(this.labelCurrentCheckOFF20, "labelCurrentCheckOFF20");
            this.labelCurrentCheckOFF20.Name = "labelCurrentCheckOFF20";

            this.switchCurrentCheck20.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck20.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck20.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck20.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck20, "switchCurrentCheck20");
            this.switchCurrentCheck20.Name = "switchCurrentCheck20";
            this.switchCurrentCheck20.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck20.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck20.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            
            resources.ApplyResources(this.labelCurrentCheckON20, "labelCurrentCheckON20");
            this.labelCurrentCheckON20.Name = "labelCurrentCheckON20";

            this.panel19_3C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19_3C.Controls.Add(this.but19_3C_Weight_Set);
            this.panel19_3C.Controls.Add(this.label123);
            this.panel19_3C.Controls.Add(this.textCurrentWeight_19_3C);
            this.panel19_3C.Controls.Add(this.lblCurrentCheck19);
            this.panel19_3C.Controls.Add(this.labelCurrentCheckOFF19);
            this.panel19_3C.Controls.Add(this.labelCurrentCheckON19);
            this.panel19_3C.Controls.Add(this.switchCurrentCheck19);
            resources.ApplyResources(this.panel19_3C, "panel19_3C");
            this.panel19_3C.Name = "panel19_3C";

            this.but19_3C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but19_3C_Weight_Set, "but19_3C_Weight_Set");
            this.but19_3C_Weight_Set.Name = "but19_3C_Weight_Set";
            this.but19_3C_Weight_Set.UseVisualStyleBackColor = true;
            this.but19_3C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            
            resources.ApplyResources(this.label123, "label123");
            this.label123.Name = "label123";
            
            resources.ApplyResources(this.textCurrentWeight_19_3C, "textCurrentWeight_19_3C");
            this.textCurrentWeight_19_3C.Name = "textCurrentWeight_19_3C";
            resources.ApplyResources(this.lblCurrentCheck19, "lblCurrentCheck19");
            this.lblCurrentCheck19.Name = "lblCurrentCheck19";
            resources.ApplyResources(this.labelCurrentCheckOFF19, "labelCurrentCheckOFF19");
            this.labelCurrentCheckOFF19.Name = "labelCurrentCheckOFF19";
            resources.ApplyResources(this.labelCurrentCheckON19, "labelCurrentCheckON19");
            this.labelCurrentCheckON19.Name = "labelCurrentCheckON19";
            this.switchCurrentCheck19.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck19.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck19.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck19.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck19, "switchCurrentCheck19");
            this.switchCurrentCheck19.Name = "switchCurrentCheck19";
            this.switchCurrentCheck19.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck19.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck19.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            
            this.panel18_3B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18_3B.Controls.Add(this.but18_3B_Weight_Set);
            this.panel18_3B.Controls.Add(this.label128);
            this.panel18_3B.Controls.Add(this.textCurrentWeight_18_3B);
            this.panel18_3B.Controls.Add(this.lblCurrentCheck18);
            this.panel18_3B.Controls.Add(this.labelCurrentCheckOFF18);
            this.panel18_3B.Controls.Add(this.switchCurrentCheck18);
            this.panel18_3B.Controls.Add(this.labelCurrentCheckON18);
            resources.ApplyResources(this.panel18_3B, "panel18_3B");
            this.panel18_3B.Name = "panel18_3B";

            this.but18_3B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.but18_3B_Weight_Set, "but18_3B_Weight_Set");
            this.but18_3B_Weight_Set.Name = "but18_3B_Weight_Set";
            this.but18_3B_Weight_Set.UseVisualStyleBackColor = true;
            this.but18_3B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            
            resources.ApplyResources(this.label128, "label128");
            this.label128.Name = "label128";
            
            resources.ApplyResources(this.textCurrentWeight_18_3B, "textCurrentWeight_18_3B");
            this.textCurrentWeight_18_3B.Name = "textCurrentWeight_18_3B";
            
            resources.ApplyResources(this.lblCurrentCheck18, "lblCurrentCheck18");
            this.lblCurrentCheck18.Name = "lblCurrentCheck18";
            resources.ApplyResources(this.labelCurrentCheckOFF18, "labelCurrentCheckOFF18");
            this.labelCurrentCheckOFF18.Name = "labelCurrentCheckOFF18";
            this.switchCurrentCheck18.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck18.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck18.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck18.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCurrentCheck18, "switchCurrentCheck18");
            this.switchCurrentCheck18.Name = "switchCurrentCheck18";
            this.switchCurrentCheck18.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck18.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck18.Click += new System.EventHandler(this.switchCurrentCheck_Click);

            resources.ApplyResources(this.labelCurrentCheckON18, "labelCurrentCheckON18");
            this.labelCurrentCheckON18.Name = "labelCurrentCheckON18";

            this.panel17_3A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17_3A.Controls.Add(this.but17_3A_Weight_Set);
            this.panel17_3A.Controls.Add(this.label133);
            this.panel17_3A.Controls.Add(this.textCurrentWeight_17_3A);
            this.panel17_3A.Controls.Add(this.lblCurrentCheck17);
            this.panel17_3A.Controls.Add(this.labelCurrentCheckOFF17);
            this.panel17_3A.Controls.Add(this.labelCurrentCheckON17);
        }
    }
}
