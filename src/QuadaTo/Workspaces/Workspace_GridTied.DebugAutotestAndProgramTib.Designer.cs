namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied
    {
        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            resources.ApplyResources(this.switchSlowRamp_OnOff, "switchSlowRamp_OnOff");
            this.switchSlowRamp_OnOff.Name = "switchSlowRamp_OnOff";
            this.switchSlowRamp_OnOff.OffColor = System.Drawing.Color.Gold;
            this.switchSlowRamp_OnOff.OnColor = System.Drawing.Color.Gold;
            this.switchSlowRamp_OnOff.Click += new System.EventHandler(this.switchSlowRamp_OnOff_Click);
            // 
            // label140
            // 
            resources.ApplyResources(this.label140, "label140");
            this.label140.Name = "label140";
            // 
            // label139
            // 
            resources.ApplyResources(this.label139, "label139");
            this.label139.Name = "label139";
            // 
            // label138
            // 
            resources.ApplyResources(this.label138, "label138");
            this.label138.Name = "label138";
            // 
            // switchBDEW_OnOff
            // 
            this.switchBDEW_OnOff.Border = NationalInstruments.UI.Border.Etched;
            this.switchBDEW_OnOff.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchBDEW_OnOff.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchBDEW_OnOff.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchBDEW_OnOff, "switchBDEW_OnOff");
            this.switchBDEW_OnOff.Name = "switchBDEW_OnOff";
            this.switchBDEW_OnOff.OffColor = System.Drawing.Color.Gold;
            this.switchBDEW_OnOff.OnColor = System.Drawing.Color.Gold;
            this.switchBDEW_OnOff.Click += new System.EventHandler(this.switchBDEW_OnOff_Click);
            // 
            // groupBDEW_PowLimit
            // 
            this.groupBDEW_PowLimit.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_PowLimit.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_PowLimit.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBDEW_PowLimit.BorderColor = System.Drawing.Color.Black;
            this.groupBDEW_PowLimit.BorderThickness = 1F;
            this.groupBDEW_PowLimit.Controls.Add(this.butBDEW_PowLimit_Set);
            this.groupBDEW_PowLimit.Controls.Add(this.textPowLim_Smooth);
            this.groupBDEW_PowLimit.Controls.Add(this.label147);
            this.groupBDEW_PowLimit.Controls.Add(this.textPowLim_Val);
            this.groupBDEW_PowLimit.Controls.Add(this.label146);
            this.groupBDEW_PowLimit.Controls.Add(this.textPowLim_Timeout);
            this.groupBDEW_PowLimit.Controls.Add(this.label145);
            this.groupBDEW_PowLimit.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupBDEW_PowLimit, "groupBDEW_PowLimit");
            this.groupBDEW_PowLimit.GroupImage = null;
            this.groupBDEW_PowLimit.GroupTitle = "Power Reduction";
            this.groupBDEW_PowLimit.Name = "groupBDEW_PowLimit";
            this.groupBDEW_PowLimit.PaintGroupBox = false;
            this.groupBDEW_PowLimit.RoundCorners = 10;
            this.groupBDEW_PowLimit.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBDEW_PowLimit.ShadowControl = false;
            this.groupBDEW_PowLimit.ShadowThickness = 3;
            // 
            // butBDEW_PowLimit_Set
            // 
            this.butBDEW_PowLimit_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butBDEW_PowLimit_Set, "butBDEW_PowLimit_Set");
            this.butBDEW_PowLimit_Set.Name = "butBDEW_PowLimit_Set";
            this.butBDEW_PowLimit_Set.UseVisualStyleBackColor = true;
            this.butBDEW_PowLimit_Set.Click += new System.EventHandler(this.butBDEW_PowLimit_Set_Click);
            // 
            // textPowLim_Smooth
            // 
            resources.ApplyResources(this.textPowLim_Smooth, "textPowLim_Smooth");
            this.textPowLim_Smooth.Name = "textPowLim_Smooth";
            this.textPowLim_Smooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textPowLim_Smooth.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label147
            // 
            resources.ApplyResources(this.label147, "label147");
            this.label147.Name = "label147";
            // 
            // textPowLim_Val
            // 
            resources.ApplyResources(this.textPowLim_Val, "textPowLim_Val");
            this.textPowLim_Val.Name = "textPowLim_Val";
            this.textPowLim_Val.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_MAX_110_KeyPress);
            this.textPowLim_Val.Leave += new System.EventHandler(this.textByte_MAX_110_Leave);
            // 
            // label146
            // 
            resources.ApplyResources(this.label146, "label146");
            this.label146.Name = "label146";
            // 
            // textPowLim_Timeout
            // 
            resources.ApplyResources(this.textPowLim_Timeout, "textPowLim_Timeout");
            this.textPowLim_Timeout.Name = "textPowLim_Timeout";
            this.textPowLim_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textPowLim_Timeout.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label145
            // 
            resources.ApplyResources(this.label145, "label145");
            this.label145.Name = "label145";
            // 
            // groupBDEW_ActualSettings
            // 
            resources.ApplyResources(this.groupBDEW_ActualSettings, "groupBDEW_ActualSettings");
            this.groupBDEW_ActualSettings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_ActualSettings.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupBDEW_ActualSettings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupBDEW_ActualSettings.BorderColor = System.Drawing.Color.Black;
            this.groupBDEW_ActualSettings.BorderThickness = 1F;
            this.groupBDEW_ActualSettings.Controls.Add(this.label150);
            this.groupBDEW_ActualSettings.Controls.Add(this.label149);
            this.groupBDEW_ActualSettings.Controls.Add(this.label148);
            this.groupBDEW_ActualSettings.Controls.Add(this.ledBDEW_SetPoint);
            this.groupBDEW_ActualSettings.Controls.Add(this.ledBDEW_Freq);
            this.groupBDEW_ActualSettings.Controls.Add(this.ledBDEW_OTH);
            this.groupBDEW_ActualSettings.Controls.Add(this.textFlags_Read);
            this.groupBDEW_ActualSettings.Controls.Add(this.label135);
            this.groupBDEW_ActualSettings.Controls.Add(this.textCosPhi_Read);
            this.groupBDEW_ActualSettings.Controls.Add(this.textPowLimit_Read);
            this.groupBDEW_ActualSettings.Controls.Add(this.label136);
            this.groupBDEW_ActualSettings.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupBDEW_ActualSettings.GroupImage = null;
            this.groupBDEW_ActualSettings.GroupTitle = "Actual settings";
            this.groupBDEW_ActualSettings.Name = "groupBDEW_ActualSettings";
            this.groupBDEW_ActualSettings.PaintGroupBox = false;
            this.groupBDEW_ActualSettings.RoundCorners = 10;
            this.groupBDEW_ActualSettings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupBDEW_ActualSettings.ShadowControl = false;
            this.groupBDEW_ActualSettings.ShadowThickness = 3;
            // 
            // label150
            // 
            resources.ApplyResources(this.label150, "label150");
            this.label150.Name = "label150";
            // 
            // label149
            // 
            resources.ApplyResources(this.label149, "label149");
            this.label149.Name = "label149";
            // 
            // label148
            // 
            resources.ApplyResources(this.label148, "label148");
            this.label148.Name = "label148";
            // 
            // ledBDEW_SetPoint
            // 
            resources.ApplyResources(this.ledBDEW_SetPoint, "ledBDEW_SetPoint");
            this.ledBDEW_SetPoint.Name = "ledBDEW_SetPoint";
            this.ledBDEW_SetPoint.TabStop = false;
            // 
            // ledBDEW_Freq
            // 
            resources.ApplyResources(this.ledBDEW_Freq, "ledBDEW_Freq");
            this.ledBDEW_Freq.Name = "ledBDEW_Freq";
            this.ledBDEW_Freq.TabStop = false;
            // 
            // ledBDEW_OTH
            // 
            resources.ApplyResources(this.ledBDEW_OTH, "ledBDEW_OTH");
            this.ledBDEW_OTH.Name = "ledBDEW_OTH";
            this.ledBDEW_OTH.TabStop = false;
            // 
            // textFlags_Read
            // 
            resources.ApplyResources(this.textFlags_Read, "textFlags_Read");
            this.textFlags_Read.Name = "textFlags_Read";
            this.textFlags_Read.ReadOnly = true;
            // 
            // label135
            // 
            resources.ApplyResources(this.label135, "label135");
            this.label135.Name = "label135";
            // 
            // textCosPhi_Read
            // 
            resources.ApplyResources(this.textCosPhi_Read, "textCosPhi_Read");
            this.textCosPhi_Read.Name = "textCosPhi_Read";
            this.textCosPhi_Read.ReadOnly = true;
            // 
            // textPowLimit_Read
            // 
            resources.ApplyResources(this.textPowLimit_Read, "textPowLimit_Read");
            this.textPowLimit_Read.Name = "textPowLimit_Read";
            this.textPowLimit_Read.ReadOnly = true;
            // 
            // label136
            // 
            resources.ApplyResources(this.label136, "label136");
            this.label136.Name = "label136";
            // 
            // tabDebug_Autotest
            // 
            this.tabDebug_Autotest.Controls.Add(this.groupAutotest_Report);
            this.tabDebug_Autotest.Controls.Add(this.groupAutotest_State);
            this.tabDebug_Autotest.Controls.Add(this.groupAutotest_Enable);
            resources.ApplyResources(this.tabDebug_Autotest, "tabDebug_Autotest");
            this.tabDebug_Autotest.Name = "tabDebug_Autotest";
            this.tabDebug_Autotest.UseVisualStyleBackColor = true;
            // 
            // groupAutotest_Report
            // 
            resources.ApplyResources(this.groupAutotest_Report, "groupAutotest_Report");
            this.groupAutotest_Report.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAutotest_Report.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupAutotest_Report.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAutotest_Report.BorderColor = System.Drawing.Color.Black;
            this.groupAutotest_Report.BorderThickness = 1F;
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_NomMeas);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_TestTripTime);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_TestVal);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_NomTripTime);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_NomTHR);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_Time);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_Result);
            this.groupAutotest_Report.Controls.Add(this.labelAutotest_Type);
            this.groupAutotest_Report.Controls.Add(this.label182);
            this.groupAutotest_Report.Controls.Add(this.label181);
            this.groupAutotest_Report.Controls.Add(this.label180);
            this.groupAutotest_Report.Controls.Add(this.label179);
            this.groupAutotest_Report.Controls.Add(this.label178);
            this.groupAutotest_Report.Controls.Add(this.label177);
            this.groupAutotest_Report.Controls.Add(this.label176);
            this.groupAutotest_Report.Controls.Add(this.label175);
            this.groupAutotest_Report.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupAutotest_Report.GroupImage = null;
            this.groupAutotest_Report.GroupTitle = "Test report";
            this.groupAutotest_Report.Name = "groupAutotest_Report";
            this.groupAutotest_Report.PaintGroupBox = false;
            this.groupAutotest_Report.RoundCorners = 10;
            this.groupAutotest_Report.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAutotest_Report.ShadowControl = false;
            this.groupAutotest_Report.ShadowThickness = 3;
            // 
            // labelAutotest_NomMeas
            // 
            resources.ApplyResources(this.labelAutotest_NomMeas, "labelAutotest_NomMeas");
            this.labelAutotest_NomMeas.Name = "labelAutotest_NomMeas";
            // 
            // labelAutotest_TestTripTime
            // 
            resources.ApplyResources(this.labelAutotest_TestTripTime, "labelAutotest_TestTripTime");
            this.labelAutotest_TestTripTime.Name = "labelAutotest_TestTripTime";
            // 
            // labelAutotest_TestVal
            // 
            resources.ApplyResources(this.labelAutotest_TestVal, "labelAutotest_TestVal");
            this.labelAutotest_TestVal.Name = "labelAutotest_TestVal";
            // 
            // labelAutotest_NomTripTime
            // 
            resources.ApplyResources(this.labelAutotest_NomTripTime, "labelAutotest_NomTripTime");
            this.labelAutotest_NomTripTime.Name = "labelAutotest_NomTripTime";
            // 
            // labelAutotest_NomTHR
            // 
            resources.ApplyResources(this.labelAutotest_NomTHR, "labelAutotest_NomTHR");
            this.labelAutotest_NomTHR.Name = "labelAutotest_NomTHR";
            // 
            // labelAutotest_Time
            // 
            resources.ApplyResources(this.labelAutotest_Time, "labelAutotest_Time");
            this.labelAutotest_Time.Name = "labelAutotest_Time";
            // 
            // labelAutotest_Result
            // 
            resources.ApplyResources(this.labelAutotest_Result, "labelAutotest_Result");
            this.labelAutotest_Result.Name = "labelAutotest_Result";
            // 
            // labelAutotest_Type
            // 
            resources.ApplyResources(this.labelAutotest_Type, "labelAutotest_Type");
            this.labelAutotest_Type.Name = "labelAutotest_Type";
            // 
            // label182
            // 
            resources.ApplyResources(this.label182, "label182");
            this.label182.Name = "label182";
            // 
            // label181
            // 
            resources.ApplyResources(this.label181, "label181");
            this.label181.Name = "label181";
            // 
            // label180
            // 
            resources.ApplyResources(this.label180, "label180");
            this.label180.Name = "label180";
            // 
            // label179
            // 
            resources.ApplyResources(this.label179, "label179");
            this.label179.Name = "label179";
            // 
            // label178
            // 
            resources.ApplyResources(this.label178, "label178");
            this.label178.Name = "label178";
            // 
            // label177
            // 
            resources.ApplyResources(this.label177, "label177");
            this.label177.Name = "label177";
            // 
            // label176
            // 
            resources.ApplyResources(this.label176, "label176");
            this.label176.Name = "label176";
            // 
            // label175
            // 
            resources.ApplyResources(this.label175, "label175");
            this.label175.Name = "label175";
            // 
            // groupAutotest_State
            // 
            this.groupAutotest_State.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAutotest_State.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupAutotest_State.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAutotest_State.BorderColor = System.Drawing.Color.Black;
            this.groupAutotest_State.BorderThickness = 1F;
            this.groupAutotest_State.Controls.Add(this.butAutotest_Reset);
            this.groupAutotest_State.Controls.Add(this.gridAutotest);
            this.groupAutotest_State.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupAutotest_State, "groupAutotest_State");
            this.groupAutotest_State.GroupImage = null;
            this.groupAutotest_State.GroupTitle = "Test state";
            this.groupAutotest_State.Name = "groupAutotest_State";
            this.groupAutotest_State.PaintGroupBox = false;
            this.groupAutotest_State.RoundCorners = 10;
            this.groupAutotest_State.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAutotest_State.ShadowControl = false;
            this.groupAutotest_State.ShadowThickness = 3;
            // 
            // butAutotest_Reset
            // 
            resources.ApplyResources(this.butAutotest_Reset, "butAutotest_Reset");
            this.butAutotest_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butAutotest_Reset.Name = "butAutotest_Reset";
            this.butAutotest_Reset.UseVisualStyleBackColor = true;
            this.butAutotest_Reset.Click += new System.EventHandler(this.butAutotest_Reset_Click);
            // 
            // gridAutotest
            // 
            this.gridAutotest.AllowUserToAddRows = false;
            this.gridAutotest.AllowUserToDeleteRows = false;
            this.gridAutotest.AllowUserToResizeColumns = false;
            this.gridAutotest.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridAutotest, "gridAutotest");
            this.gridAutotest.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAutotest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAutotest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8});
            this.gridAutotest.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridAutotest.MultiSelect = false;
            this.gridAutotest.Name = "gridAutotest";
            this.gridAutotest.RowHeadersVisible = false;
            this.gridAutotest.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            this.gridAutotest.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.gridAutotest.RowTemplate.Height = 21;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.FillWeight = 72.97279F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 106.7227F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // groupAutotest_Enable
            // 
            this.groupAutotest_Enable.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAutotest_Enable.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupAutotest_Enable.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAutotest_Enable.BorderColor = System.Drawing.Color.Black;
            this.groupAutotest_Enable.BorderThickness = 1F;
            this.groupAutotest_Enable.Controls.Add(this.butAutotest_Start);
            this.groupAutotest_Enable.Controls.Add(this.label174);
            this.groupAutotest_Enable.Controls.Add(this.comboAutotest_Type);
            this.groupAutotest_Enable.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupAutotest_Enable, "groupAutotest_Enable");
            this.groupAutotest_Enable.GroupImage = null;
            this.groupAutotest_Enable.GroupTitle = "Test enable";
            this.groupAutotest_Enable.Name = "groupAutotest_Enable";
            this.groupAutotest_Enable.PaintGroupBox = false;
            this.groupAutotest_Enable.RoundCorners = 10;
            this.groupAutotest_Enable.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAutotest_Enable.ShadowControl = false;
            this.groupAutotest_Enable.ShadowThickness = 3;
            // 
            // butAutotest_Start
            // 
            this.butAutotest_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butAutotest_Start, "butAutotest_Start");
            this.butAutotest_Start.Name = "butAutotest_Start";
            this.butAutotest_Start.UseVisualStyleBackColor = true;
            this.butAutotest_Start.Click += new System.EventHandler(this.butAutotest_Start_Click);
            // 
            // label174
            // 
            resources.ApplyResources(this.label174, "label174");
            this.label174.Name = "label174";
            // 
            // comboAutotest_Type
            // 
            resources.ApplyResources(this.comboAutotest_Type, "comboAutotest_Type");
            this.comboAutotest_Type.FormattingEnabled = true;
            this.comboAutotest_Type.Items.AddRange(new object[] {
            resources.GetString("comboAutotest_Type.Items"),
            resources.GetString("comboAutotest_Type.Items1"),
            resources.GetString("comboAutotest_Type.Items2"),
            resources.GetString("comboAutotest_Type.Items3"),
            resources.GetString("comboAutotest_Type.Items4"),
            resources.GetString("comboAutotest_Type.Items5"),
            resources.GetString("comboAutotest_Type.Items6"),
            resources.GetString("comboAutotest_Type.Items7"),
            resources.GetString("comboAutotest_Type.Items8"),
            resources.GetString("comboAutotest_Type.Items9"),
            resources.GetString("comboAutotest_Type.Items10"),
            resources.GetString("comboAutotest_Type.Items11"),
            resources.GetString("comboAutotest_Type.Items12"),
            resources.GetString("comboAutotest_Type.Items13"),
            resources.GetString("comboAutotest_Type.Items14"),
            resources.GetString("comboAutotest_Type.Items15"),
            resources.GetString("comboAutotest_Type.Items16"),
            resources.GetString("comboAutotest_Type.Items17"),
            resources.GetString("comboAutotest_Type.Items18")});
            this.comboAutotest_Type.Name = "comboAutotest_Type";
            // 
            // tabDebug_Utility_ReadMeasure
            // 
            this.tabDebug_Utility_ReadMeasure.Controls.Add(this.groupUtility_ReadMeasure);
            resources.ApplyResources(this.tabDebug_Utility_ReadMeasure, "tabDebug_Utility_ReadMeasure");
            this.tabDebug_Utility_ReadMeasure.Name = "tabDebug_Utility_ReadMeasure";
            this.tabDebug_Utility_ReadMeasure.UseVisualStyleBackColor = true;
            // 
            // groupUtility_ReadMeasure
            // 
            this.groupUtility_ReadMeasure.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupUtility_ReadMeasure.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupUtility_ReadMeasure.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupUtility_ReadMeasure.BorderColor = System.Drawing.Color.Black;
            this.groupUtility_ReadMeasure.BorderThickness = 1F;
            this.groupUtility_ReadMeasure.Controls.Add(this.pictureBox13);
            this.groupUtility_ReadMeasure.Controls.Add(this.textUtility_ReadMeasure_AuroraMsg_Cmd);
            this.groupUtility_ReadMeasure.Controls.Add(this.label48);
            this.groupUtility_ReadMeasure.Controls.Add(this.textUtility_ReadMeasure_Val);
            this.groupUtility_ReadMeasure.Controls.Add(this.label206);
            this.groupUtility_ReadMeasure.Controls.Add(this.label47);
            this.groupUtility_ReadMeasure.Controls.Add(this.textUtility_ReadMeasure_AuroraMsg_Par);
            this.groupUtility_ReadMeasure.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupUtility_ReadMeasure, "groupUtility_ReadMeasure");
            this.groupUtility_ReadMeasure.GroupImage = null;
            this.groupUtility_ReadMeasure.GroupTitle = "Single measure monitoring";
            this.groupUtility_ReadMeasure.Name = "groupUtility_ReadMeasure";
            this.groupUtility_ReadMeasure.PaintGroupBox = false;
            this.groupUtility_ReadMeasure.RoundCorners = 10;
            this.groupUtility_ReadMeasure.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupUtility_ReadMeasure.ShadowControl = false;
            this.groupUtility_ReadMeasure.ShadowThickness = 3;
            // 
            // pictureBox13
            // 
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // textUtility_ReadMeasure_AuroraMsg_Cmd
            // 
            resources.ApplyResources(this.textUtility_ReadMeasure_AuroraMsg_Cmd, "textUtility_ReadMeasure_AuroraMsg_Cmd");
            this.textUtility_ReadMeasure_AuroraMsg_Cmd.Name = "textUtility_ReadMeasure_AuroraMsg_Cmd";
            this.textUtility_ReadMeasure_AuroraMsg_Cmd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textUtility_ReadMeasure_AuroraMsg_Cmd.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // textUtility_ReadMeasure_Val
            // 
            resources.ApplyResources(this.textUtility_ReadMeasure_Val, "textUtility_ReadMeasure_Val");
            this.textUtility_ReadMeasure_Val.Name = "textUtility_ReadMeasure_Val";
            this.textUtility_ReadMeasure_Val.ReadOnly = true;
            // 
            // label206
            // 
            resources.ApplyResources(this.label206, "label206");
            this.label206.Name = "label206";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // textUtility_ReadMeasure_AuroraMsg_Par
            // 
            resources.ApplyResources(this.textUtility_ReadMeasure_AuroraMsg_Par, "textUtility_ReadMeasure_AuroraMsg_Par");
            this.textUtility_ReadMeasure_AuroraMsg_Par.Name = "textUtility_ReadMeasure_AuroraMsg_Par";
            this.textUtility_ReadMeasure_AuroraMsg_Par.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textUtility_ReadMeasure_AuroraMsg_Par.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // tabDebug_Fill_Log
            // 
            this.tabDebug_Fill_Log.Controls.Add(this.butFill_Log_Clear);
            this.tabDebug_Fill_Log.Controls.Add(this.radioFill_Log_WARNINGS);
            this.tabDebug_Fill_Log.Controls.Add(this.radioFill_Log_ALARMS);
            this.tabDebug_Fill_Log.Controls.Add(this.gridFill_Log);
            this.tabDebug_Fill_Log.Controls.Add(this.butFill_Log);
            resources.ApplyResources(this.tabDebug_Fill_Log, "tabDebug_Fill_Log");
            this.tabDebug_Fill_Log.Name = "tabDebug_Fill_Log";
            this.tabDebug_Fill_Log.UseVisualStyleBackColor = true;
            // 
            // butFill_Log_Clear
            // 
            resources.ApplyResources(this.butFill_Log_Clear, "butFill_Log_Clear");
            this.butFill_Log_Clear.BackColor = System.Drawing.Color.Transparent;
            this.butFill_Log_Clear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFill_Log_Clear.Name = "butFill_Log_Clear";
            this.butFill_Log_Clear.UseVisualStyleBackColor = false;
            this.butFill_Log_Clear.Click += new System.EventHandler(this.butFill_Log_Clear_Click);
            // 
            // radioFill_Log_WARNINGS
            // 
            resources.ApplyResources(this.radioFill_Log_WARNINGS, "radioFill_Log_WARNINGS");
            this.radioFill_Log_WARNINGS.Name = "radioFill_Log_WARNINGS";
            this.radioFill_Log_WARNINGS.UseVisualStyleBackColor = true;
            // 
            // radioFill_Log_ALARMS
            // 
            resources.ApplyResources(this.radioFill_Log_ALARMS, "radioFill_Log_ALARMS");
            this.radioFill_Log_ALARMS.Checked = true;
            this.radioFill_Log_ALARMS.Name = "radioFill_Log_ALARMS";
            this.radioFill_Log_ALARMS.TabStop = true;
            this.radioFill_Log_ALARMS.UseVisualStyleBackColor = true;
            // 
            // gridFill_Log
            // 
            this.gridFill_Log.AllowUserToAddRows = false;
            this.gridFill_Log.AllowUserToDeleteRows = false;
            this.gridFill_Log.AllowUserToResizeColumns = false;
            this.gridFill_Log.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridFill_Log, "gridFill_Log");
            this.gridFill_Log.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFill_Log.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridFill_Log.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.Column6,
            this.Column7,
            this.Column8});
            this.gridFill_Log.ContextMenuStrip = this.contextFill_Log;
            this.gridFill_Log.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridFill_Log.MultiSelect = false;
            this.gridFill_Log.Name = "gridFill_Log";
            this.gridFill_Log.RowHeadersVisible = false;
            this.gridFill_Log.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Black;
            this.gridFill_Log.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.gridFill_Log.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFill_Log.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFill_Log_CellContentClick);
            this.gridFill_Log.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFill_Log_CellContentClick);
            this.gridFill_Log.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFill_Log_CellEndEdit);
            this.gridFill_Log.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFill_Log_CellValueChanged);
            this.gridFill_Log.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridFill_Log_RowsAdded);
            this.gridFill_Log.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridFill_Log_RowsRemoved);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.FillWeight = 34.98945F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn15, "dataGridViewTextBoxColumn15");
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.FillWeight = 129.5602F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn16, "dataGridViewTextBoxColumn16");
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.FillWeight = 106.0727F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn17, "dataGridViewTextBoxColumn17");
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column6
            // 
            this.Column6.FillWeight = 119.9223F;
            resources.ApplyResources(this.Column6, "Column6");
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.FillWeight = 119.9223F;
            resources.ApplyResources(this.Column7, "Column7");
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.FillWeight = 57.67987F;
            resources.ApplyResources(this.Column8, "Column8");
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // contextFill_Log
            // 
            this.contextFill_Log.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.insertNewRowToolStripMenuItem,
            this.deleteSelectedRowToolStripMenuItem});
            this.contextFill_Log.Name = "contextFill_Log";
            resources.ApplyResources(this.contextFill_Log, "contextFill_Log");
            // 
            // insertNewRowToolStripMenuItem
            // 
            this.insertNewRowToolStripMenuItem.Name = "insertNewRowToolStripMenuItem";
            resources.ApplyResources(this.insertNewRowToolStripMenuItem, "insertNewRowToolStripMenuItem");
            this.insertNewRowToolStripMenuItem.Click += new System.EventHandler(this.insertNewRowToolStripMenuItem_Click);
            // 
            // deleteSelectedRowToolStripMenuItem
            // 
            this.deleteSelectedRowToolStripMenuItem.Name = "deleteSelectedRowToolStripMenuItem";
            resources.ApplyResources(this.deleteSelectedRowToolStripMenuItem, "deleteSelectedRowToolStripMenuItem");
            this.deleteSelectedRowToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedRowToolStripMenuItem_Click);
            // 
            // butFill_Log
            // 
            resources.ApplyResources(this.butFill_Log, "butFill_Log");
            this.butFill_Log.BackColor = System.Drawing.Color.IndianRed;
            this.butFill_Log.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFill_Log.Name = "butFill_Log";
            this.butFill_Log.UseVisualStyleBackColor = false;
            this.butFill_Log.Click += new System.EventHandler(this.butFill_Log_Click);
            // 
            // tabDebug_SD_Update
            // 
            this.tabDebug_SD_Update.Controls.Add(this.label665);
            this.tabDebug_SD_Update.Controls.Add(this.textDebug_SD_Card_State);
            this.tabDebug_SD_Update.Controls.Add(this.label664);
            this.tabDebug_SD_Update.Controls.Add(this.textDebug_SD_Update_State);
            this.tabDebug_SD_Update.Controls.Add(this.textDebug_SD_Update_ProcessedTargets);
            this.tabDebug_SD_Update.Controls.Add(this.label663);
            this.tabDebug_SD_Update.Controls.Add(this.label228);
            this.tabDebug_SD_Update.Controls.Add(this.textDebug_SD_Update_TotalTargets);
            this.tabDebug_SD_Update.Controls.Add(this.butDebug_SD_Update_RefuseUpdate);
            this.tabDebug_SD_Update.Controls.Add(this.butDebug_SD_Update_LaunchUpdate);
            this.tabDebug_SD_Update.Controls.Add(this.picSD_Card);
            this.tabDebug_SD_Update.Controls.Add(this.butDebug_SD_Update_ResetUpdate);
            resources.ApplyResources(this.tabDebug_SD_Update, "tabDebug_SD_Update");
            this.tabDebug_SD_Update.Name = "tabDebug_SD_Update";
            this.tabDebug_SD_Update.UseVisualStyleBackColor = true;
            // 
            // label665
            // 
            resources.ApplyResources(this.label665, "label665");
            this.label665.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label665.Name = "label665";
            // 
            // textDebug_SD_Card_State
            // 
            resources.ApplyResources(this.textDebug_SD_Card_State, "textDebug_SD_Card_State");
            this.textDebug_SD_Card_State.Name = "textDebug_SD_Card_State";
            // 
            // label664
            // 
            resources.ApplyResources(this.label664, "label664");
            this.label664.BackColor = System.Drawing.Color.CornflowerBlue;
            this.label664.Name = "label664";
            // 
            // textDebug_SD_Update_State
            // 
            resources.ApplyResources(this.textDebug_SD_Update_State, "textDebug_SD_Update_State");
            this.textDebug_SD_Update_State.Name = "textDebug_SD_Update_State";
            // 
            // textDebug_SD_Update_ProcessedTargets
            // 
            resources.ApplyResources(this.textDebug_SD_Update_ProcessedTargets, "textDebug_SD_Update_ProcessedTargets");
            this.textDebug_SD_Update_ProcessedTargets.Name = "textDebug_SD_Update_ProcessedTargets";
            // 
            // label663
            // 
            resources.ApplyResources(this.label663, "label663");
            this.label663.BackColor = System.Drawing.Color.Transparent;
            this.label663.Name = "label663";
            // 
            // label228
            // 
            resources.ApplyResources(this.label228, "label228");
            this.label228.BackColor = System.Drawing.Color.Goldenrod;
            this.label228.Name = "label228";
            // 
            // textDebug_SD_Update_TotalTargets
            // 
            resources.ApplyResources(this.textDebug_SD_Update_TotalTargets, "textDebug_SD_Update_TotalTargets");
            this.textDebug_SD_Update_TotalTargets.Name = "textDebug_SD_Update_TotalTargets";
            // 
            // butDebug_SD_Update_RefuseUpdate
            // 
            this.butDebug_SD_Update_RefuseUpdate.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_SD_Update_RefuseUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_SD_Update_RefuseUpdate, "butDebug_SD_Update_RefuseUpdate");
            this.butDebug_SD_Update_RefuseUpdate.Name = "butDebug_SD_Update_RefuseUpdate";
            this.butDebug_SD_Update_RefuseUpdate.UseVisualStyleBackColor = false;
            this.butDebug_SD_Update_RefuseUpdate.Click += new System.EventHandler(this.butDebug_SD_Update_RefuseUpdate_Click);
            // 
            // butDebug_SD_Update_LaunchUpdate
            // 
            this.butDebug_SD_Update_LaunchUpdate.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_SD_Update_LaunchUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_SD_Update_LaunchUpdate, "butDebug_SD_Update_LaunchUpdate");
            this.butDebug_SD_Update_LaunchUpdate.Name = "butDebug_SD_Update_LaunchUpdate";
            this.butDebug_SD_Update_LaunchUpdate.UseVisualStyleBackColor = false;
            this.butDebug_SD_Update_LaunchUpdate.Click += new System.EventHandler(this.butDebug_SD_Update_LaunchUpdate_Click);
            // 
            // picSD_Card
            // 
            this.picSD_Card.BackgroundImage = global::QuadaTo.Properties.Resources.sd_card_big;
            resources.ApplyResources(this.picSD_Card, "picSD_Card");
            this.picSD_Card.Name = "picSD_Card";
            this.picSD_Card.TabStop = false;
            // 
            // butDebug_SD_Update_ResetUpdate
            // 
            this.butDebug_SD_Update_ResetUpdate.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_SD_Update_ResetUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_SD_Update_ResetUpdate, "butDebug_SD_Update_ResetUpdate");
            this.butDebug_SD_Update_ResetUpdate.Name = "butDebug_SD_Update_ResetUpdate";
            this.butDebug_SD_Update_ResetUpdate.UseVisualStyleBackColor = false;
            this.butDebug_SD_Update_ResetUpdate.Click += new System.EventHandler(this.butDebug_SD_Update_ResetUpdate_Click);
            // 
            // tabDebug_SimulateAlarm
            // 
            this.tabDebug_SimulateAlarm.Controls.Add(this.grouper_alarmprofileforxls);
            this.tabDebug_SimulateAlarm.Controls.Add(this.grouper45);
            this.tabDebug_SimulateAlarm.Controls.Add(this.grouper44);
            this.tabDebug_SimulateAlarm.Controls.Add(this.grouper9);
            resources.ApplyResources(this.tabDebug_SimulateAlarm, "tabDebug_SimulateAlarm");
            this.tabDebug_SimulateAlarm.Name = "tabDebug_SimulateAlarm";
            this.tabDebug_SimulateAlarm.UseVisualStyleBackColor = true;
            // 
            // grouper_alarmprofileforxls
            // 
            resources.ApplyResources(this.grouper_alarmprofileforxls, "grouper_alarmprofileforxls");
            this.grouper_alarmprofileforxls.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper_alarmprofileforxls.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper_alarmprofileforxls.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper_alarmprofileforxls.BorderColor = System.Drawing.Color.Black;
            this.grouper_alarmprofileforxls.BorderThickness = 1F;
            this.grouper_alarmprofileforxls.Controls.Add(this.button_refresh);
            this.grouper_alarmprofileforxls.Controls.Add(this.group_filesettings);
            this.grouper_alarmprofileforxls.Controls.Add(this.button_getalarmprofile);
            this.grouper_alarmprofileforxls.Controls.Add(this.button_writealarmprofilesonfile);
            this.grouper_alarmprofileforxls.Controls.Add(this.dataGridView_AlarmProfiles);
            this.grouper_alarmprofileforxls.Controls.Add(this.button_selectfileal);
            this.grouper_alarmprofileforxls.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper_alarmprofileforxls.GroupImage = null;
            this.grouper_alarmprofileforxls.GroupTitle = "Alarm Profile for Xls";
            this.grouper_alarmprofileforxls.Name = "grouper_alarmprofileforxls";
            this.grouper_alarmprofileforxls.PaintGroupBox = false;
            this.grouper_alarmprofileforxls.RoundCorners = 10;
            this.grouper_alarmprofileforxls.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper_alarmprofileforxls.ShadowControl = false;
            this.grouper_alarmprofileforxls.ShadowThickness = 3;
            // 
            // button_refresh
            // 
            resources.ApplyResources(this.button_refresh, "button_refresh");
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.button_refresh_Click);
            // 
            // group_filesettings
            // 
            this.group_filesettings.Controls.Add(this.label666);
            this.group_filesettings.Controls.Add(this.label_AlarmProfiles);
            resources.ApplyResources(this.group_filesettings, "group_filesettings");
            this.group_filesettings.Name = "group_filesettings";
            this.group_filesettings.TabStop = false;
            // 
            // label666
            // 
            resources.ApplyResources(this.label666, "label666");
            this.label666.Name = "label666";
            // 
            // label_AlarmProfiles
            // 
            resources.ApplyResources(this.label_AlarmProfiles, "label_AlarmProfiles");
            this.label_AlarmProfiles.Name = "label_AlarmProfiles";
            // 
            // button_getalarmprofile
            // 
            this.button_getalarmprofile.BackColor = System.Drawing.Color.IndianRed;
            this.button_getalarmprofile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_getalarmprofile, "button_getalarmprofile");
            this.button_getalarmprofile.Name = "button_getalarmprofile";
            this.button_getalarmprofile.UseVisualStyleBackColor = false;
            this.button_getalarmprofile.Click += new System.EventHandler(this.button_getalarmprofile_Click);
            // 
            // button_writealarmprofilesonfile
            // 
            this.button_writealarmprofilesonfile.BackColor = System.Drawing.Color.IndianRed;
            this.button_writealarmprofilesonfile.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_writealarmprofilesonfile, "button_writealarmprofilesonfile");
            this.button_writealarmprofilesonfile.Name = "button_writealarmprofilesonfile";
            this.button_writealarmprofilesonfile.UseVisualStyleBackColor = false;
            this.button_writealarmprofilesonfile.Click += new System.EventHandler(this.button_writealarmprofilesonfile_Click);
            // 
            // dataGridView_AlarmProfiles
            // 
            this.dataGridView_AlarmProfiles.AccessibleRole = System.Windows.Forms.AccessibleRole.ScrollBar;
            this.dataGridView_AlarmProfiles.AllowUserToAddRows = false;
            this.dataGridView_AlarmProfiles.AllowUserToDeleteRows = false;
            this.dataGridView_AlarmProfiles.AllowUserToResizeColumns = false;
            this.dataGridView_AlarmProfiles.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView_AlarmProfiles, "dataGridView_AlarmProfiles");
            this.dataGridView_AlarmProfiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_AlarmProfiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_AlarmProfiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column42,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn45,
            this.dataGridViewTextBoxColumn46,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49,
            this.Column14,
            this.Column35,
            this.Column36,
            this.Column37,
            this.Column38,
            this.Column39,
            this.Column40,
            this.Column41});
            this.dataGridView_AlarmProfiles.GridColor = System.Drawing.SystemColors.ControlText;
            this.dataGridView_AlarmProfiles.MultiSelect = false;
            this.dataGridView_AlarmProfiles.Name = "dataGridView_AlarmProfiles";
            this.dataGridView_AlarmProfiles.RowHeadersVisible = false;
            this.dataGridView_AlarmProfiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView_AlarmProfiles.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dataGridView_AlarmProfiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // Column42
            // 
            resources.ApplyResources(this.Column42, "Column42");
            this.Column42.Name = "Column42";
            this.Column42.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.FillWeight = 34.98945F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn22, "dataGridViewTextBoxColumn22");
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            this.dataGridViewTextBoxColumn22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.FillWeight = 129.5602F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn45, "dataGridViewTextBoxColumn45");
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn46
            // 
            this.dataGridViewTextBoxColumn46.FillWeight = 106.0727F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn46, "dataGridViewTextBoxColumn46");
            this.dataGridViewTextBoxColumn46.Name = "dataGridViewTextBoxColumn46";
            this.dataGridViewTextBoxColumn46.ReadOnly = true;
            this.dataGridViewTextBoxColumn46.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn46.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.FillWeight = 119.9223F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn47, "dataGridViewTextBoxColumn47");
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.FillWeight = 119.9223F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn48, "dataGridViewTextBoxColumn48");
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.FillWeight = 57.67987F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn49, "dataGridViewTextBoxColumn49");
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            // 
            // Column14
            // 
            resources.ApplyResources(this.Column14, "Column14");
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // Column35
            // 
            resources.ApplyResources(this.Column35, "Column35");
            this.Column35.Name = "Column35";
            this.Column35.ReadOnly = true;
            // 
            // Column36
            // 
            resources.ApplyResources(this.Column36, "Column36");
            this.Column36.Name = "Column36";
            this.Column36.ReadOnly = true;
            // 
            // Column37
            // 
            resources.ApplyResources(this.Column37, "Column37");
            this.Column37.Name = "Column37";
            this.Column37.ReadOnly = true;
            // 
            // Column38
            // 
            resources.ApplyResources(this.Column38, "Column38");
            this.Column38.Name = "Column38";
            this.Column38.ReadOnly = true;
            // 
            // Column39
            // 
            resources.ApplyResources(this.Column39, "Column39");
            this.Column39.Name = "Column39";
            this.Column39.ReadOnly = true;
            // 
            // Column40
            // 
            resources.ApplyResources(this.Column40, "Column40");
            this.Column40.Name = "Column40";
            this.Column40.ReadOnly = true;
            // 
            // Column41
            // 
            resources.ApplyResources(this.Column41, "Column41");
            this.Column41.Name = "Column41";
            this.Column41.ReadOnly = true;
            // 
            // button_selectfileal
            // 
            resources.ApplyResources(this.button_selectfileal, "button_selectfileal");
            this.button_selectfileal.Name = "button_selectfileal";
            this.button_selectfileal.UseVisualStyleBackColor = true;
            this.button_selectfileal.Click += new System.EventHandler(this.button_selectfileal_Click);
            // 
            // grouper45
            // 
            resources.ApplyResources(this.grouper45, "grouper45");
            this.grouper45.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper45.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper45.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper45.BorderColor = System.Drawing.Color.Black;
            this.grouper45.BorderThickness = 1F;
            this.grouper45.Controls.Add(this.butDebug_SimulateGlobalState);
            this.grouper45.Controls.Add(this.label671);
            this.grouper45.Controls.Add(this.textDebug_SimulateGlobalState_Code);
            this.grouper45.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper45.GroupImage = null;
            this.grouper45.GroupTitle = "";
            this.grouper45.Name = "grouper45";
            this.grouper45.PaintGroupBox = false;
            this.grouper45.RoundCorners = 10;
            this.grouper45.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper45.ShadowControl = false;
            this.grouper45.ShadowThickness = 3;
            // 
            // butDebug_SimulateGlobalState
            // 
            this.butDebug_SimulateGlobalState.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_SimulateGlobalState.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_SimulateGlobalState, "butDebug_SimulateGlobalState");
            this.butDebug_SimulateGlobalState.Name = "butDebug_SimulateGlobalState";
            this.butDebug_SimulateGlobalState.UseVisualStyleBackColor = false;
            this.butDebug_SimulateGlobalState.Click += new System.EventHandler(this.butDebug_SimulateGlobalState_Click);
            // 
            // label671
            // 
            resources.ApplyResources(this.label671, "label671");
            this.label671.Name = "label671";
            // 
            // textDebug_SimulateGlobalState_Code
            // 
            resources.ApplyResources(this.textDebug_SimulateGlobalState_Code, "textDebug_SimulateGlobalState_Code");
            this.textDebug_SimulateGlobalState_Code.Name = "textDebug_SimulateGlobalState_Code";
            // 
            // grouper44
            // 
            resources.ApplyResources(this.grouper44, "grouper44");
            this.grouper44.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper44.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper44.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper44.BorderColor = System.Drawing.Color.Black;
            this.grouper44.BorderThickness = 1F;
            this.grouper44.Controls.Add(this.butDebug_AlarmProfile_Get);
            this.grouper44.Controls.Add(this.label669);
            this.grouper44.Controls.Add(this.comboDebug_AlarmProfile_Field);
            this.grouper44.Controls.Add(this.label668);
            this.grouper44.Controls.Add(this.textDebug_AlarmProfile_FieldValue);
            this.grouper44.Controls.Add(this.butDebug_AlarmProfile_Set);
            this.grouper44.Controls.Add(this.label667);
            this.grouper44.Controls.Add(this.textDebug_AlarmProfile_Code);
            this.grouper44.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper44.GroupImage = null;
            this.grouper44.GroupTitle = "";
            this.grouper44.Name = "grouper44";
            this.grouper44.PaintGroupBox = false;
            this.grouper44.RoundCorners = 10;
            this.grouper44.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper44.ShadowControl = false;
            this.grouper44.ShadowThickness = 3;
            // 
            // butDebug_AlarmProfile_Get
            // 
            this.butDebug_AlarmProfile_Get.BackColor = System.Drawing.Color.Transparent;
            this.butDebug_AlarmProfile_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_AlarmProfile_Get, "butDebug_AlarmProfile_Get");
            this.butDebug_AlarmProfile_Get.Name = "butDebug_AlarmProfile_Get";
            this.butDebug_AlarmProfile_Get.UseVisualStyleBackColor = false;
            this.butDebug_AlarmProfile_Get.Click += new System.EventHandler(this.butDebug_AlarmProfile_Get_Click);
            // 
            // label669
            // 
            resources.ApplyResources(this.label669, "label669");
            this.label669.Name = "label669";
            // 
            // comboDebug_AlarmProfile_Field
            // 
            this.comboDebug_AlarmProfile_Field.FormattingEnabled = true;
            this.comboDebug_AlarmProfile_Field.Items.AddRange(new object[] {
            resources.GetString("comboDebug_AlarmProfile_Field.Items"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items1"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items2"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items3"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items4"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items5"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items6"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items7"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items8"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items9"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items10"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items11"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items12"),
            resources.GetString("comboDebug_AlarmProfile_Field.Items13")});
            resources.ApplyResources(this.comboDebug_AlarmProfile_Field, "comboDebug_AlarmProfile_Field");
            this.comboDebug_AlarmProfile_Field.Name = "comboDebug_AlarmProfile_Field";
            // 
            // label668
            // 
            resources.ApplyResources(this.label668, "label668");
            this.label668.Name = "label668";
            // 
            // textDebug_AlarmProfile_FieldValue
            // 
            resources.ApplyResources(this.textDebug_AlarmProfile_FieldValue, "textDebug_AlarmProfile_FieldValue");
            this.textDebug_AlarmProfile_FieldValue.Name = "textDebug_AlarmProfile_FieldValue";
            this.textDebug_AlarmProfile_FieldValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUint16_KeyPress);
            this.textDebug_AlarmProfile_FieldValue.Leave += new System.EventHandler(this.textUint16_Leave);
            // 
            // butDebug_AlarmProfile_Set
            // 
            this.butDebug_AlarmProfile_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_AlarmProfile_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_AlarmProfile_Set, "butDebug_AlarmProfile_Set");
            this.butDebug_AlarmProfile_Set.Name = "butDebug_AlarmProfile_Set";
            this.butDebug_AlarmProfile_Set.UseVisualStyleBackColor = false;
            this.butDebug_AlarmProfile_Set.Click += new System.EventHandler(this.butDebug_AlarmProfile_Set_Click);
            // 
            // label667
            // 
            resources.ApplyResources(this.label667, "label667");
            this.label667.Name = "label667";
            // 
            // textDebug_AlarmProfile_Code
            // 
            resources.ApplyResources(this.textDebug_AlarmProfile_Code, "textDebug_AlarmProfile_Code");
            this.textDebug_AlarmProfile_Code.Name = "textDebug_AlarmProfile_Code";
            this.textDebug_AlarmProfile_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDebug_AlarmProfile_Code.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // grouper9
            // 
            resources.ApplyResources(this.grouper9, "grouper9");
            this.grouper9.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper9.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper9.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper9.BorderColor = System.Drawing.Color.Black;
            this.grouper9.BorderThickness = 1F;
            this.grouper9.Controls.Add(this.butDebug_Alarm_Reset);
            this.grouper9.Controls.Add(this.butDebug_SimulateAlarm);
            this.grouper9.Controls.Add(this.label227);
            this.grouper9.Controls.Add(this.textDebug_SimulateAlarm_Label);
            this.grouper9.Controls.Add(this.label226);
            this.grouper9.Controls.Add(this.textDebug_SimulateAlarm_Code);
            this.grouper9.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper9.GroupImage = null;
            this.grouper9.GroupTitle = "";
            this.grouper9.Name = "grouper9";
            this.grouper9.PaintGroupBox = false;
            this.grouper9.RoundCorners = 10;
            this.grouper9.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper9.ShadowControl = false;
            this.grouper9.ShadowThickness = 3;
            // 
            // butDebug_Alarm_Reset
            // 
            this.butDebug_Alarm_Reset.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_Alarm_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_Alarm_Reset, "butDebug_Alarm_Reset");
            this.butDebug_Alarm_Reset.Name = "butDebug_Alarm_Reset";
            this.butDebug_Alarm_Reset.UseVisualStyleBackColor = false;
            this.butDebug_Alarm_Reset.Click += new System.EventHandler(this.butDebug_Alarm_Reset_Click);
            // 
            // butDebug_SimulateAlarm
            // 
            this.butDebug_SimulateAlarm.BackColor = System.Drawing.Color.IndianRed;
            this.butDebug_SimulateAlarm.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_SimulateAlarm, "butDebug_SimulateAlarm");
            this.butDebug_SimulateAlarm.Name = "butDebug_SimulateAlarm";
            this.butDebug_SimulateAlarm.UseVisualStyleBackColor = false;
            this.butDebug_SimulateAlarm.Click += new System.EventHandler(this.butDebug_SimulateAlarm_Click);
            // 
            // label227
            // 
            resources.ApplyResources(this.label227, "label227");
            this.label227.Name = "label227";
            // 
            // textDebug_SimulateAlarm_Label
            // 
            resources.ApplyResources(this.textDebug_SimulateAlarm_Label, "textDebug_SimulateAlarm_Label");
            this.textDebug_SimulateAlarm_Label.Name = "textDebug_SimulateAlarm_Label";
            this.textDebug_SimulateAlarm_Label.ReadOnly = true;
            // 
            // label226
            // 
            resources.ApplyResources(this.label226, "label226");
            this.label226.Name = "label226";
            // 
            // textDebug_SimulateAlarm_Code
            // 
            resources.ApplyResources(this.textDebug_SimulateAlarm_Code, "textDebug_SimulateAlarm_Code");
            this.textDebug_SimulateAlarm_Code.Name = "textDebug_SimulateAlarm_Code";
            this.textDebug_SimulateAlarm_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDebug_SimulateAlarm_Code_KeyPress);
            this.textDebug_SimulateAlarm_Code.Leave += new System.EventHandler(this.textDebug_SimulateAlarm_Code_Leave);
            // 
            // tabDebug_ProgramTIB
            // 
            this.tabDebug_ProgramTIB.Controls.Add(this.comboDebug_ProgramTIB_Target);
            this.tabDebug_ProgramTIB.Controls.Add(this.label294);
            this.tabDebug_ProgramTIB.Controls.Add(this.textDebug_ProgramTIB_CompletedUpdates);
            this.tabDebug_ProgramTIB.Controls.Add(this.label293);
            this.tabDebug_ProgramTIB.Controls.Add(this.textDebug_ProgramTIB_AvailableUpdates);
            this.tabDebug_ProgramTIB.Controls.Add(this.label267);
            this.tabDebug_ProgramTIB.Controls.Add(this.textDebug_ProgramTIB_UpdateState);
            this.tabDebug_ProgramTIB.Controls.Add(this.butDebug_ProgramTIB_StartUpdate);
            this.tabDebug_ProgramTIB.Controls.Add(this.butDebug_ProgramTIB_RestoreUpdate);
            this.tabDebug_ProgramTIB.Controls.Add(this.butDebug_ProgramTIB_Start);
            this.tabDebug_ProgramTIB.Controls.Add(this.label265);
            this.tabDebug_ProgramTIB.Controls.Add(this.textDebug_ProgramTIB_FilePath);
            this.tabDebug_ProgramTIB.Controls.Add(this.label266);
            this.tabDebug_ProgramTIB.Controls.Add(this.textDebug_ProgramTIB_FlashAddress);
            resources.ApplyResources(this.tabDebug_ProgramTIB, "tabDebug_ProgramTIB");
            this.tabDebug_ProgramTIB.Name = "tabDebug_ProgramTIB";
            this.tabDebug_ProgramTIB.UseVisualStyleBackColor = true;
            // 
            // comboDebug_ProgramTIB_Target
            // 
            this.comboDebug_ProgramTIB_Target.FormattingEnabled = true;
            this.comboDebug_ProgramTIB_Target.Items.AddRange(new object[] {
            resources.GetString("comboDebug_ProgramTIB_Target.Items"),
            resources.GetString("comboDebug_ProgramTIB_Target.Items1")});
            resources.ApplyResources(this.comboDebug_ProgramTIB_Target, "comboDebug_ProgramTIB_Target");
            this.comboDebug_ProgramTIB_Target.Name = "comboDebug_ProgramTIB_Target";
            // 
            // label294
            // 
            resources.ApplyResources(this.label294, "label294");
            this.label294.Name = "label294";
            // 
            // textDebug_ProgramTIB_CompletedUpdates
            // 
            resources.ApplyResources(this.textDebug_ProgramTIB_CompletedUpdates, "textDebug_ProgramTIB_CompletedUpdates");
            this.textDebug_ProgramTIB_CompletedUpdates.Name = "textDebug_ProgramTIB_CompletedUpdates";
            this.textDebug_ProgramTIB_CompletedUpdates.ReadOnly = true;
            // 
            // label293
            // 
            resources.ApplyResources(this.label293, "label293");
            this.label293.Name = "label293";
            // 
            // textDebug_ProgramTIB_AvailableUpdates
            // 
            resources.ApplyResources(this.textDebug_ProgramTIB_AvailableUpdates, "textDebug_ProgramTIB_AvailableUpdates");
            this.textDebug_ProgramTIB_AvailableUpdates.Name = "textDebug_ProgramTIB_AvailableUpdates";
            this.textDebug_ProgramTIB_AvailableUpdates.ReadOnly = true;
            // 
            // label267
            // 
            resources.ApplyResources(this.label267, "label267");
            this.label267.Name = "label267";
            // 
            // textDebug_ProgramTIB_UpdateState
            // 
            resources.ApplyResources(this.textDebug_ProgramTIB_UpdateState, "textDebug_ProgramTIB_UpdateState");
            this.textDebug_ProgramTIB_UpdateState.Name = "textDebug_ProgramTIB_UpdateState";
            this.textDebug_ProgramTIB_UpdateState.ReadOnly = true;
            // 
            // butDebug_ProgramTIB_StartUpdate
            // 
            this.butDebug_ProgramTIB_StartUpdate.BackColor = System.Drawing.Color.IndianRed;
        }

        #endregion
    }
}
