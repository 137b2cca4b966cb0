namespace QuadaTo.Workspaces {
    using System;
    
    
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl {

        #region Initialization Part 11
        private void InitializeComponentPart11() {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // gridCosPhi_fP
            // 
            this.gridCosPhi_fP.AllowUserToDeleteRows = false;
            this.gridCosPhi_fP.AllowUserToResizeColumns = false;
            this.gridCosPhi_fP.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridCosPhi_fP, "gridCosPhi_fP");
            this.gridCosPhi_fP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCosPhi_fP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            this.gridCosPhi_fP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCosPhi_fP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.Column5});
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCosPhi_fP.DefaultCellStyle = dataGridViewCellStyle57;
            this.gridCosPhi_fP.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridCosPhi_fP.MultiSelect = false;
            this.gridCosPhi_fP.Name = "gridCosPhi_fP";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCosPhi_fP.RowHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.gridCosPhi_fP.RowHeadersVisible = false;
            this.gridCosPhi_fP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle59.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle59.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle59.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle59.SelectionForeColor = System.Drawing.Color.Black;
            this.gridCosPhi_fP.RowsDefaultCellStyle = dataGridViewCellStyle59;
            this.gridCosPhi_fP.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCosPhi_fP_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.FillWeight = 61.01719F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn9, "dataGridViewTextBoxColumn9");
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.FillWeight = 86.26498F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn10, "dataGridViewTextBoxColumn10");
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.FillWeight = 78.90965F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn11, "dataGridViewTextBoxColumn11");
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            // 
            // Column5
            // 
            this.Column5.FillWeight = 139.0523F;
            resources.ApplyResources(this.Column5, "Column5");
            this.Column5.Items.AddRange(new object[] {
            "OVER excited",
            "UNDER excited"});
            this.Column5.Name = "Column5";
            // 
            // graphCosPhi_fP
            // 
            resources.ApplyResources(this.graphCosPhi_fP, "graphCosPhi_fP");
            this.graphCosPhi_fP.Name = "graphCosPhi_fP";
            this.graphCosPhi_fP.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graphCosPhi_fP.XAxisVisible = true;
            this.graphCosPhi_fP.Xlabel = "P / Pn";
            this.graphCosPhi_fP.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graphCosPhi_fP.YAxisVisible = true;
            this.graphCosPhi_fP.Ylabel = "Cos-Phi";
            // 
            // tabReactPow_CurveSetup_Q_U
            // 
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.textCosPhi_Q_U_Vnom);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_IntentionalDelay_Set);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.labelCosPhi_Q_U_IntentionalDelay);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.textCosPhi_Q_U_IntentionalDelay);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.groupCosPhi_Q_U_Test);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_DefaultTable);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.label243);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.label247);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.label248);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.switchCosPhi_Q_U_Pperc_LockInOut);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_Pperc_LockOut_Set);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.labelCosPhi_Q_U_Pperc_LockOut);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.textCosPhi_Q_U_Pperc_LockOut);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.textCosPhi_Q_U_Pperc_LockIn);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_Pperc_LockIn_Set);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.labelCosPhi_Q_U_Pperc_LockIn);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_WriteTable);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_ReadTable);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.butCosPhi_Q_U_GraphTable);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.gridCosPhi_Q_U);
            this.tabReactPow_CurveSetup_Q_U.Controls.Add(this.graphCosPhi_Q_U);
            resources.ApplyResources(this.tabReactPow_CurveSetup_Q_U, "tabReactPow_CurveSetup_Q_U");
            this.tabReactPow_CurveSetup_Q_U.Name = "tabReactPow_CurveSetup_Q_U";
            this.tabReactPow_CurveSetup_Q_U.UseVisualStyleBackColor = true;
            // 
            // textCosPhi_Q_U_Vnom
            // 
            resources.ApplyResources(this.textCosPhi_Q_U_Vnom, "textCosPhi_Q_U_Vnom");
            this.textCosPhi_Q_U_Vnom.Name = "textCosPhi_Q_U_Vnom";
            // 
            // butCosPhi_Q_U_IntentionalDelay_Set
            // 
            this.butCosPhi_Q_U_IntentionalDelay_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCosPhi_Q_U_IntentionalDelay_Set, "butCosPhi_Q_U_IntentionalDelay_Set");
            this.butCosPhi_Q_U_IntentionalDelay_Set.Name = "butCosPhi_Q_U_IntentionalDelay_Set";
            this.butCosPhi_Q_U_IntentionalDelay_Set.UseVisualStyleBackColor = true;
            this.butCosPhi_Q_U_IntentionalDelay_Set.Click += new System.EventHandler(this.butCosPhi_Q_U_IntentionalDelay_Set_Click);
            // 
            // labelCosPhi_Q_U_IntentionalDelay
            // 
            resources.ApplyResources(this.labelCosPhi_Q_U_IntentionalDelay, "labelCosPhi_Q_U_IntentionalDelay");
            this.labelCosPhi_Q_U_IntentionalDelay.Name = "labelCosPhi_Q_U_IntentionalDelay";
            // 
            // textCosPhi_Q_U_IntentionalDelay
            // 
            resources.ApplyResources(this.textCosPhi_Q_U_IntentionalDelay, "textCosPhi_Q_U_IntentionalDelay");
            this.textCosPhi_Q_U_IntentionalDelay.Name = "textCosPhi_Q_U_IntentionalDelay";
            this.textCosPhi_Q_U_IntentionalDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUint32_KeyPress);
            this.textCosPhi_Q_U_IntentionalDelay.Leave += new System.EventHandler(this.textUint32_Leave);
            // 
            // groupCosPhi_Q_U_Test
            // 
            resources.ApplyResources(this.groupCosPhi_Q_U_Test, "groupCosPhi_Q_U_Test");
            this.groupCosPhi_Q_U_Test.Controls.Add(this.butCosPhi_Q_U_TestSettings_Set);
            this.groupCosPhi_Q_U_Test.Controls.Add(this.label654);
            this.groupCosPhi_Q_U_Test.Controls.Add(this.label655);
            this.groupCosPhi_Q_U_Test.Controls.Add(this.textCosPhi_Q_U_Input_Lockin_Offset);
            this.groupCosPhi_Q_U_Test.Controls.Add(this.textCosPhi_Q_U_Input_Offset);
            this.groupCosPhi_Q_U_Test.Name = "groupCosPhi_Q_U_Test";
            this.groupCosPhi_Q_U_Test.TabStop = false;
            // 
            // butCosPhi_Q_U_TestSettings_Set
            // 
            resources.ApplyResources(this.butCosPhi_Q_U_TestSettings_Set, "butCosPhi_Q_U_TestSettings_Set");
            this.butCosPhi_Q_U_TestSettings_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butCosPhi_Q_U_TestSettings_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCosPhi_Q_U_TestSettings_Set.Name = "butCosPhi_Q_U_TestSettings_Set";
            this.butCosPhi_Q_U_TestSettings_Set.UseVisualStyleBackColor = false;
            this.butCosPhi_Q_U_TestSettings_Set.Click += new System.EventHandler(this.butCosPhi_Q_U_TestSettings_Set_Click);
            // 
            // label654
            // 
            resources.ApplyResources(this.label654, "label654");
            this.label654.Name = "label654";
            // 
            // label655
            // 
            resources.ApplyResources(this.label655, "label655");
            this.label655.Name = "label655";
            // 
            // textCosPhi_Q_U_Input_Lockin_Offset
            // 
            resources.ApplyResources(this.textCosPhi_Q_U_Input_Lockin_Offset, "textCosPhi_Q_U_Input_Lockin_Offset");
            this.textCosPhi_Q_U_Input_Lockin_Offset.Name = "textCosPhi_Q_U_Input_Lockin_Offset";
            this.textCosPhi_Q_U_Input_Lockin_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCosPhi_Q_U_Input_Lockin_Offset.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textCosPhi_Q_U_Input_Offset
            // 
            resources.ApplyResources(this.textCosPhi_Q_U_Input_Offset, "textCosPhi_Q_U_Input_Offset");
            this.textCosPhi_Q_U_Input_Offset.Name = "textCosPhi_Q_U_Input_Offset";
            this.textCosPhi_Q_U_Input_Offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCosPhi_Q_U_Input_Offset.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // butCosPhi_Q_U_DefaultTable
            // 
            resources.ApplyResources(this.butCosPhi_Q_U_DefaultTable, "butCosPhi_Q_U_DefaultTable");
            this.butCosPhi_Q_U_DefaultTable.BackColor = System.Drawing.Color.IndianRed;
            this.butCosPhi_Q_U_DefaultTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCosPhi_Q_U_DefaultTable.Name = "butCosPhi_Q_U_DefaultTable";
            this.butCosPhi_Q_U_DefaultTable.UseVisualStyleBackColor = false;
            this.butCosPhi_Q_U_DefaultTable.Click += new System.EventHandler(this.butCosPhi_Q_U_DefaultTable_Click);
            // 
            // label243
            // 
            resources.ApplyResources(this.label243, "label243");
            this.label243.Name = "label243";
            // 
            // label247
            // 
            resources.ApplyResources(this.label247, "label247");
            this.label247.Name = "label247";
            // 
            // label248
            // 
            resources.ApplyResources(this.label248, "label248");
            this.label248.Name = "label248";
            // 
            // switchCosPhi_Q_U_Pperc_LockInOut
            // 
            this.switchCosPhi_Q_U_Pperc_LockInOut.Border = NationalInstruments.UI.Border.Etched;
            this.switchCosPhi_Q_U_Pperc_LockInOut.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCosPhi_Q_U_Pperc_LockInOut.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCosPhi_Q_U_Pperc_LockInOut.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchCosPhi_Q_U_Pperc_LockInOut, "switchCosPhi_Q_U_Pperc_LockInOut");
            this.switchCosPhi_Q_U_Pperc_LockInOut.Name = "switchCosPhi_Q_U_Pperc_LockInOut";
            this.switchCosPhi_Q_U_Pperc_LockInOut.OffColor = System.Drawing.Color.Gold;
            this.switchCosPhi_Q_U_Pperc_LockInOut.OnColor = System.Drawing.Color.Gold;
            this.switchCosPhi_Q_U_Pperc_LockInOut.Value = true;
            this.switchCosPhi_Q_U_Pperc_LockInOut.Click += new System.EventHandler(this.switchCosPhi_Q_U_Pperc_LockInOut_Click);
            // 
            // butCosPhi_Q_U_Pperc_LockOut_Set
            // 
            this.butCosPhi_Q_U_Pperc_LockOut_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCosPhi_Q_U_Pperc_LockOut_Set, "butCosPhi_Q_U_Pperc_LockOut_Set");
            this.butCosPhi_Q_U_Pperc_LockOut_Set.Name = "butCosPhi_Q_U_Pperc_LockOut_Set";
            this.butCosPhi_Q_U_Pperc_LockOut_Set.UseVisualStyleBackColor = true;
            this.butCosPhi_Q_U_Pperc_LockOut_Set.Click += new System.EventHandler(this.butCosPhi_Q_U_Pperc_LockOut_Set_Click);
            // 
            // labelCosPhi_Q_U_Pperc_LockOut
            // 
            resources.ApplyResources(this.labelCosPhi_Q_U_Pperc_LockOut, "labelCosPhi_Q_U_Pperc_LockOut");
            this.labelCosPhi_Q_U_Pperc_LockOut.Name = "labelCosPhi_Q_U_Pperc_LockOut";
            // 
            // textCosPhi_Q_U_Pperc_LockOut
            // 
            resources.ApplyResources(this.textCosPhi_Q_U_Pperc_LockOut, "textCosPhi_Q_U_Pperc_LockOut");
            this.textCosPhi_Q_U_Pperc_LockOut.Name = "textCosPhi_Q_U_Pperc_LockOut";
            this.textCosPhi_Q_U_Pperc_LockOut.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat5_MIN_0_MAX_1p9_KeyPress);
            this.textCosPhi_Q_U_Pperc_LockOut.Leave += new System.EventHandler(this.textFloat5_MIN_0_MAX_1p9_Leave);
            // 
            // textCosPhi_Q_U_Pperc_LockIn
            // 
            resources.ApplyResources(this.textCosPhi_Q_U_Pperc_LockIn, "textCosPhi_Q_U_Pperc_LockIn");
            this.textCosPhi_Q_U_Pperc_LockIn.Name = "textCosPhi_Q_U_Pperc_LockIn";
            this.textCosPhi_Q_U_Pperc_LockIn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat5_MIN_0_MAX_1p9_KeyPress);
            this.textCosPhi_Q_U_Pperc_LockIn.Leave += new System.EventHandler(this.textFloat5_MIN_0_MAX_1p9_Leave);
            // 
            // butCosPhi_Q_U_Pperc_LockIn_Set
            // 
            this.butCosPhi_Q_U_Pperc_LockIn_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCosPhi_Q_U_Pperc_LockIn_Set, "butCosPhi_Q_U_Pperc_LockIn_Set");
            this.butCosPhi_Q_U_Pperc_LockIn_Set.Name = "butCosPhi_Q_U_Pperc_LockIn_Set";
            this.butCosPhi_Q_U_Pperc_LockIn_Set.UseVisualStyleBackColor = true;
            this.butCosPhi_Q_U_Pperc_LockIn_Set.Click += new System.EventHandler(this.butCosPhi_Q_U_Pperc_LockIn_Set_Click);
            // 
            // labelCosPhi_Q_U_Pperc_LockIn
            // 
            resources.ApplyResources(this.labelCosPhi_Q_U_Pperc_LockIn, "labelCosPhi_Q_U_Pperc_LockIn");
            this.labelCosPhi_Q_U_Pperc_LockIn.Name = "labelCosPhi_Q_U_Pperc_LockIn";
            // 
            // butCosPhi_Q_U_WriteTable
            // 
            resources.ApplyResources(this.butCosPhi_Q_U_WriteTable, "butCosPhi_Q_U_WriteTable");
            this.butCosPhi_Q_U_WriteTable.BackColor = System.Drawing.Color.IndianRed;
            this.butCosPhi_Q_U_WriteTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCosPhi_Q_U_WriteTable.Name = "butCosPhi_Q_U_WriteTable";
            this.butCosPhi_Q_U_WriteTable.UseVisualStyleBackColor = false;
            this.butCosPhi_Q_U_WriteTable.Click += new System.EventHandler(this.butCosPhi_Q_U_WriteTable_Click);
            // 
            // butCosPhi_Q_U_ReadTable
            // 
            resources.ApplyResources(this.butCosPhi_Q_U_ReadTable, "butCosPhi_Q_U_ReadTable");
            this.butCosPhi_Q_U_ReadTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCosPhi_Q_U_ReadTable.Name = "butCosPhi_Q_U_ReadTable";
            this.butCosPhi_Q_U_ReadTable.UseVisualStyleBackColor = true;
            this.butCosPhi_Q_U_ReadTable.Click += new System.EventHandler(this.butCosPhi_Q_U_ReadTable_Click);
            // 
            // butCosPhi_Q_U_GraphTable
            // 
            resources.ApplyResources(this.butCosPhi_Q_U_GraphTable, "butCosPhi_Q_U_GraphTable");
            this.butCosPhi_Q_U_GraphTable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCosPhi_Q_U_GraphTable.Name = "butCosPhi_Q_U_GraphTable";
            this.butCosPhi_Q_U_GraphTable.UseVisualStyleBackColor = true;
            this.butCosPhi_Q_U_GraphTable.Click += new System.EventHandler(this.butCosPhi_Q_U_GraphTable_Click);
            // 
            // gridCosPhi_Q_U
            // 
            this.gridCosPhi_Q_U.AllowUserToAddRows = false;
            this.gridCosPhi_Q_U.AllowUserToDeleteRows = false;
            this.gridCosPhi_Q_U.AllowUserToResizeColumns = false;
            this.gridCosPhi_Q_U.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridCosPhi_Q_U, "gridCosPhi_Q_U");
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle60.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle60.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle60.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCosPhi_Q_U.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle60;
            this.gridCosPhi_Q_U.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCosPhi_Q_U.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14});
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle61.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle61.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle61.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle61.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle61.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle61.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCosPhi_Q_U.DefaultCellStyle = dataGridViewCellStyle61;
            this.gridCosPhi_Q_U.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridCosPhi_Q_U.MultiSelect = false;
            this.gridCosPhi_Q_U.Name = "gridCosPhi_Q_U";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle62.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle62.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle62.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle62.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle62.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCosPhi_Q_U.RowHeadersDefaultCellStyle = dataGridViewCellStyle62;
            this.gridCosPhi_Q_U.RowHeadersVisible = false;
            this.gridCosPhi_Q_U.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle63.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle63.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle63.SelectionForeColor = System.Drawing.Color.Black;
            this.gridCosPhi_Q_U.RowsDefaultCellStyle = dataGridViewCellStyle63;
            this.gridCosPhi_Q_U.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCosPhi_Q_U_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.FillWeight = 80.42896F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn12, "dataGridViewTextBoxColumn12");
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.FillWeight = 91.64706F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn13, "dataGridViewTextBoxColumn13");
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.FillWeight = 93.1681F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn14, "dataGridViewTextBoxColumn14");
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            // 
            // graphCosPhi_Q_U
            // 
            resources.ApplyResources(this.graphCosPhi_Q_U, "graphCosPhi_Q_U");
            this.graphCosPhi_Q_U.Name = "graphCosPhi_Q_U";
            this.graphCosPhi_Q_U.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graphCosPhi_Q_U.XAxisVisible = true;
            this.graphCosPhi_Q_U.Xlabel = "Vout";
            this.graphCosPhi_Q_U.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graphCosPhi_Q_U.YAxisVisible = true;
            this.graphCosPhi_Q_U.Ylabel = "Q / Pn";
            // 
            // tabPowerReduction
            // 
            this.tabPowerReduction.Controls.Add(this.groupP_REG_Limits);
            this.tabPowerReduction.Controls.Add(this.grouper5);
            this.tabPowerReduction.Controls.Add(this.groupPowerReduction);
            resources.ApplyResources(this.tabPowerReduction, "tabPowerReduction");
            this.tabPowerReduction.Name = "tabPowerReduction";
            this.tabPowerReduction.UseVisualStyleBackColor = true;
            // 
            // groupP_REG_Limits
            // 
            this.groupP_REG_Limits.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupP_REG_Limits.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupP_REG_Limits.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupP_REG_Limits.BorderColor = System.Drawing.Color.Black;
            this.groupP_REG_Limits.BorderThickness = 1F;
            this.groupP_REG_Limits.Controls.Add(this.textP_REG_MaxVal_CosPhi_0_9);
            this.groupP_REG_Limits.Controls.Add(this.label212);
            this.groupP_REG_Limits.Controls.Add(this.label210);
            this.groupP_REG_Limits.Controls.Add(this.textP_REG_MinSmoothTime);
            this.groupP_REG_Limits.Controls.Add(this.textP_REG_Smax);
            this.groupP_REG_Limits.Controls.Add(this.label209);
            this.groupP_REG_Limits.Controls.Add(this.textP_REG_MaxVal);
            this.groupP_REG_Limits.Controls.Add(this.label211);
            this.groupP_REG_Limits.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupP_REG_Limits, "groupP_REG_Limits");
            this.groupP_REG_Limits.GroupImage = null;
            this.groupP_REG_Limits.GroupTitle = "P limits";
            this.groupP_REG_Limits.Name = "groupP_REG_Limits";
            this.groupP_REG_Limits.PaintGroupBox = false;
            this.groupP_REG_Limits.RoundCorners = 10;
            this.groupP_REG_Limits.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupP_REG_Limits.ShadowControl = false;
            this.groupP_REG_Limits.ShadowThickness = 3;
            // 
            // textP_REG_MaxVal_CosPhi_0_9
            // 
            resources.ApplyResources(this.textP_REG_MaxVal_CosPhi_0_9, "textP_REG_MaxVal_CosPhi_0_9");
            this.textP_REG_MaxVal_CosPhi_0_9.Name = "textP_REG_MaxVal_CosPhi_0_9";
            this.textP_REG_MaxVal_CosPhi_0_9.ReadOnly = true;
            // 
            // label212
            // 
            resources.ApplyResources(this.label212, "label212");
            this.label212.Name = "label212";
            // 
            // label210
            // 
            resources.ApplyResources(this.label210, "label210");
            this.label210.Name = "label210";
            // 
            // textP_REG_MinSmoothTime
            // 
            resources.ApplyResources(this.textP_REG_MinSmoothTime, "textP_REG_MinSmoothTime");
            this.textP_REG_MinSmoothTime.Name = "textP_REG_MinSmoothTime";
            this.textP_REG_MinSmoothTime.ReadOnly = true;
            // 
            // textP_REG_Smax
            // 
            resources.ApplyResources(this.textP_REG_Smax, "textP_REG_Smax");
            this.textP_REG_Smax.Name = "textP_REG_Smax";
            this.textP_REG_Smax.ReadOnly = true;
            // 
            // label209
            // 
            resources.ApplyResources(this.label209, "label209");
            this.label209.Name = "label209";
            // 
            // textP_REG_MaxVal
            // 
            resources.ApplyResources(this.textP_REG_MaxVal, "textP_REG_MaxVal");
            this.textP_REG_MaxVal.Name = "textP_REG_MaxVal";
            this.textP_REG_MaxVal.ReadOnly = true;
            // 
            // label211
            // 
            resources.ApplyResources(this.label211, "label211");
            this.label211.Name = "label211";
            // 
            // grouper5
            // 
            resources.ApplyResources(this.grouper5, "grouper5");
            this.grouper5.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper5.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper5.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper5.BorderColor = System.Drawing.Color.Black;
            this.grouper5.BorderThickness = 1F;
            this.grouper5.Controls.Add(this.checkActPow_RestrictSetupOnlyToSameModels);
            this.grouper5.Controls.Add(this.label258);
            this.grouper5.Controls.Add(this.label259);
            this.grouper5.Controls.Add(this.switchActPow_ParsMode);
            this.grouper5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper5.GroupImage = null;
            this.grouper5.GroupTitle = "";
            this.grouper5.Name = "grouper5";
            this.grouper5.PaintGroupBox = false;
            this.grouper5.RoundCorners = 10;
            this.grouper5.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper5.ShadowControl = false;
            this.grouper5.ShadowThickness = 3;
            // 
            // checkActPow_RestrictSetupOnlyToSameModels
            // 
            resources.ApplyResources(this.checkActPow_RestrictSetupOnlyToSameModels, "checkActPow_RestrictSetupOnlyToSameModels");
            this.checkActPow_RestrictSetupOnlyToSameModels.Name = "checkActPow_RestrictSetupOnlyToSameModels";
            this.checkActPow_RestrictSetupOnlyToSameModels.UseVisualStyleBackColor = true;
            this.checkActPow_RestrictSetupOnlyToSameModels.Click += new System.EventHandler(this.checkActPow_RestrictSetupOnlyToSameModels_Click);
            // 
            // label258
            // 
            resources.ApplyResources(this.label258, "label258");
            this.label258.Name = "label258";
            // 
            // label259
            // 
            resources.ApplyResources(this.label259, "label259");
            this.label259.Name = "label259";
            // 
            // switchActPow_ParsMode
            // 
            this.switchActPow_ParsMode.Border = NationalInstruments.UI.Border.Etched;
            this.switchActPow_ParsMode.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchActPow_ParsMode.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchActPow_ParsMode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchActPow_ParsMode, "switchActPow_ParsMode");
            this.switchActPow_ParsMode.Name = "switchActPow_ParsMode";
            this.switchActPow_ParsMode.OffColor = System.Drawing.Color.Gold;
            this.switchActPow_ParsMode.OnColor = System.Drawing.Color.Red;
            this.switchActPow_ParsMode.Click += new System.EventHandler(this.switchActPow_ParsMode_Click);
            // 
            // groupPowerReduction
            // 
            this.groupPowerReduction.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupPowerReduction.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupPowerReduction.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupPowerReduction.BorderColor = System.Drawing.Color.Black;
            this.groupPowerReduction.BorderThickness = 1F;
            this.groupPowerReduction.Controls.Add(this.labelPowerReduction_CommandFrame);
            this.groupPowerReduction.Controls.Add(this.textPowerReduction_CommandFrame);
            this.groupPowerReduction.Controls.Add(this.checkPowerReduction_ShowCommandFrame);
            this.groupPowerReduction.Controls.Add(this.groupBox13);
            this.groupPowerReduction.Controls.Add(this.textPowerReduction_Smooth);
            this.groupPowerReduction.Controls.Add(this.label381);
            this.groupPowerReduction.Controls.Add(this.textPowerReduction_ActualSetpoint);
            this.groupPowerReduction.Controls.Add(this.butPowerReduction_Set);
            this.groupPowerReduction.Controls.Add(this.labelPowerReduction_Timeout);
            this.groupPowerReduction.Controls.Add(this.label256);
            this.groupPowerReduction.Controls.Add(this.textPowerReduction_Timeout);
            this.groupPowerReduction.Controls.Add(this.textPowerReduction_NewSetpoint);
            this.groupPowerReduction.Controls.Add(this.checkPowerReduction_ApplyForever);
            this.groupPowerReduction.Controls.Add(this.label257);
            this.groupPowerReduction.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupPowerReduction, "groupPowerReduction");
            this.groupPowerReduction.GroupImage = null;
            this.groupPowerReduction.GroupTitle = "User power reduction";
            this.groupPowerReduction.Name = "groupPowerReduction";
            this.groupPowerReduction.PaintGroupBox = false;
            this.groupPowerReduction.RoundCorners = 10;
            this.groupPowerReduction.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupPowerReduction.ShadowControl = false;
            this.groupPowerReduction.ShadowThickness = 3;
            // 
            // labelPowerReduction_CommandFrame
            // 
            resources.ApplyResources(this.labelPowerReduction_CommandFrame, "labelPowerReduction_CommandFrame");
            this.labelPowerReduction_CommandFrame.Name = "labelPowerReduction_CommandFrame";
            // 
            // textPowerReduction_CommandFrame
            // 
            resources.ApplyResources(this.textPowerReduction_CommandFrame, "textPowerReduction_CommandFrame");
            this.textPowerReduction_CommandFrame.Name = "textPowerReduction_CommandFrame";
            this.textPowerReduction_CommandFrame.ReadOnly = true;
            // 
            // checkPowerReduction_ShowCommandFrame
            // 
            resources.ApplyResources(this.checkPowerReduction_ShowCommandFrame, "checkPowerReduction_ShowCommandFrame");
            this.checkPowerReduction_ShowCommandFrame.Name = "checkPowerReduction_ShowCommandFrame";
            this.checkPowerReduction_ShowCommandFrame.UseVisualStyleBackColor = true;
            this.checkPowerReduction_ShowCommandFrame.CheckedChanged += new System.EventHandler(this.checkPowerReduction_ShowCommandFrame_CheckedChanged);
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.radioPowerReduction_SmoothMode_Slope);
            this.groupBox13.Controls.Add(this.radioPowerReduction_SmoothMode_TripTime);
            this.groupBox13.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // radioPowerReduction_SmoothMode_Slope
            // 
            resources.ApplyResources(this.radioPowerReduction_SmoothMode_Slope, "radioPowerReduction_SmoothMode_Slope");
            this.radioPowerReduction_SmoothMode_Slope.Checked = true;
            this.radioPowerReduction_SmoothMode_Slope.ForeColor = System.Drawing.Color.Black;
            this.radioPowerReduction_SmoothMode_Slope.Name = "radioPowerReduction_SmoothMode_Slope";
            this.radioPowerReduction_SmoothMode_Slope.TabStop = true;
            this.radioPowerReduction_SmoothMode_Slope.UseVisualStyleBackColor = true;
            this.radioPowerReduction_SmoothMode_Slope.CheckedChanged += new System.EventHandler(this.radioPowerReduction_SmoothMode_Slope_CheckedChanged);
            // 
            // radioPowerReduction_SmoothMode_TripTime
            // 
            resources.ApplyResources(this.radioPowerReduction_SmoothMode_TripTime, "radioPowerReduction_SmoothMode_TripTime");
            this.radioPowerReduction_SmoothMode_TripTime.ForeColor = System.Drawing.Color.Black;
            this.radioPowerReduction_SmoothMode_TripTime.Name = "radioPowerReduction_SmoothMode_TripTime";
            this.radioPowerReduction_SmoothMode_TripTime.UseVisualStyleBackColor = true;
            // 
            // textPowerReduction_Smooth
            // 
            resources.ApplyResources(this.textPowerReduction_Smooth, "textPowerReduction_Smooth");
            this.textPowerReduction_Smooth.Name = "textPowerReduction_Smooth";
            this.textPowerReduction_Smooth.TextChanged += new System.EventHandler(this.textPowerReduction_Smooth_TextChanged);
            this.textPowerReduction_Smooth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_MAX_256_27__KeyPress);
            this.textPowerReduction_Smooth.Leave += new System.EventHandler(this.textFloat2_MAX_256_27_Leave);
            // 
            // label381
            // 
            resources.ApplyResources(this.label381, "label381");
            this.label381.Name = "label381";
            // 
            // textPowerReduction_ActualSetpoint
            // 
            resources.ApplyResources(this.textPowerReduction_ActualSetpoint, "textPowerReduction_ActualSetpoint");
            this.textPowerReduction_ActualSetpoint.Name = "textPowerReduction_ActualSetpoint";
            this.textPowerReduction_ActualSetpoint.ReadOnly = true;
            // 
            // butPowerReduction_Set
            // 
            this.butPowerReduction_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butPowerReduction_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butPowerReduction_Set, "butPowerReduction_Set");
            this.butPowerReduction_Set.Name = "butPowerReduction_Set";
            this.butPowerReduction_Set.UseVisualStyleBackColor = false;
            this.butPowerReduction_Set.Click += new System.EventHandler(this.butPowerReduction_Set_Click);
            // 
            // labelPowerReduction_Timeout
            // 
            resources.ApplyResources(this.labelPowerReduction_Timeout, "labelPowerReduction_Timeout");
            this.labelPowerReduction_Timeout.Name = "labelPowerReduction_Timeout";
            // 
            // label256
            // 
            resources.ApplyResources(this.label256, "label256");
            this.label256.Name = "label256";
            // 
            // textPowerReduction_Timeout
            // 
            resources.ApplyResources(this.textPowerReduction_Timeout, "textPowerReduction_Timeout");
            this.textPowerReduction_Timeout.Name = "textPowerReduction_Timeout";
            this.textPowerReduction_Timeout.TextChanged += new System.EventHandler(this.textPowerReduction_Timeout_TextChanged);
            this.textPowerReduction_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_1_254_KeyPress);
            this.textPowerReduction_Timeout.Leave += new System.EventHandler(this.textByte_1_254_Leave);
            // 
            // textPowerReduction_NewSetpoint
            // 
            resources.ApplyResources(this.textPowerReduction_NewSetpoint, "textPowerReduction_NewSetpoint");
            this.textPowerReduction_NewSetpoint.Name = "textPowerReduction_NewSetpoint";
            this.textPowerReduction_NewSetpoint.TextChanged += new System.EventHandler(this.textPowerReduction_NewSetpoint_TextChanged);
            this.textPowerReduction_NewSetpoint.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_PercString_KeyPress);
            this.textPowerReduction_NewSetpoint.Leave += new System.EventHandler(this.textByte_PercString_Leave);
            // 
            // checkPowerReduction_ApplyForever
            // 
            resources.ApplyResources(this.checkPowerReduction_ApplyForever, "checkPowerReduction_ApplyForever");
            this.checkPowerReduction_ApplyForever.Checked = true;
            this.checkPowerReduction_ApplyForever.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkPowerReduction_ApplyForever.Name = "checkPowerReduction_ApplyForever";
            this.checkPowerReduction_ApplyForever.UseVisualStyleBackColor = true;
            this.checkPowerReduction_ApplyForever.CheckedChanged += new System.EventHandler(this.checkPowerReduction_ApplyForever_CheckedChanged);
            // 
            // label257
            // 
            resources.ApplyResources(this.label257, "label257");
            this.label257.Name = "label257";
            // 
            // tabSetup
            // 
            resources.ApplyResources(this.tabSetup, "tabSetup");
            this.tabSetup.Controls.Add(this.groupSetup_ConfSettings);
            this.tabSetup.Controls.Add(this.tabSetup_Options);
            this.tabSetup.Name = "tabSetup";
            this.tabSetup.UseVisualStyleBackColor = true;
            // 
            // groupSetup_ConfSettings
            // 
            resources.ApplyResources(this.groupSetup_ConfSettings, "groupSetup_ConfSettings");
            this.groupSetup_ConfSettings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupSetup_ConfSettings.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupSetup_ConfSettings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupSetup_ConfSettings.BorderColor = System.Drawing.Color.Black;
            this.groupSetup_ConfSettings.BorderThickness = 1F;
            this.groupSetup_ConfSettings.Controls.Add(this.checkBoxContinueIfError);
            this.groupSetup_ConfSettings.Controls.Add(this.checkSetup_RestrictSetupOnlyToSameModels);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Num_3);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Read_3);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Set_3);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Num_2);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Read_2);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Set_2);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Num_1);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Read_1);
            this.groupSetup_ConfSettings.Controls.Add(this.textVal_Set_1);
            this.groupSetup_ConfSettings.Controls.Add(this.butVal_Set);
            this.groupSetup_ConfSettings.Controls.Add(this.label268);
            this.groupSetup_ConfSettings.Controls.Add(this.label269);
            this.groupSetup_ConfSettings.Controls.Add(this.switchSetup_ParsMode);
            this.groupSetup_ConfSettings.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupSetup_ConfSettings.GroupImage = null;
            this.groupSetup_ConfSettings.GroupTitle = "";
            this.groupSetup_ConfSettings.Name = "groupSetup_ConfSettings";
            this.groupSetup_ConfSettings.PaintGroupBox = false;
            this.groupSetup_ConfSettings.RoundCorners = 10;
            this.groupSetup_ConfSettings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupSetup_ConfSettings.ShadowControl = false;
            this.groupSetup_ConfSettings.ShadowThickness = 3;
            // 
            // checkBoxContinueIfError
            // 
            resources.ApplyResources(this.checkBoxContinueIfError, "checkBoxContinueIfError");
            this.checkBoxContinueIfError.Name = "checkBoxContinueIfError";
            this.checkBoxContinueIfError.UseVisualStyleBackColor = true;
            // 
            // checkSetup_RestrictSetupOnlyToSameModels
            // 
            resources.ApplyResources(this.checkSetup_RestrictSetupOnlyToSameModels, "checkSetup_RestrictSetupOnlyToSameModels");
            this.checkSetup_RestrictSetupOnlyToSameModels.Name = "checkSetup_RestrictSetupOnlyToSameModels";
            this.checkSetup_RestrictSetupOnlyToSameModels.UseVisualStyleBackColor = true;
            // 
            // textVal_Num_3
            // 
            resources.ApplyResources(this.textVal_Num_3, "textVal_Num_3");
            this.textVal_Num_3.Name = "textVal_Num_3";
            // 
            // textVal_Read_3
            // 
            resources.ApplyResources(this.textVal_Read_3, "textVal_Read_3");
            this.textVal_Read_3.Name = "textVal_Read_3";
            this.textVal_Read_3.ReadOnly = true;
            // 
            // textVal_Set_3
            // 
            resources.ApplyResources(this.textVal_Set_3, "textVal_Set_3");
            this.textVal_Set_3.Name = "textVal_Set_3";
            // 
            // textVal_Num_2
            // 
            resources.ApplyResources(this.textVal_Num_2, "textVal_Num_2");
            this.textVal_Num_2.Name = "textVal_Num_2";
            // 
            // textVal_Read_2
            // 
            resources.ApplyResources(this.textVal_Read_2, "textVal_Read_2");
            this.textVal_Read_2.Name = "textVal_Read_2";
            this.textVal_Read_2.ReadOnly = true;
            // 
            // textVal_Set_2
            // 
            resources.ApplyResources(this.textVal_Set_2, "textVal_Set_2");
            this.textVal_Set_2.Name = "textVal_Set_2";
            // 
            // textVal_Num_1
            // 
            resources.ApplyResources(this.textVal_Num_1, "textVal_Num_1");
            this.textVal_Num_1.Name = "textVal_Num_1";
            this.textVal_Num_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textVal_Num_1.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // textVal_Read_1
            // 
            resources.ApplyResources(this.textVal_Read_1, "textVal_Read_1");
            this.textVal_Read_1.Name = "textVal_Read_1";
            this.textVal_Read_1.ReadOnly = true;
            // 
            // textVal_Set_1
            // 
            resources.ApplyResources(this.textVal_Set_1, "textVal_Set_1");
            this.textVal_Set_1.Name = "textVal_Set_1";
            this.textVal_Set_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textVal_Set_1.Leave += new System.EventHandler(this.textFloat2_Leave);
            // 
            // butVal_Set
            // 
            this.butVal_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butVal_Set, "butVal_Set");
            this.butVal_Set.Name = "butVal_Set";
            this.butVal_Set.UseVisualStyleBackColor = true;
            this.butVal_Set.Click += new System.EventHandler(this.butVal_Set_Click);
            // 
            // label268
            // 
            resources.ApplyResources(this.label268, "label268");
            this.label268.Name = "label268";
            // 
            // label269
            // 
            resources.ApplyResources(this.label269, "label269");
            this.label269.Name = "label269";
            // 
            // switchSetup_ParsMode
            // 
            this.switchSetup_ParsMode.Border = NationalInstruments.UI.Border.Etched;
            this.switchSetup_ParsMode.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSetup_ParsMode.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSetup_ParsMode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSetup_ParsMode, "switchSetup_ParsMode");
            this.switchSetup_ParsMode.Name = "switchSetup_ParsMode";
            this.switchSetup_ParsMode.OffColor = System.Drawing.Color.Gold;
            this.switchSetup_ParsMode.OnColor = System.Drawing.Color.Red;
            this.switchSetup_ParsMode.Click += new System.EventHandler(this.switchSetup_ParsMode_Click);
            // 
            // tabSetup_Options
            // 
            resources.ApplyResources(this.tabSetup_Options, "tabSetup_Options");
            this.tabSetup_Options.Controls.Add(this.tabSetup_CCside);
            this.tabSetup_Options.Controls.Add(this.tabSetup_ACside);
            this.tabSetup_Options.Controls.Add(this.tabSetup_SpecialFunctions);
            this.tabSetup_Options.Controls.Add(this.tabSetup_GFI);
            this.tabSetup_Options.Controls.Add(this.tabSetup_Clock);
            this.tabSetup_Options.Controls.Add(this.tabSetup_GenericPars);
            this.tabSetup_Options.Name = "tabSetup_Options";
            this.tabSetup_Options.SelectedIndex = 0;
            this.tabSetup_Options.SelectedIndexChanged += new System.EventHandler(this.tabSetup_Options_SelectedIndexChanged);
            // 
            // tabSetup_CCside
            // 
            this.tabSetup_CCside.Controls.Add(this.butSetup_CCside_Set);
            this.tabSetup_CCside.Controls.Add(this.groupSetup_CCside_MPPT);
            this.tabSetup_CCside.Controls.Add(this.groupTprotUV);
            this.tabSetup_CCside.Controls.Add(this.groupVstart);
            resources.ApplyResources(this.tabSetup_CCside, "tabSetup_CCside");
            this.tabSetup_CCside.Name = "tabSetup_CCside";
            this.tabSetup_CCside.UseVisualStyleBackColor = true;
            // 
            // butSetup_CCside_Set
            // 
            this.butSetup_CCside_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_CCside_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_CCside_Set, "butSetup_CCside_Set");
            this.butSetup_CCside_Set.Name = "butSetup_CCside_Set";
            this.butSetup_CCside_Set.UseVisualStyleBackColor = false;
            this.butSetup_CCside_Set.Click += new System.EventHandler(this.butSetup_CCside_Set_Click);
            // 
            // groupSetup_CCside_MPPT
            // 
            resources.ApplyResources(this.groupSetup_CCside_MPPT, "groupSetup_CCside_MPPT");
            this.groupSetup_CCside_MPPT.Controls.Add(this.butScan_Launch);
            this.groupSetup_CCside_MPPT.Controls.Add(this.label282);
            this.groupSetup_CCside_MPPT.Controls.Add(this.label281);
            this.groupSetup_CCside_MPPT.Controls.Add(this.switchScan_Enable);
            this.groupSetup_CCside_MPPT.Controls.Add(this.label276);
            this.groupSetup_CCside_MPPT.Controls.Add(this.label278);
            this.groupSetup_CCside_MPPT.Controls.Add(this.label279);
            this.groupSetup_CCside_MPPT.Controls.Add(this.textScan_Period_Read);
            this.groupSetup_CCside_MPPT.Controls.Add(this.textScan_Period);
            this.groupSetup_CCside_MPPT.Controls.Add(this.textMPPT_Amp_Read);
            this.groupSetup_CCside_MPPT.Controls.Add(this.labelMPPT_Amp);
            this.groupSetup_CCside_MPPT.Controls.Add(this.textMPPT_Amp);
            this.groupSetup_CCside_MPPT.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_CCside_MPPT.Name = "groupSetup_CCside_MPPT";
            this.groupSetup_CCside_MPPT.TabStop = false;
            // 
            // butScan_Launch
            // 
            this.butScan_Launch.BackColor = System.Drawing.Color.IndianRed;
            this.butScan_Launch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butScan_Launch, "butScan_Launch");
            this.butScan_Launch.ForeColor = System.Drawing.Color.Black;
            this.butScan_Launch.Name = "butScan_Launch";
            this.butScan_Launch.UseVisualStyleBackColor = false;
            this.butScan_Launch.Click += new System.EventHandler(this.butScan_Launch_Click);
            // 
            // label282
            // 
            resources.ApplyResources(this.label282, "label282");
            this.label282.ForeColor = System.Drawing.Color.Black;
            this.label282.Name = "label282";
            // 
            // label281
            // 
            resources.ApplyResources(this.label281, "label281");
            this.label281.ForeColor = System.Drawing.Color.Black;
            this.label281.Name = "label281";
            // 
            // switchScan_Enable
            // 
            this.switchScan_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchScan_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchScan_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchScan_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchScan_Enable, "switchScan_Enable");
            this.switchScan_Enable.Name = "switchScan_Enable";
            this.switchScan_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchScan_Enable.OnColor = System.Drawing.Color.Red;
            this.switchScan_Enable.Click += new System.EventHandler(this.switchScan_Enable_Click);
            // 
            // label276
            // 
            resources.ApplyResources(this.label276, "label276");
            this.label276.ForeColor = System.Drawing.Color.Black;
            this.label276.Name = "label276";
            // 
            // label278
            // 
            resources.ApplyResources(this.label278, "label278");
            this.label278.ForeColor = System.Drawing.Color.Black;
            this.label278.Name = "label278";
            // 
            // label279
            // 
            resources.ApplyResources(this.label279, "label279");
            this.label279.ForeColor = System.Drawing.Color.Black;
            this.label279.Name = "label279";
            // 
            // textScan_Period_Read
            // 
            resources.ApplyResources(this.textScan_Period_Read, "textScan_Period_Read");
            this.textScan_Period_Read.Name = "textScan_Period_Read";
            this.textScan_Period_Read.ReadOnly = true;
            this.textScan_Period_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
            // 
            // textScan_Period
            // 
            resources.ApplyResources(this.textScan_Period, "textScan_Period");
            this.textScan_Period.Name = "textScan_Period";
            this.textScan_Period.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
            this.textScan_Period.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textScan_Period.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textMPPT_Amp_Read
            // 
            resources.ApplyResources(this.textMPPT_Amp_Read, "textMPPT_Amp_Read");
            this.textMPPT_Amp_Read.Name = "textMPPT_Amp_Read";
            this.textMPPT_Amp_Read.ReadOnly = true;
            this.textMPPT_Amp_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
            // 
            // labelMPPT_Amp
            // 
            resources.ApplyResources(this.labelMPPT_Amp, "labelMPPT_Amp");
            this.labelMPPT_Amp.ForeColor = System.Drawing.Color.Black;
            this.labelMPPT_Amp.Name = "labelMPPT_Amp";
            // 
            // textMPPT_Amp
            // 
            resources.ApplyResources(this.textMPPT_Amp, "textMPPT_Amp");
            this.textMPPT_Amp.Name = "textMPPT_Amp";
            this.textMPPT_Amp.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
            this.textMPPT_Amp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat1_KeyPress);
            this.textMPPT_Amp.Leave += new System.EventHandler(this.textFloat1_Leave);
            // 
            // groupTprotUV
            // 
            resources.ApplyResources(this.groupTprotUV, "groupTprotUV");
            this.groupTprotUV.Controls.Add(this.label274);
            this.groupTprotUV.Controls.Add(this.label275);
            this.groupTprotUV.Controls.Add(this.textT_UV_Read);
            this.groupTprotUV.Controls.Add(this.label277);
            this.groupTprotUV.Controls.Add(this.textT_UV);
            this.groupTprotUV.ForeColor = System.Drawing.Color.Firebrick;
            this.groupTprotUV.Name = "groupTprotUV";
            this.groupTprotUV.TabStop = false;
            // 
            // label274
            // 
            resources.ApplyResources(this.label274, "label274");
            this.label274.ForeColor = System.Drawing.Color.Black;
            this.label274.Name = "label274";
            // 
            // label275
            // 
            resources.ApplyResources(this.label275, "label275");
            this.label275.ForeColor = System.Drawing.Color.Black;
            this.label275.Name = "label275";
            // 
            // textT_UV_Read
            // 
            resources.ApplyResources(this.textT_UV_Read, "textT_UV_Read");
            this.textT_UV_Read.Name = "textT_UV_Read";
            this.textT_UV_Read.ReadOnly = true;
            this.textT_UV_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
            // 
            // label277
            // 
            resources.ApplyResources(this.label277, "label277");
            this.label277.ForeColor = System.Drawing.Color.Black;
            this.label277.Name = "label277";
            // 
            // textT_UV
            // 
            resources.ApplyResources(this.textT_UV, "textT_UV");
            this.textT_UV.Name = "textT_UV";
            this.textT_UV.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
            this.textT_UV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textT_UV.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // groupVstart
            // 
            resources.ApplyResources(this.groupVstart, "groupVstart");
            this.groupVstart.Controls.Add(this.label270);
            this.groupVstart.Controls.Add(this.label271);
            this.groupVstart.Controls.Add(this.label272);
            this.groupVstart.Controls.Add(this.textVstart_2_Read);
            this.groupVstart.Controls.Add(this.textVstart_2);
            this.groupVstart.Controls.Add(this.textVstart_1_Read);
            this.groupVstart.Controls.Add(this.label273);
            this.groupVstart.Controls.Add(this.textVstart_1);
            this.groupVstart.ForeColor = System.Drawing.Color.Firebrick;
            this.groupVstart.Name = "groupVstart";
            this.groupVstart.TabStop = false;
            // 
            // label270
            // 
            resources.ApplyResources(this.label270, "label270");
            this.label270.ForeColor = System.Drawing.Color.Black;
            this.label270.Name = "label270";
            // 
            // label271
            // 
            resources.ApplyResources(this.label271, "label271");
            this.label271.ForeColor = System.Drawing.Color.Black;
            this.label271.Name = "label271";
            // 
            // label272
            // 
            resources.ApplyResources(this.label272, "label272");
            this.label272.ForeColor = System.Drawing.Color.Black;
            this.label272.Name = "label272";
            // 
            // textVstart_2_Read
            // 
            resources.ApplyResources(this.textVstart_2_Read, "textVstart_2_Read");
            this.textVstart_2_Read.Name = "textVstart_2_Read";
            this.textVstart_2_Read.ReadOnly = true;
            this.textVstart_2_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
            // 
            // textVstart_2
            // 
            resources.ApplyResources(this.textVstart_2, "textVstart_2");
            this.textVstart_2.Name = "textVstart_2";
            this.textVstart_2.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
            this.textVstart_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textVstart_2.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textVstart_1_Read
            // 
            resources.ApplyResources(this.textVstart_1_Read, "textVstart_1_Read");
            this.textVstart_1_Read.Name = "textVstart_1_Read";
            this.textVstart_1_Read.ReadOnly = true;
            this.textVstart_1_Read.TextChanged += new System.EventHandler(this.textSetup_CCside_ReadValue_TextChanged);
            // 
            // label273
            // 
            resources.ApplyResources(this.label273, "label273");
            this.label273.ForeColor = System.Drawing.Color.Black;
            this.label273.Name = "label273";
            // 
            // textVstart_1
            // 
            resources.ApplyResources(this.textVstart_1, "textVstart_1");
            this.textVstart_1.Name = "textVstart_1";
            this.textVstart_1.TextChanged += new System.EventHandler(this.textSetup_CCside_Value_TextChanged);
            this.textVstart_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textVstart_1.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // tabSetup_ACside
            // 
            this.tabSetup_ACside.Controls.Add(this.tabSetup_ACside_Options);
            resources.ApplyResources(this.tabSetup_ACside, "tabSetup_ACside");
            this.tabSetup_ACside.Name = "tabSetup_ACside";
            this.tabSetup_ACside.UseVisualStyleBackColor = true;
            // 
            // tabSetup_ACside_Options
            // 
            resources.ApplyResources(this.tabSetup_ACside_Options, "tabSetup_ACside_Options");
            this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_GridConn);
            this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_GridProt);
            this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_OFderating);
            this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_VgridAvgDerating);
            this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_AntiIslanding);
            this.tabSetup_ACside_Options.Controls.Add(this.tabSetup_ACside_HVRT);
            this.tabSetup_ACside_Options.Name = "tabSetup_ACside_Options";
            this.tabSetup_ACside_Options.SelectedIndex = 0;
            this.tabSetup_ACside_Options.SelectedIndexChanged += new System.EventHandler(this.tabSetup_ACside_Options_SelectedIndexChanged);
            // 
            // tabSetup_ACside_GridConn
            // 
            this.tabSetup_ACside_GridConn.Controls.Add(this.groupBox_normalrampup);
            this.tabSetup_ACside_GridConn.Controls.Add(this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set);
            this.tabSetup_ACside_GridConn.Controls.Add(this.butSetup_ACside_GridConn_Set);
            this.tabSetup_ACside_GridConn.Controls.Add(this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set);
            this.tabSetup_ACside_GridConn.Controls.Add(this.groupBox6);
            this.tabSetup_ACside_GridConn.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabSetup_ACside_GridConn, "tabSetup_ACside_GridConn");
            this.tabSetup_ACside_GridConn.Name = "tabSetup_ACside_GridConn";
            this.tabSetup_ACside_GridConn.UseVisualStyleBackColor = true;
            // 
            // groupBox_normalrampup
            // 
            resources.ApplyResources(this.groupBox_normalrampup, "groupBox_normalrampup");
            this.groupBox_normalrampup.Controls.Add(this.label380);
            this.groupBox_normalrampup.Controls.Add(this.label421);
            this.groupBox_normalrampup.Controls.Add(this.switch_normalrampup);
            this.groupBox_normalrampup.Controls.Add(this.label_newnormalrampup);
            this.groupBox_normalrampup.Controls.Add(this.label_actualnormalrampup);
            this.groupBox_normalrampup.Controls.Add(this.textNormalRampUp_SlewRate_Read);
            this.groupBox_normalrampup.Controls.Add(this.label_normalrampup);
            this.groupBox_normalrampup.Controls.Add(this.textNormalRampUp_SlewRate);
            this.groupBox_normalrampup.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox_normalrampup.Name = "groupBox_normalrampup";
            this.groupBox_normalrampup.TabStop = false;
            // 
            // label380
            // 
            resources.ApplyResources(this.label380, "label380");
            this.label380.ForeColor = System.Drawing.Color.Black;
            this.label380.Name = "label380";
            // 
            // label421
            // 
            resources.ApplyResources(this.label421, "label421");
            this.label421.ForeColor = System.Drawing.Color.Black;
            this.label421.Name = "label421";
            // 
            // switch_normalrampup
            // 
            this.switch_normalrampup.Border = NationalInstruments.UI.Border.Etched;
            this.switch_normalrampup.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch_normalrampup.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch_normalrampup.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switch_normalrampup, "switch_normalrampup");
            this.switch_normalrampup.Name = "switch_normalrampup";
            this.switch_normalrampup.OffColor = System.Drawing.Color.Gold;
            this.switch_normalrampup.OnColor = System.Drawing.Color.Red;
            this.switch_normalrampup.Click += new System.EventHandler(this.switch_normalrampup_Click);
            // 
            // label_newnormalrampup
            // 
            resources.ApplyResources(this.label_newnormalrampup, "label_newnormalrampup");
            this.label_newnormalrampup.ForeColor = System.Drawing.Color.Black;
            this.label_newnormalrampup.Name = "label_newnormalrampup";
            // 
            // label_actualnormalrampup
            // 
            resources.ApplyResources(this.label_actualnormalrampup, "label_actualnormalrampup");
            this.label_actualnormalrampup.ForeColor = System.Drawing.Color.Black;
            this.label_actualnormalrampup.Name = "label_actualnormalrampup";
            // 
            // textNormalRampUp_SlewRate_Read
            // 
            resources.ApplyResources(this.textNormalRampUp_SlewRate_Read, "textNormalRampUp_SlewRate_Read");
            this.textNormalRampUp_SlewRate_Read.Name = "textNormalRampUp_SlewRate_Read";
            this.textNormalRampUp_SlewRate_Read.ReadOnly = true;
            this.textNormalRampUp_SlewRate_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // label_normalrampup
            // 
            resources.ApplyResources(this.label_normalrampup, "label_normalrampup");
            this.label_normalrampup.ForeColor = System.Drawing.Color.Black;
        }
        #endregion
    }
}
