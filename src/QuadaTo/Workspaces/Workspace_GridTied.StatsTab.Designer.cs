namespace QuadaTo.Workspaces
{
    partial class Workspace_GridTied
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponentPart15()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.butSaveUpdatesLogToXmlNew.Click += new System.EventHandler(this.butSaveUpdatesLogToXmlNew_Click);
			this.butResetUpdatesLog.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butResetUpdatesLog, "butResetUpdatesLog");
			this.butResetUpdatesLog.Name = "butResetUpdatesLog";
			this.butResetUpdatesLog.UseVisualStyleBackColor = true;
			this.butResetUpdatesLog.Click += new System.EventHandler(this.butResetUpdatesLog_Click);
			this.butReadUpdatesLog.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butReadUpdatesLog, "butReadUpdatesLog");
			this.butReadUpdatesLog.Name = "butReadUpdatesLog";
			this.butReadUpdatesLog.UseVisualStyleBackColor = true;
			this.butReadUpdatesLog.Click += new System.EventHandler(this.butReadUpdatesLog_Click);
			resources.ApplyResources(this.listUpdatesLog, "listUpdatesLog");
			this.listUpdatesLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader21,
            this.columnHeader14,
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
			this.listUpdatesLog.GridLines = true;
			this.listUpdatesLog.MultiSelect = false;
			this.listUpdatesLog.Name = "listUpdatesLog";
			this.listUpdatesLog.UseCompatibleStateImageBehavior = false;
			this.listUpdatesLog.View = System.Windows.Forms.View.Details;
			this.listUpdatesLog.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listUpdatesLog_ColumnClick);
			this.listUpdatesLog.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listUpdatesLog_ColumnWidthChanging);
			this.listUpdatesLog.Resize += new System.EventHandler(this.listUpdatesLog_Resize);
			resources.ApplyResources(this.columnHeader21, "columnHeader21");
			resources.ApplyResources(this.columnHeader14, "columnHeader14");
			resources.ApplyResources(this.columnHeader17, "columnHeader17");
			resources.ApplyResources(this.columnHeader18, "columnHeader18");
			resources.ApplyResources(this.columnHeader19, "columnHeader19");
			resources.ApplyResources(this.columnHeader20, "columnHeader20");
			// 
			// tabStats
			// 
			this.tabStats.Controls.Add(this.tabStatsSections);
			resources.ApplyResources(this.tabStats, "tabStats");
			this.tabStats.Name = "tabStats";
			this.tabStats.UseVisualStyleBackColor = true;
			// 
			// tabStatsSections
			// 
			this.tabStatsSections.Controls.Add(this.tabCounters);
			this.tabStatsSections.Controls.Add(this.tabENE_Buffer);
			this.tabStatsSections.Controls.Add(this.tabInnerRecord);
			this.tabStatsSections.Controls.Add(this.tabStatsReset);
			this.tabStatsSections.Controls.Add(this.tabPowerGraph);
			this.tabStatsSections.Controls.Add(this.tabInitEnergy);
			this.tabStatsSections.Controls.Add(this.tabStats_ESS_SystemEnergy);
			this.tabStatsSections.Controls.Add(this.tabStatisticsDebug);
			resources.ApplyResources(this.tabStatsSections, "tabStatsSections");
			this.tabStatsSections.Name = "tabStatsSections";
			this.tabStatsSections.SelectedIndex = 0;
			this.tabStatsSections.SelectedIndexChanged += new System.EventHandler(this.tabStatsSections_SelectedIndexChanged);
			// 
			// tabCounters
			// 
            this.tabCounters.Controls.Add(this.checkStatistics_Counters_ENE_Sign);
            this.tabCounters.Controls.Add(this.labelStatistics_Counters_SlotSelection);
			this.tabCounters.Controls.Add(this.checkStatsCounters_ReadEEPROM);
			this.tabCounters.Controls.Add(this.label24);
            this.tabCounters.Controls.Add(this.comboStatistics_Counters_SlotSelection);
			this.tabCounters.Controls.Add(this.label23);
			this.tabCounters.Controls.Add(this.butStatsCounters_Refresh);
			this.tabCounters.Controls.Add(this.checkStatsCounters_WriteEEPROM);
			this.tabCounters.Controls.Add(this.checkStatsCounters_WriteRAM);
			this.tabCounters.Controls.Add(this.panel1);
			this.tabCounters.Controls.Add(this.checkStatsCounters_ReadBackValues);
			this.tabCounters.Controls.Add(this.checkStatsCounters_WriteChecked);
			this.tabCounters.Controls.Add(this.butStatsCounters_Write);
			this.tabCounters.Controls.Add(this.butStatsCounters_Monitoring);
			this.tabCounters.Controls.Add(this.listStatsCounters);
			resources.ApplyResources(this.tabCounters, "tabCounters");
			this.tabCounters.Name = "tabCounters";
			this.tabCounters.UseVisualStyleBackColor = true;
            // 
            // checkStatistics_Counters_ENE_Sign
            // 
            resources.ApplyResources(this.checkStatistics_Counters_ENE_Sign, "checkStatistics_Counters_ENE_Sign");
            this.checkStatistics_Counters_ENE_Sign.Name = "checkStatistics_Counters_ENE_Sign";
            this.checkStatistics_Counters_ENE_Sign.UseVisualStyleBackColor = true;
            // 
            // labelStatistics_Counters_SlotSelection
            // 
            resources.ApplyResources(this.labelStatistics_Counters_SlotSelection, "labelStatistics_Counters_SlotSelection");
            this.labelStatistics_Counters_SlotSelection.Name = "labelStatistics_Counters_SlotSelection";
            // 
            // comboStatistics_Counters_SlotSelection
            // 
            this.comboStatistics_Counters_SlotSelection.FormattingEnabled = true;
            resources.ApplyResources(this.comboStatistics_Counters_SlotSelection, "comboStatistics_Counters_SlotSelection");
            this.comboStatistics_Counters_SlotSelection.Name = "comboStatistics_Counters_SlotSelection";
			// 
			// checkStatsCounters_ReadEEPROM
			// 
			resources.ApplyResources(this.checkStatsCounters_ReadEEPROM, "checkStatsCounters_ReadEEPROM");
			this.checkStatsCounters_ReadEEPROM.Checked = true;
			this.checkStatsCounters_ReadEEPROM.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkStatsCounters_ReadEEPROM.Name = "checkStatsCounters_ReadEEPROM";
			this.checkStatsCounters_ReadEEPROM.UseVisualStyleBackColor = true;
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// butStatsCounters_Refresh
			// 
			this.butStatsCounters_Refresh.BackgroundImage = global::QuadaTo.Properties.Resources.monitoring_single_refresh;
			resources.ApplyResources(this.butStatsCounters_Refresh, "butStatsCounters_Refresh");
			this.butStatsCounters_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butStatsCounters_Refresh.Name = "butStatsCounters_Refresh";
			this.butStatsCounters_Refresh.UseVisualStyleBackColor = true;
			this.butStatsCounters_Refresh.Click += new System.EventHandler(this.butStatsCounters_Refresh_Click);
			// 
			// checkStatsCounters_WriteEEPROM
			// 
			resources.ApplyResources(this.checkStatsCounters_WriteEEPROM, "checkStatsCounters_WriteEEPROM");
			this.checkStatsCounters_WriteEEPROM.Name = "checkStatsCounters_WriteEEPROM";
			this.checkStatsCounters_WriteEEPROM.UseVisualStyleBackColor = true;
			// 
			// checkStatsCounters_WriteRAM
			// 
			resources.ApplyResources(this.checkStatsCounters_WriteRAM, "checkStatsCounters_WriteRAM");
			this.checkStatsCounters_WriteRAM.Checked = true;
			this.checkStatsCounters_WriteRAM.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkStatsCounters_WriteRAM.Name = "checkStatsCounters_WriteRAM";
			this.checkStatsCounters_WriteRAM.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.butStatsCounters_ClearChecked);
			this.panel1.Name = "panel1";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// butStatsCounters_ClearChecked
			// 
			resources.ApplyResources(this.butStatsCounters_ClearChecked, "butStatsCounters_ClearChecked");
			this.butStatsCounters_ClearChecked.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butStatsCounters_ClearChecked.Name = "butStatsCounters_ClearChecked";
			this.butStatsCounters_ClearChecked.UseVisualStyleBackColor = true;
			this.butStatsCounters_ClearChecked.Click += new System.EventHandler(this.butStatsCounters_ClearChecked_Click);
			// 
			// checkStatsCounters_ReadBackValues
			// 
			resources.ApplyResources(this.checkStatsCounters_ReadBackValues, "checkStatsCounters_ReadBackValues");
			this.checkStatsCounters_ReadBackValues.Name = "checkStatsCounters_ReadBackValues";
			this.checkStatsCounters_ReadBackValues.UseVisualStyleBackColor = true;
			// 
			// checkStatsCounters_WriteChecked
			// 
			resources.ApplyResources(this.checkStatsCounters_WriteChecked, "checkStatsCounters_WriteChecked");
			this.checkStatsCounters_WriteChecked.Name = "checkStatsCounters_WriteChecked";
			this.checkStatsCounters_WriteChecked.UseVisualStyleBackColor = true;
			// 
			// butStatsCounters_Write
			// 
			resources.ApplyResources(this.butStatsCounters_Write, "butStatsCounters_Write");
			this.butStatsCounters_Write.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butStatsCounters_Write.Name = "butStatsCounters_Write";
			this.butStatsCounters_Write.UseVisualStyleBackColor = true;
			this.butStatsCounters_Write.Click += new System.EventHandler(this.butStatsCounters_Write_Click);
			// 
			// butStatsCounters_Monitoring
			// 
			this.butStatsCounters_Monitoring.BackgroundImage = global::QuadaTo.Properties.Resources.monitoring_play;
			resources.ApplyResources(this.butStatsCounters_Monitoring, "butStatsCounters_Monitoring");
			this.butStatsCounters_Monitoring.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butStatsCounters_Monitoring.Name = "butStatsCounters_Monitoring";
			this.butStatsCounters_Monitoring.UseVisualStyleBackColor = true;
			this.butStatsCounters_Monitoring.Click += new System.EventHandler(this.butStatsCounters_Monitoring_Click);
			// 
			// listStatsCounters
			// 
			resources.ApplyResources(this.listStatsCounters, "listStatsCounters");
			this.listStatsCounters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listStatsCounters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader10,
            this.columnHeader9});
			this.listStatsCounters.GridLines = true;
			this.listStatsCounters.LabelEdit = true;
			this.listStatsCounters.MultiSelect = false;
			this.listStatsCounters.Name = "listStatsCounters";
			this.listStatsCounters.Scrollable = false;
			this.listStatsCounters.UseCompatibleStateImageBehavior = false;
			this.listStatsCounters.View = System.Windows.Forms.View.Details;
			this.listStatsCounters.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listStatsCounters_AfterLabelEdit);
			this.listStatsCounters.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listStatsCounters_ColumnWidthChanging);
			this.listStatsCounters.DoubleClick += new System.EventHandler(this.listStatsCounters_DoubleClick);
			// 
			// columnHeader7
			// 
			resources.ApplyResources(this.columnHeader7, "columnHeader7");
			// 
			// columnHeader8
			// 
			resources.ApplyResources(this.columnHeader8, "columnHeader8");
			// 
			// columnHeader10
			// 
			resources.ApplyResources(this.columnHeader10, "columnHeader10");
			// 
			// columnHeader9
			// 
			resources.ApplyResources(this.columnHeader9, "columnHeader9");
			// 
			// tabENE_Buffer
			// 
			this.tabENE_Buffer.Controls.Add(this.dataGridViewStatistics);
            this.tabENE_Buffer.Controls.Add(this.checkStatistics_DailyBuffer_ENE_Sign);
			this.tabENE_Buffer.Controls.Add(this.label394);
            this.tabENE_Buffer.Controls.Add(this.comboStatistics_Buffer_Selection);
			this.tabENE_Buffer.Controls.Add(this.groupEneBufferSaveOnXls);
			this.tabENE_Buffer.Controls.Add(this.groupEneBufferLoadFromXls);
			this.tabENE_Buffer.Controls.Add(this.butENE_BufferWrite);
			this.tabENE_Buffer.Controls.Add(this.butENE_BufferRead);
			this.tabENE_Buffer.Controls.Add(this.checkGraphReadVAL);
			this.tabENE_Buffer.Controls.Add(this.checkGraphWriteVAL);
			this.tabENE_Buffer.Controls.Add(this.panelEneGraphWriteSettings);
			this.tabENE_Buffer.Controls.Add(this.pictureBox2);
			this.tabENE_Buffer.Controls.Add(this.picGraphWriteVals);
			this.tabENE_Buffer.Controls.Add(this.graphENE_Buffer);
			this.tabENE_Buffer.Controls.Add(this.listENE_Buffer);
			resources.ApplyResources(this.tabENE_Buffer, "tabENE_Buffer");
			this.tabENE_Buffer.Name = "tabENE_Buffer";
			this.tabENE_Buffer.UseVisualStyleBackColor = true;
			// 
			// dataGridViewStatistics
			// 
			this.dataGridViewStatistics.AllowUserToAddRows = false;
			this.dataGridViewStatistics.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewStatistics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridViewStatistics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewStatistics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Index,
            this.ReadValue});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewStatistics.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.dataGridViewStatistics, "dataGridViewStatistics");
			this.dataGridViewStatistics.Name = "dataGridViewStatistics";
			this.dataGridViewStatistics.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridViewStatistics.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.Index.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.Index, "Index");
			this.Index.Name = "Index";
			this.Index.ReadOnly = true;
			this.ReadValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			resources.ApplyResources(this.ReadValue, "ReadValue");
			this.ReadValue.Name = "ReadValue";
			this.ReadValue.ReadOnly = true;
			// 
			// checkStatistics_DailyBuffer_ENE_Sign
			// 
			resources.ApplyResources(this.checkStatistics_DailyBuffer_ENE_Sign, "checkStatistics_DailyBuffer_ENE_Sign");
			this.checkStatistics_DailyBuffer_ENE_Sign.Name = "checkStatistics_DailyBuffer_ENE_Sign";
			this.checkStatistics_DailyBuffer_ENE_Sign.UseVisualStyleBackColor = true;
			// 
			// label394
			// 
			resources.ApplyResources(this.label394, "label394");
			this.label394.Name = "label394";
			// 
			// comboStatistics_Buffer_Selection
			// 
			this.comboStatistics_Buffer_Selection.FormattingEnabled = true;
			resources.ApplyResources(this.comboStatistics_Buffer_Selection, "comboStatistics_Buffer_Selection");
			this.comboStatistics_Buffer_Selection.Name = "comboStatistics_Buffer_Selection";
			// 
			// groupEneBufferSaveOnXls
			// 
			resources.ApplyResources(this.groupEneBufferSaveOnXls, "groupEneBufferSaveOnXls");
			this.groupEneBufferSaveOnXls.Controls.Add(this.butSaveEneBufferOnXls);
			this.groupEneBufferSaveOnXls.Controls.Add(this.label80);
			this.groupEneBufferSaveOnXls.Controls.Add(this.label81);
			this.groupEneBufferSaveOnXls.Controls.Add(this.textEneBuffer_XlsColumn_Save);
			this.groupEneBufferSaveOnXls.Controls.Add(this.textEneBuffer_XlsRow_Save);
			this.groupEneBufferSaveOnXls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupEneBufferSaveOnXls.ForeColor = System.Drawing.Color.Black;
			this.groupEneBufferSaveOnXls.Name = "groupEneBufferSaveOnXls";
			this.groupEneBufferSaveOnXls.TabStop = false;
			// 
			// butSaveEneBufferOnXls
			// 
			this.butSaveEneBufferOnXls.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
			resources.ApplyResources(this.butSaveEneBufferOnXls, "butSaveEneBufferOnXls");
			this.butSaveEneBufferOnXls.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butSaveEneBufferOnXls.Name = "butSaveEneBufferOnXls";
			this.butSaveEneBufferOnXls.UseVisualStyleBackColor = true;
			this.butSaveEneBufferOnXls.Click += new System.EventHandler(this.butSaveEneBufferOnXls_Click);
			// 
			// label80
			// 
			resources.ApplyResources(this.label80, "label80");
			this.label80.Name = "label80";
			// 
			// label81
			// 
			resources.ApplyResources(this.label81, "label81");
			this.label81.Name = "label81";
			// 
			// textEneBuffer_XlsColumn_Save
			// 
			resources.ApplyResources(this.textEneBuffer_XlsColumn_Save, "textEneBuffer_XlsColumn_Save");
			this.textEneBuffer_XlsColumn_Save.Name = "textEneBuffer_XlsColumn_Save";
			// 
			// textEneBuffer_XlsRow_Save
			// 
			resources.ApplyResources(this.textEneBuffer_XlsRow_Save, "textEneBuffer_XlsRow_Save");
			this.textEneBuffer_XlsRow_Save.Name = "textEneBuffer_XlsRow_Save";
			// 
			// groupEneBufferLoadFromXls
			// 
			resources.ApplyResources(this.groupEneBufferLoadFromXls, "groupEneBufferLoadFromXls");
			this.groupEneBufferLoadFromXls.Controls.Add(this.butLoadEneBufferFromXls);
			this.groupEneBufferLoadFromXls.Controls.Add(this.label94);
			this.groupEneBufferLoadFromXls.Controls.Add(this.label95);
			this.groupEneBufferLoadFromXls.Controls.Add(this.textEneBuffer_XlsColumn);
			this.groupEneBufferLoadFromXls.Controls.Add(this.textEneBuffer_XlsRow);
			this.groupEneBufferLoadFromXls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupEneBufferLoadFromXls.ForeColor = System.Drawing.Color.Black;
			this.groupEneBufferLoadFromXls.Name = "groupEneBufferLoadFromXls";
			this.groupEneBufferLoadFromXls.TabStop = false;
			// 
			// butLoadEneBufferFromXls
			// 
			this.butLoadEneBufferFromXls.BackgroundImage = global::QuadaTo.Properties.Resources.download;
			resources.ApplyResources(this.butLoadEneBufferFromXls, "butLoadEneBufferFromXls");
			this.butLoadEneBufferFromXls.Cursor = System.Windows.Forms.Cursors.Hand;
			this.butLoadEneBufferFromXls.Name = "butLoadEneBufferFromXls";
			this.butLoadEneBufferFromXls.UseVisualStyleBackColor = true;
			this.butLoadEneBufferFromXls.Click += new System.EventHandler(this.butLoadEneBufferFromXls_Click);
			// 
			// label94
			// 
			resources.ApplyResources(this.label94, "label94");
			this.label94.Name = "label94";
			// 
			// label95
			// 
			resources.ApplyResources(this.label95, "label95");
			this.label95.Name = "label95";
			// 
			// textEneBuffer_XlsColumn
			// 
			resources.ApplyResources(this.textEneBuffer_XlsColumn, "textEneBuffer_XlsColumn");
			this.textEneBuffer_XlsColumn.Name = "textEneBuffer_XlsColumn";
			// 
			// textEneBuffer_XlsRow
			// 
			resources.ApplyResources(this.textEneBuffer_XlsRow, "textEneBuffer_XlsRow");
			this.textEneBuffer_XlsRow.Name = "textEneBuffer_XlsRow";
			this.textEneBuffer_XlsRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textXlsRow_KeyPress);
			this.textEneBuffer_XlsRow.Leave += new System.EventHandler(this.textXlsRow_Leave);
			// 
			// butENE_BufferWrite
			// 
			this.butENE_BufferWrite.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butENE_BufferWrite, "butENE_BufferWrite");
			this.butENE_BufferWrite.Name = "butENE_BufferWrite";
			this.butENE_BufferWrite.UseVisualStyleBackColor = true;
			this.butENE_BufferWrite.Click += new System.EventHandler(this.butENE_BufferWrite_Click);
			// 
			// butENE_BufferRead
			// 
			this.butENE_BufferRead.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butENE_BufferRead, "butENE_BufferRead");
			this.butENE_BufferRead.Name = "butENE_BufferRead";
			this.butENE_BufferRead.UseVisualStyleBackColor = true;
			this.butENE_BufferRead.Click += new System.EventHandler(this.butENE_BufferRead_Click);
			// 
			// checkGraphReadVAL
			// 
			resources.ApplyResources(this.checkGraphReadVAL, "checkGraphReadVAL");
			this.checkGraphReadVAL.Checked = true;
			this.checkGraphReadVAL.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphReadVAL.Name = "checkGraphReadVAL";
			this.checkGraphReadVAL.UseVisualStyleBackColor = true;
			this.checkGraphReadVAL.CheckedChanged += new System.EventHandler(this.checkGraphENE_BUfferVals_CheckedChanged);
			// 
			// checkGraphWriteVAL
			// 
			resources.ApplyResources(this.checkGraphWriteVAL, "checkGraphWriteVAL");
			this.checkGraphWriteVAL.Checked = true;
			this.checkGraphWriteVAL.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphWriteVAL.Name = "checkGraphWriteVAL";
			this.checkGraphWriteVAL.UseVisualStyleBackColor = true;
			this.checkGraphWriteVAL.CheckedChanged += new System.EventHandler(this.checkGraphENE_BUfferVals_CheckedChanged);
			// 
			// panelEneGraphWriteSettings
			// 
			this.panelEneGraphWriteSettings.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.panelEneGraphWriteSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelEneGraphWriteSettings.Controls.Add(this.textFixedVals);
			this.panelEneGraphWriteSettings.Controls.Add(this.label26);
			this.panelEneGraphWriteSettings.Controls.Add(this.butENE_BufferCopyFixedVals);
			this.panelEneGraphWriteSettings.Controls.Add(this.label25);
			this.panelEneGraphWriteSettings.Controls.Add(this.butENE_BufferCopyReadVals);
			resources.ApplyResources(this.panelEneGraphWriteSettings, "panelEneGraphWriteSettings");
			this.panelEneGraphWriteSettings.Name = "panelEneGraphWriteSettings";
			// 
			// textFixedVals
			// 
			resources.ApplyResources(this.textFixedVals, "textFixedVals");
			this.textFixedVals.Name = "textFixedVals";
			this.textFixedVals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFixedVals_KeyPress);
			this.textFixedVals.Leave += new System.EventHandler(this.textFixedVals_Leave);
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// butENE_BufferCopyFixedVals
			// 
			this.butENE_BufferCopyFixedVals.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butENE_BufferCopyFixedVals, "butENE_BufferCopyFixedVals");
			this.butENE_BufferCopyFixedVals.Name = "butENE_BufferCopyFixedVals";
			this.butENE_BufferCopyFixedVals.UseVisualStyleBackColor = true;
			this.butENE_BufferCopyFixedVals.Click += new System.EventHandler(this.butENE_BufferCopyFixedVals_Click);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// butENE_BufferCopyReadVals
			// 
			this.butENE_BufferCopyReadVals.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butENE_BufferCopyReadVals, "butENE_BufferCopyReadVals");
			this.butENE_BufferCopyReadVals.Name = "butENE_BufferCopyReadVals";
			this.butENE_BufferCopyReadVals.UseVisualStyleBackColor = true;
			this.butENE_BufferCopyReadVals.Click += new System.EventHandler(this.butENE_BufferCopyReadVals_Click);
			// 
			// pictureBox2
			// 
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.BackColor = System.Drawing.Color.Red;
			this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// picGraphWriteVals
			// 
			resources.ApplyResources(this.picGraphWriteVals, "picGraphWriteVals");
			this.picGraphWriteVals.BackColor = System.Drawing.Color.Yellow;
			this.picGraphWriteVals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraphWriteVals.Name = "picGraphWriteVals";
			this.picGraphWriteVals.TabStop = false;
			// 
			// graphENE_Buffer
			// 
			resources.ApplyResources(this.graphENE_Buffer, "graphENE_Buffer");
			this.graphENE_Buffer.Name = "graphENE_Buffer";
			this.graphENE_Buffer.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
			this.graphENE_Buffer.XAxisVisible = true;
			this.graphENE_Buffer.Xlabel = "Buffer Day-Cells";
			this.graphENE_Buffer.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
			this.graphENE_Buffer.YAxisVisible = true;
			this.graphENE_Buffer.Ylabel = "Energy [ kWh ]";
			// 
			// listENE_Buffer
			// 
			this.listENE_Buffer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listENE_Buffer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13});
			resources.ApplyResources(this.listENE_Buffer, "listENE_Buffer");
			this.listENE_Buffer.GridLines = true;
			this.listENE_Buffer.LabelEdit = true;
			this.listENE_Buffer.MultiSelect = false;
			this.listENE_Buffer.Name = "listENE_Buffer";
			this.listENE_Buffer.UseCompatibleStateImageBehavior = false;
			this.listENE_Buffer.View = System.Windows.Forms.View.Details;
			this.listENE_Buffer.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listENE_Buffer_AfterLabelEdit);
			this.listENE_Buffer.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listENE_Buffer_ColumnWidthChanging);
			this.listENE_Buffer.DoubleClick += new System.EventHandler(this.listENE_Buffer_DoubleClick);
			// 
			// columnHeader11
			// 
			resources.ApplyResources(this.columnHeader11, "columnHeader11");
			// 
			// columnHeader12
			// 
			resources.ApplyResources(this.columnHeader12, "columnHeader12");
			// 
			// columnHeader13
			// 
			resources.ApplyResources(this.columnHeader13, "columnHeader13");
			// 
			// tabInnerRecord
			// 
			this.tabInnerRecord.Controls.Add(this.butWriteInnerRecordVars);
			this.tabInnerRecord.Controls.Add(this.textInnerRecordPointerToWrite);
			this.tabInnerRecord.Controls.Add(this.textInnerRecordsNumToWrite);
			this.tabInnerRecord.Controls.Add(this.label37);
			this.tabInnerRecord.Controls.Add(this.textInnerRecordPointer);
			this.tabInnerRecord.Controls.Add(this.textInnerRecordsNum);
			this.tabInnerRecord.Controls.Add(this.label36);
			this.tabInnerRecord.Controls.Add(this.checkGraphRecord0);
			this.tabInnerRecord.Controls.Add(this.checkGraphRecord1);
			this.tabInnerRecord.Controls.Add(this.checkGraphRecord2);
			this.tabInnerRecord.Controls.Add(this.checkGraphRecord3);
			this.tabInnerRecord.Controls.Add(this.checkGraphRecord4);
			this.tabInnerRecord.Controls.Add(this.butReadInnerRecord);
			this.tabInnerRecord.Controls.Add(this.picInnerRecordPointerToWrite_Arrow);
			this.tabInnerRecord.Controls.Add(this.picInnerRecordsNumToWrite_Arrow);
			this.tabInnerRecord.Controls.Add(this.picGraphVal0);
			this.tabInnerRecord.Controls.Add(this.picGraphVal1);
			this.tabInnerRecord.Controls.Add(this.picGraphVal2);
			this.tabInnerRecord.Controls.Add(this.picGraphVal3);
			this.tabInnerRecord.Controls.Add(this.picGraphVal4);
			this.tabInnerRecord.Controls.Add(this.graphInnerRecord);
			resources.ApplyResources(this.tabInnerRecord, "tabInnerRecord");
			this.tabInnerRecord.Name = "tabInnerRecord";
			this.tabInnerRecord.UseVisualStyleBackColor = true;
			// 
			// butWriteInnerRecordVars
			// 
			this.butWriteInnerRecordVars.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butWriteInnerRecordVars, "butWriteInnerRecordVars");
			this.butWriteInnerRecordVars.Name = "butWriteInnerRecordVars";
			this.butWriteInnerRecordVars.UseVisualStyleBackColor = true;
			this.butWriteInnerRecordVars.Click += new System.EventHandler(this.butWriteInnerRecordVars_Click);
			// 
			// textInnerRecordPointerToWrite
			// 
			resources.ApplyResources(this.textInnerRecordPointerToWrite, "textInnerRecordPointerToWrite");
			this.textInnerRecordPointerToWrite.BackColor = System.Drawing.Color.White;
			this.textInnerRecordPointerToWrite.Name = "textInnerRecordPointerToWrite";
			this.textInnerRecordPointerToWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInnerRecordPointerToWrite_KeyPress);
			this.textInnerRecordPointerToWrite.Leave += new System.EventHandler(this.textInnerRecordPointerToWrite_Leave);
			// 
			// textInnerRecordsNumToWrite
			// 
			resources.ApplyResources(this.textInnerRecordsNumToWrite, "textInnerRecordsNumToWrite");
			this.textInnerRecordsNumToWrite.BackColor = System.Drawing.Color.White;
			this.textInnerRecordsNumToWrite.Name = "textInnerRecordsNumToWrite";
			this.textInnerRecordsNumToWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textInnerRecordsNumToWrite_KeyPress);
			this.textInnerRecordsNumToWrite.Leave += new System.EventHandler(this.textInnerRecordsNumToWrite_Leave);
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "label37");
			this.label37.Name = "label37";
			// 
			// textInnerRecordPointer
			// 
			resources.ApplyResources(this.textInnerRecordPointer, "textInnerRecordPointer");
			this.textInnerRecordPointer.BackColor = System.Drawing.SystemColors.Info;
			this.textInnerRecordPointer.Name = "textInnerRecordPointer";
			this.textInnerRecordPointer.ReadOnly = true;
			// 
			// textInnerRecordsNum
			// 
			resources.ApplyResources(this.textInnerRecordsNum, "textInnerRecordsNum");
			this.textInnerRecordsNum.BackColor = System.Drawing.SystemColors.Info;
			this.textInnerRecordsNum.Name = "textInnerRecordsNum";
			this.textInnerRecordsNum.ReadOnly = true;
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "label36");
			this.label36.Name = "label36";
			// 
			// checkGraphRecord0
			// 
			resources.ApplyResources(this.checkGraphRecord0, "checkGraphRecord0");
			this.checkGraphRecord0.Checked = true;
			this.checkGraphRecord0.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphRecord0.Name = "checkGraphRecord0";
			this.checkGraphRecord0.UseVisualStyleBackColor = true;
			this.checkGraphRecord0.CheckedChanged += new System.EventHandler(this.checkGraphRecordVal_CheckedChanged);
			// 
			// checkGraphRecord1
			// 
			resources.ApplyResources(this.checkGraphRecord1, "checkGraphRecord1");
			this.checkGraphRecord1.Checked = true;
			this.checkGraphRecord1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphRecord1.Name = "checkGraphRecord1";
			this.checkGraphRecord1.UseVisualStyleBackColor = true;
			this.checkGraphRecord1.CheckedChanged += new System.EventHandler(this.checkGraphRecordVal_CheckedChanged);
			// 
			// checkGraphRecord2
			// 
			resources.ApplyResources(this.checkGraphRecord2, "checkGraphRecord2");
			this.checkGraphRecord2.Checked = true;
			this.checkGraphRecord2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphRecord2.Name = "checkGraphRecord2";
			this.checkGraphRecord2.UseVisualStyleBackColor = true;
			this.checkGraphRecord2.CheckedChanged += new System.EventHandler(this.checkGraphRecordVal_CheckedChanged);
			// 
			// checkGraphRecord3
			// 
			resources.ApplyResources(this.checkGraphRecord3, "checkGraphRecord3");
			this.checkGraphRecord3.Checked = true;
			this.checkGraphRecord3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphRecord3.Name = "checkGraphRecord3";
			this.checkGraphRecord3.UseVisualStyleBackColor = true;
			this.checkGraphRecord3.CheckedChanged += new System.EventHandler(this.checkGraphRecordVal_CheckedChanged);
			// 
			// checkGraphRecord4
			// 
			resources.ApplyResources(this.checkGraphRecord4, "checkGraphRecord4");
			this.checkGraphRecord4.Checked = true;
			this.checkGraphRecord4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkGraphRecord4.Name = "checkGraphRecord4";
			this.checkGraphRecord4.UseVisualStyleBackColor = true;
			this.checkGraphRecord4.CheckedChanged += new System.EventHandler(this.checkGraphRecordVal_CheckedChanged);
			// 
			// butReadInnerRecord
			// 
			this.butReadInnerRecord.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butReadInnerRecord, "butReadInnerRecord");
			this.butReadInnerRecord.Name = "butReadInnerRecord";
			this.butReadInnerRecord.UseVisualStyleBackColor = true;
			this.butReadInnerRecord.Click += new System.EventHandler(this.butReadInnerRecord_Click);
			// 
			// picInnerRecordPointerToWrite_Arrow
			// 
			resources.ApplyResources(this.picInnerRecordPointerToWrite_Arrow, "picInnerRecordPointerToWrite_Arrow");
			this.picInnerRecordPointerToWrite_Arrow.Name = "picInnerRecordPointerToWrite_Arrow";
			this.picInnerRecordPointerToWrite_Arrow.TabStop = false;
			// 
			// picInnerRecordsNumToWrite_Arrow
			// 
			resources.ApplyResources(this.picInnerRecordsNumToWrite_Arrow, "picInnerRecordsNumToWrite_Arrow");
			this.picInnerRecordsNumToWrite_Arrow.Name = "picInnerRecordsNumToWrite_Arrow";
			this.picInnerRecordsNumToWrite_Arrow.TabStop = false;
			// 
			// picGraphVal0
			// 
			resources.ApplyResources(this.picGraphVal0, "picGraphVal0");
			this.picGraphVal0.BackColor = System.Drawing.Color.Red;
			this.picGraphVal0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraphVal0.Name = "picGraphVal0";
			this.picGraphVal0.TabStop = false;
			// 
			// picGraphVal1
			// 
			resources.ApplyResources(this.picGraphVal1, "picGraphVal1");
			this.picGraphVal1.BackColor = System.Drawing.Color.LightSalmon;
			this.picGraphVal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraphVal1.Name = "picGraphVal1";
			this.picGraphVal1.TabStop = false;
			// 
			// picGraphVal2
			// 
			resources.ApplyResources(this.picGraphVal2, "picGraphVal2");
			this.picGraphVal2.BackColor = System.Drawing.Color.Blue;
			this.picGraphVal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraphVal2.Name = "picGraphVal2";
			this.picGraphVal2.TabStop = false;
			// 
			// picGraphVal3
			// 
			resources.ApplyResources(this.picGraphVal3, "picGraphVal3");
			this.picGraphVal3.BackColor = System.Drawing.Color.LightBlue;
			this.picGraphVal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraphVal3.Name = "picGraphVal3";
			this.picGraphVal3.TabStop = false;
			// 
			// picGraphVal4
			// 
			resources.ApplyResources(this.picGraphVal4, "picGraphVal4");
			this.picGraphVal4.BackColor = System.Drawing.Color.Yellow;
			this.picGraphVal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picGraphVal4.Name = "picGraphVal4";
			this.picGraphVal4.TabStop = false;
			// 
			// graphInnerRecord
			// 
			resources.ApplyResources(this.graphInnerRecord, "graphInnerRecord");
			this.graphInnerRecord.Name = "graphInnerRecord";
			this.graphInnerRecord.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
			this.graphInnerRecord.XAxisVisible = true;
			this.graphInnerRecord.Xlabel = "Time-Stamp";
			this.graphInnerRecord.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
			this.graphInnerRecord.YAxisVisible = true;
			this.graphInnerRecord.Ylabel = "Value";
			// 
			// tabStatsReset
			// 
			this.tabStatsReset.Controls.Add(this.groupFieldReset);
			this.tabStatsReset.Controls.Add(this.groupFullReset);
			resources.ApplyResources(this.tabStatsReset, "tabStatsReset");
			this.tabStatsReset.Name = "tabStatsReset";
			this.tabStatsReset.UseVisualStyleBackColor = true;
			// 
			// groupFieldReset
			// 
			resources.ApplyResources(this.groupFieldReset, "groupFieldReset");
			this.groupFieldReset.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.groupFieldReset.BackgroundGradientColor = System.Drawing.Color.White;
			this.groupFieldReset.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.groupFieldReset.BorderColor = System.Drawing.Color.Black;
			this.groupFieldReset.BorderThickness = 1F;
			this.groupFieldReset.Controls.Add(this.checkKeepPPeakTod);
			this.groupFieldReset.Controls.Add(this.panelInit_PPeak_TOD);
			this.groupFieldReset.Controls.Add(this.checkKeepPPeakAbs);
			this.groupFieldReset.Controls.Add(this.checkKeepPartialEnergy);
			this.groupFieldReset.Controls.Add(this.checkKeepTotalEnergy);
			this.groupFieldReset.Controls.Add(this.pictureBox4);
			this.groupFieldReset.Controls.Add(this.butStatsFieldReset);
			this.groupFieldReset.Controls.Add(this.panelInit_Ene_TOT);
			this.groupFieldReset.Controls.Add(this.panelInit_Ene_PAR);
			this.groupFieldReset.Controls.Add(this.panelInit_PPeak_ABS);
			this.groupFieldReset.CustomGroupBoxColor = System.Drawing.Color.White;
			this.groupFieldReset.GroupImage = null;
			this.groupFieldReset.GroupTitle = "Field Reset";
			this.groupFieldReset.Name = "groupFieldReset";
			this.groupFieldReset.PaintGroupBox = false;
			this.groupFieldReset.RoundCorners = 10;
			this.groupFieldReset.ShadowColor = System.Drawing.Color.DarkGray;
			this.groupFieldReset.ShadowControl = false;
			this.groupFieldReset.ShadowThickness = 3;
			// 
			// checkKeepPPeakTod
			// 
			resources.ApplyResources(this.checkKeepPPeakTod, "checkKeepPPeakTod");
			this.checkKeepPPeakTod.BackColor = System.Drawing.Color.Transparent;
			this.checkKeepPPeakTod.ForeColor = System.Drawing.Color.Black;
			this.checkKeepPPeakTod.Name = "checkKeepPPeakTod";
			this.checkKeepPPeakTod.UseVisualStyleBackColor = false;
			this.checkKeepPPeakTod.CheckedChanged += new System.EventHandler(this.checkKeepPPeakTod_CheckedChanged);
			// 
			// panelInit_PPeak_TOD
			// 
			this.panelInit_PPeak_TOD.BackColor = System.Drawing.Color.Black;
			this.panelInit_PPeak_TOD.Controls.Add(this.labelRenit_PPeak_TOD);
			this.panelInit_PPeak_TOD.Controls.Add(this.textRenit_PPeak_TOD);
			this.panelInit_PPeak_TOD.Controls.Add(this.checkReinit_PPeak_TOD);
			resources.ApplyResources(this.panelInit_PPeak_TOD, "panelInit_PPeak_TOD");
			this.panelInit_PPeak_TOD.Name = "panelInit_PPeak_TOD";
			// 
			// labelRenit_PPeak_TOD
			// 
			resources.ApplyResources(this.labelRenit_PPeak_TOD, "labelRenit_PPeak_TOD");
			this.labelRenit_PPeak_TOD.ForeColor = System.Drawing.Color.LightGray;
			this.labelRenit_PPeak_TOD.Name = "labelRenit_PPeak_TOD";
			// 
			// textRenit_PPeak_TOD
			// 
			resources.ApplyResources(this.textRenit_PPeak_TOD, "textRenit_PPeak_TOD");
			this.textRenit_PPeak_TOD.BackColor = System.Drawing.Color.White;
			this.textRenit_PPeak_TOD.Name = "textRenit_PPeak_TOD";
			this.textRenit_PPeak_TOD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textRenit_PPeak_TOD.Leave += new System.EventHandler(this.textFloat0_Leave);
			// 
			// checkReinit_PPeak_TOD
			// 
			resources.ApplyResources(this.checkReinit_PPeak_TOD, "checkReinit_PPeak_TOD");
			this.checkReinit_PPeak_TOD.Checked = true;
			this.checkReinit_PPeak_TOD.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkReinit_PPeak_TOD.ForeColor = System.Drawing.Color.LightGray;
			this.checkReinit_PPeak_TOD.Name = "checkReinit_PPeak_TOD";
			this.checkReinit_PPeak_TOD.UseVisualStyleBackColor = true;
			this.checkReinit_PPeak_TOD.CheckedChanged += new System.EventHandler(this.checkReinit_PPeak_TOD_CheckedChanged);
			// 
			// checkKeepPPeakAbs
			// 
			resources.ApplyResources(this.checkKeepPPeakAbs, "checkKeepPPeakAbs");
			this.checkKeepPPeakAbs.BackColor = System.Drawing.Color.Transparent;
			this.checkKeepPPeakAbs.ForeColor = System.Drawing.Color.Black;
			this.checkKeepPPeakAbs.Name = "checkKeepPPeakAbs";
			this.checkKeepPPeakAbs.UseVisualStyleBackColor = false;
			this.checkKeepPPeakAbs.CheckedChanged += new System.EventHandler(this.checkKeepPPeakAbs_CheckedChanged);
			// 
			// checkKeepPartialEnergy
			// 
			resources.ApplyResources(this.checkKeepPartialEnergy, "checkKeepPartialEnergy");
			this.checkKeepPartialEnergy.BackColor = System.Drawing.Color.Transparent;
			this.checkKeepPartialEnergy.ForeColor = System.Drawing.Color.Black;
			this.checkKeepPartialEnergy.Name = "checkKeepPartialEnergy";
			this.checkKeepPartialEnergy.UseVisualStyleBackColor = false;
			this.checkKeepPartialEnergy.CheckedChanged += new System.EventHandler(this.checkKeepPartialEnergy_CheckedChanged);
			// 
			// checkKeepTotalEnergy
			// 
			resources.ApplyResources(this.checkKeepTotalEnergy, "checkKeepTotalEnergy");
			this.checkKeepTotalEnergy.BackColor = System.Drawing.Color.Transparent;
			this.checkKeepTotalEnergy.ForeColor = System.Drawing.Color.Black;
			this.checkKeepTotalEnergy.Name = "checkKeepTotalEnergy";
			this.checkKeepTotalEnergy.UseVisualStyleBackColor = false;
			this.checkKeepTotalEnergy.CheckedChanged += new System.EventHandler(this.checkKeepTotalEnergy_CheckedChanged);
			// 
			// pictureBox4
			// 
			resources.ApplyResources(this.pictureBox4, "pictureBox4");
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.TabStop = false;
			// 
			// butStatsFieldReset
			// 
			this.butStatsFieldReset.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butStatsFieldReset, "butStatsFieldReset");
			this.butStatsFieldReset.Name = "butStatsFieldReset";
			this.butStatsFieldReset.UseVisualStyleBackColor = true;
			this.butStatsFieldReset.Click += new System.EventHandler(this.butStatsFieldReset_Click);
			// 
			// panelInit_Ene_TOT
			// 
			this.panelInit_Ene_TOT.BackColor = System.Drawing.Color.Black;
			this.panelInit_Ene_TOT.Controls.Add(this.labelRenit_Ene_TOT);
			this.panelInit_Ene_TOT.Controls.Add(this.textRenit_Ene_TOT);
			this.panelInit_Ene_TOT.Controls.Add(this.checkReinit_Ene_TOT);
			resources.ApplyResources(this.panelInit_Ene_TOT, "panelInit_Ene_TOT");
			this.panelInit_Ene_TOT.Name = "panelInit_Ene_TOT";
			// 
			// labelRenit_Ene_TOT
			// 
			resources.ApplyResources(this.labelRenit_Ene_TOT, "labelRenit_Ene_TOT");
			this.labelRenit_Ene_TOT.ForeColor = System.Drawing.Color.LightGray;
			this.labelRenit_Ene_TOT.Name = "labelRenit_Ene_TOT";
			// 
			// textRenit_Ene_TOT
			// 
			resources.ApplyResources(this.textRenit_Ene_TOT, "textRenit_Ene_TOT");
			this.textRenit_Ene_TOT.BackColor = System.Drawing.Color.White;
			this.textRenit_Ene_TOT.Name = "textRenit_Ene_TOT";
			this.textRenit_Ene_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textRenit_Ene_TOT.Leave += new System.EventHandler(this.textFloat0_Leave);
			// 
			// checkReinit_Ene_TOT
			// 
			resources.ApplyResources(this.checkReinit_Ene_TOT, "checkReinit_Ene_TOT");
			this.checkReinit_Ene_TOT.Checked = true;
			this.checkReinit_Ene_TOT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkReinit_Ene_TOT.ForeColor = System.Drawing.Color.LightGray;
			this.checkReinit_Ene_TOT.Name = "checkReinit_Ene_TOT";
			this.checkReinit_Ene_TOT.UseVisualStyleBackColor = true;
			this.checkReinit_Ene_TOT.CheckedChanged += new System.EventHandler(this.checkReinit_Ene_TOT_CheckedChanged);
			// 
			// panelInit_Ene_PAR
			// 
			this.panelInit_Ene_PAR.BackColor = System.Drawing.Color.Black;
			this.panelInit_Ene_PAR.Controls.Add(this.labelRenit_Ene_PAR);
			this.panelInit_Ene_PAR.Controls.Add(this.textRenit_Ene_PAR);
			this.panelInit_Ene_PAR.Controls.Add(this.checkReinit_Ene_PAR);
			resources.ApplyResources(this.panelInit_Ene_PAR, "panelInit_Ene_PAR");
			this.panelInit_Ene_PAR.Name = "panelInit_Ene_PAR";
			// 
			// labelRenit_Ene_PAR
			// 
			resources.ApplyResources(this.labelRenit_Ene_PAR, "labelRenit_Ene_PAR");
			this.labelRenit_Ene_PAR.ForeColor = System.Drawing.Color.LightGray;
			this.labelRenit_Ene_PAR.Name = "labelRenit_Ene_PAR";
			// 
			// textRenit_Ene_PAR
			// 
			resources.ApplyResources(this.textRenit_Ene_PAR, "textRenit_Ene_PAR");
			this.textRenit_Ene_PAR.BackColor = System.Drawing.Color.White;
			this.textRenit_Ene_PAR.Name = "textRenit_Ene_PAR";
			this.textRenit_Ene_PAR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textRenit_Ene_PAR.Leave += new System.EventHandler(this.textFloat0_Leave);
			// 
			// checkReinit_Ene_PAR
			// 
			resources.ApplyResources(this.checkReinit_Ene_PAR, "checkReinit_Ene_PAR");
			this.checkReinit_Ene_PAR.Checked = true;
			this.checkReinit_Ene_PAR.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkReinit_Ene_PAR.ForeColor = System.Drawing.Color.LightGray;
			this.checkReinit_Ene_PAR.Name = "checkReinit_Ene_PAR";
			this.checkReinit_Ene_PAR.UseVisualStyleBackColor = true;
			this.checkReinit_Ene_PAR.CheckedChanged += new System.EventHandler(this.checkReinit_Ene_PAR_CheckedChanged);
			// 
			// panelInit_PPeak_ABS
			// 
			this.panelInit_PPeak_ABS.BackColor = System.Drawing.Color.Black;
			this.panelInit_PPeak_ABS.Controls.Add(this.labelRenit_PPeak_ABS);
			this.panelInit_PPeak_ABS.Controls.Add(this.textRenit_PPeak_ABS);
			this.panelInit_PPeak_ABS.Controls.Add(this.checkReinit_PPeak_ABS);
			resources.ApplyResources(this.panelInit_PPeak_ABS, "panelInit_PPeak_ABS");
			this.panelInit_PPeak_ABS.Name = "panelInit_PPeak_ABS";
			// 
			// labelRenit_PPeak_ABS
			// 
			resources.ApplyResources(this.labelRenit_PPeak_ABS, "labelRenit_PPeak_ABS");
			this.labelRenit_PPeak_ABS.ForeColor = System.Drawing.Color.LightGray;
			this.labelRenit_PPeak_ABS.Name = "labelRenit_PPeak_ABS";
			// 
			// textRenit_PPeak_ABS
			// 
			resources.ApplyResources(this.textRenit_PPeak_ABS, "textRenit_PPeak_ABS");
			this.textRenit_PPeak_ABS.BackColor = System.Drawing.Color.White;
			this.textRenit_PPeak_ABS.Name = "textRenit_PPeak_ABS";
			this.textRenit_PPeak_ABS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textRenit_PPeak_ABS.Leave += new System.EventHandler(this.textFloat0_Leave);
			// 
			// checkReinit_PPeak_ABS
			// 
			resources.ApplyResources(this.checkReinit_PPeak_ABS, "checkReinit_PPeak_ABS");
			this.checkReinit_PPeak_ABS.Checked = true;
			this.checkReinit_PPeak_ABS.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkReinit_PPeak_ABS.ForeColor = System.Drawing.Color.LightGray;
			this.checkReinit_PPeak_ABS.Name = "checkReinit_PPeak_ABS";
			this.checkReinit_PPeak_ABS.UseVisualStyleBackColor = true;
			this.checkReinit_PPeak_ABS.CheckedChanged += new System.EventHandler(this.checkReinit_PPeak_ABS_CheckedChanged);
			// 
			// groupFullReset
			// 
			resources.ApplyResources(this.groupFullReset, "groupFullReset");
			this.groupFullReset.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.groupFullReset.BackgroundGradientColor = System.Drawing.Color.White;
			this.groupFullReset.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.groupFullReset.BorderColor = System.Drawing.Color.Black;
			this.groupFullReset.BorderThickness = 1F;
			this.groupFullReset.Controls.Add(this.button12);
			this.groupFullReset.Controls.Add(this.label63);
			this.groupFullReset.Controls.Add(this.checkSetClockAfterRest);
			this.groupFullReset.Controls.Add(this.label11);
			this.groupFullReset.Controls.Add(this.checkStats_RestartUnitAfterReset);
			this.groupFullReset.Controls.Add(this.pictureBox3);
			this.groupFullReset.Controls.Add(this.label34);
			this.groupFullReset.Controls.Add(this.butStatsFullReset);
			this.groupFullReset.CustomGroupBoxColor = System.Drawing.Color.White;
			this.groupFullReset.GroupImage = null;
			this.groupFullReset.GroupTitle = "Full Reset";
			this.groupFullReset.Name = "groupFullReset";
			this.groupFullReset.PaintGroupBox = false;
			this.groupFullReset.RoundCorners = 10;
			this.groupFullReset.ShadowColor = System.Drawing.Color.DarkGray;
			this.groupFullReset.ShadowControl = false;
			this.groupFullReset.ShadowThickness = 3;
			// 
			// button12
			// 
			this.button12.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.button12, "button12");
			this.button12.Name = "button12";
			this.button12.UseVisualStyleBackColor = true;
			this.button12.Click += new System.EventHandler(this.button12_Click);
			// 
			// label63
			// 
			resources.ApplyResources(this.label63, "label63");
			this.label63.Name = "label63";
			// 
			// checkSetClockAfterRest
			// 
			resources.ApplyResources(this.checkSetClockAfterRest, "checkSetClockAfterRest");
			this.checkSetClockAfterRest.Checked = true;
			this.checkSetClockAfterRest.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkSetClockAfterRest.Name = "checkSetClockAfterRest";
			this.checkSetClockAfterRest.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// checkStats_RestartUnitAfterReset
			// 
			resources.ApplyResources(this.checkStats_RestartUnitAfterReset, "checkStats_RestartUnitAfterReset");
			this.checkStats_RestartUnitAfterReset.Checked = true;
			this.checkStats_RestartUnitAfterReset.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkStats_RestartUnitAfterReset.Name = "checkStats_RestartUnitAfterReset";
			this.checkStats_RestartUnitAfterReset.UseVisualStyleBackColor = true;
			this.checkStats_RestartUnitAfterReset.CheckedChanged += new System.EventHandler(this.checkStats_RestartUnitAfterReset_CheckedChanged);
			// 
			// pictureBox3
			// 
			resources.ApplyResources(this.pictureBox3, "pictureBox3");
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.TabStop = false;
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "label34");
			this.label34.Name = "label34";
			// 
			// butStatsFullReset
			// 
			this.butStatsFullReset.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butStatsFullReset, "butStatsFullReset");
			this.butStatsFullReset.Name = "butStatsFullReset";
			this.butStatsFullReset.UseVisualStyleBackColor = true;
			this.butStatsFullReset.Click += new System.EventHandler(this.butStatsFullReset_Click);
			// 
			// tabPowerGraph
			// 
			this.tabPowerGraph.Controls.Add(this.label400);
			this.tabPowerGraph.Controls.Add(this.comboStatistics_GraphBuffer_Selection);
			this.tabPowerGraph.Controls.Add(this.label124);
			this.tabPowerGraph.Controls.Add(this.textPowerGraphDate);
			this.tabPowerGraph.Controls.Add(this.butPowerGraph_Read);
			this.tabPowerGraph.Controls.Add(this.graphPower);
			this.tabPowerGraph.Controls.Add(this.listPowerGraph);
			resources.ApplyResources(this.tabPowerGraph, "tabPowerGraph");
			this.tabPowerGraph.Name = "tabPowerGraph";
			this.tabPowerGraph.UseVisualStyleBackColor = true;
			// 
			// label400
			// 
			resources.ApplyResources(this.label400, "label400");
			this.label400.Name = "label400";
			// 
			// comboStatistics_GraphBuffer_Selection
			// 
			this.comboStatistics_GraphBuffer_Selection.FormattingEnabled = true;
			resources.ApplyResources(this.comboStatistics_GraphBuffer_Selection, "comboStatistics_GraphBuffer_Selection");
			this.comboStatistics_GraphBuffer_Selection.Name = "comboStatistics_GraphBuffer_Selection";
			// 
			// label124
			// 
			resources.ApplyResources(this.label124, "label124");
			this.label124.Name = "label124";
			// 
			// textPowerGraphDate
			// 
			resources.ApplyResources(this.textPowerGraphDate, "textPowerGraphDate");
			this.textPowerGraphDate.Name = "textPowerGraphDate";
			this.textPowerGraphDate.ReadOnly = true;
			// 
			// butPowerGraph_Read
			// 
			this.butPowerGraph_Read.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butPowerGraph_Read, "butPowerGraph_Read");
			this.butPowerGraph_Read.Name = "butPowerGraph_Read";
			this.butPowerGraph_Read.UseVisualStyleBackColor = true;
			this.butPowerGraph_Read.Click += new System.EventHandler(this.butPowerGraph_Read_Click);
			// 
			// graphPower
			// 
			resources.ApplyResources(this.graphPower, "graphPower");
			this.graphPower.Name = "graphPower";
			this.graphPower.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
			this.graphPower.XAxisVisible = true;
			this.graphPower.Xlabel = "Cell";
			this.graphPower.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
			this.graphPower.YAxisVisible = true;
			this.graphPower.Ylabel = "Power [ W ]";
			// 
			// listPowerGraph
			// 
			this.listPowerGraph.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listPowerGraph.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader15,
            this.columnHeader16});
			resources.ApplyResources(this.listPowerGraph, "listPowerGraph");
			this.listPowerGraph.LabelEdit = true;
			this.listPowerGraph.MultiSelect = false;
			this.listPowerGraph.Name = "listPowerGraph";
			this.listPowerGraph.UseCompatibleStateImageBehavior = false;
			this.listPowerGraph.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader15
			// 
			resources.ApplyResources(this.columnHeader15, "columnHeader15");
			// 
			// columnHeader16
			// 
			resources.ApplyResources(this.columnHeader16, "columnHeader16");
			// 
			// tabInitEnergy
			// 
			this.tabInitEnergy.Controls.Add(this.labelStatistics_InitializeEnergy_SlotSelection);
			this.tabInitEnergy.Controls.Add(this.comboStatistics_InitializeEnergy_SlotSelection);
			this.tabInitEnergy.Controls.Add(this.grouper6);
			this.tabInitEnergy.Controls.Add(this.textInitEnergy_TOT);
			this.tabInitEnergy.Controls.Add(this.textInitEnergy_PAR);
			this.tabInitEnergy.Controls.Add(this.butInitEnergy);
			this.tabInitEnergy.Controls.Add(this.checkInitEnergy_PAR);
			this.tabInitEnergy.Controls.Add(this.checkInitEnergy_TOT);
			resources.ApplyResources(this.tabInitEnergy, "tabInitEnergy");
			this.tabInitEnergy.Name = "tabInitEnergy";
			this.tabInitEnergy.UseVisualStyleBackColor = true;
            // 
            // labelStatistics_InitializeEnergy_SlotSelection
            // 
            resources.ApplyResources(this.labelStatistics_InitializeEnergy_SlotSelection, "labelStatistics_InitializeEnergy_SlotSelection");
            this.labelStatistics_InitializeEnergy_SlotSelection.Name = "labelStatistics_InitializeEnergy_SlotSelection";
            // 
            // comboStatistics_InitializeEnergy_SlotSelection
            // 
            this.comboStatistics_InitializeEnergy_SlotSelection.FormattingEnabled = true;
            resources.ApplyResources(this.comboStatistics_InitializeEnergy_SlotSelection, "comboStatistics_InitializeEnergy_SlotSelection");
            this.comboStatistics_InitializeEnergy_SlotSelection.Name = "comboStatistics_InitializeEnergy_SlotSelection";
			// 
			// grouper6
			// 
			resources.ApplyResources(this.grouper6, "grouper6");
			this.grouper6.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.grouper6.BackgroundGradientColor = System.Drawing.Color.White;
			this.grouper6.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.grouper6.BorderColor = System.Drawing.Color.Black;
			this.grouper6.BorderThickness = 1F;
			this.grouper6.Controls.Add(this.checkInitEnergy_RestrictSetupOnlyToSameModels);
			this.grouper6.Controls.Add(this.label35);
			this.grouper6.Controls.Add(this.label337);
			this.grouper6.Controls.Add(this.switchInitEnergy_ParsMode);
			this.grouper6.CustomGroupBoxColor = System.Drawing.Color.White;
			this.grouper6.GroupImage = null;
			this.grouper6.GroupTitle = "";
			this.grouper6.Name = "grouper6";
			this.grouper6.PaintGroupBox = false;
			this.grouper6.RoundCorners = 10;
			this.grouper6.ShadowColor = System.Drawing.Color.DarkGray;
			this.grouper6.ShadowControl = false;
			this.grouper6.ShadowThickness = 3;
			// 
			// checkInitEnergy_RestrictSetupOnlyToSameModels
			// 
			resources.ApplyResources(this.checkInitEnergy_RestrictSetupOnlyToSameModels, "checkInitEnergy_RestrictSetupOnlyToSameModels");
			this.checkInitEnergy_RestrictSetupOnlyToSameModels.Name = "checkInitEnergy_RestrictSetupOnlyToSameModels";
			this.checkInitEnergy_RestrictSetupOnlyToSameModels.UseVisualStyleBackColor = true;
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "label35");
			this.label35.Name = "label35";
			// 
			// label337
			// 
			resources.ApplyResources(this.label337, "label337");
			this.label337.Name = "label337";
			// 
			// switchInitEnergy_ParsMode
			// 
			this.switchInitEnergy_ParsMode.Border = NationalInstruments.UI.Border.Etched;
			this.switchInitEnergy_ParsMode.CaptionBackColor = System.Drawing.Color.Transparent;
			this.switchInitEnergy_ParsMode.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.switchInitEnergy_ParsMode.CaptionForeColor = System.Drawing.SystemColors.ControlText;
			resources.ApplyResources(this.switchInitEnergy_ParsMode, "switchInitEnergy_ParsMode");
			this.switchInitEnergy_ParsMode.Name = "switchInitEnergy_ParsMode";
			this.switchInitEnergy_ParsMode.OffColor = System.Drawing.Color.Gold;
			this.switchInitEnergy_ParsMode.OnColor = System.Drawing.Color.Red;
			this.switchInitEnergy_ParsMode.Click += new System.EventHandler(this.switchInitEnergy_ParsMode_Click);
			// 
			// textInitEnergy_TOT
			// 
			this.textInitEnergy_TOT.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.textInitEnergy_TOT, "textInitEnergy_TOT");
			this.textInitEnergy_TOT.Name = "textInitEnergy_TOT";
			this.textInitEnergy_TOT.TextChanged += new System.EventHandler(this.textInitEnergy_TOT_TextChanged);
			this.textInitEnergy_TOT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textInitEnergy_TOT.Leave += new System.EventHandler(this.textFloat0_Leave);
			// 
			// textInitEnergy_PAR
			// 
			this.textInitEnergy_PAR.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.textInitEnergy_PAR, "textInitEnergy_PAR");
			this.textInitEnergy_PAR.Name = "textInitEnergy_PAR";
			this.textInitEnergy_PAR.TextChanged += new System.EventHandler(this.textInitEnergy_PAR_TextChanged);
			this.textInitEnergy_PAR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textInitEnergy_PAR.Leave += new System.EventHandler(this.textFloat0_Leave);
			// 
			// butInitEnergy
			// 
			this.butInitEnergy.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(this.butInitEnergy, "butInitEnergy");
			this.butInitEnergy.Name = "butInitEnergy";
			this.butInitEnergy.UseVisualStyleBackColor = true;
			this.butInitEnergy.Click += new System.EventHandler(this.butInitEnergy_Click);
			// 
			// checkInitEnergy_PAR
			// 
			resources.ApplyResources(this.checkInitEnergy_PAR, "checkInitEnergy_PAR");
			this.checkInitEnergy_PAR.Checked = true;
			this.checkInitEnergy_PAR.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkInitEnergy_PAR.Name = "checkInitEnergy_PAR";
			this.checkInitEnergy_PAR.UseVisualStyleBackColor = true;
			this.checkInitEnergy_PAR.CheckedChanged += new System.EventHandler(this.checkInitEnergy_PAR_CheckedChanged);
			// 
			// checkInitEnergy_TOT
			// 
			resources.ApplyResources(this.checkInitEnergy_TOT, "checkInitEnergy_TOT");
			this.checkInitEnergy_TOT.Checked = true;
			this.checkInitEnergy_TOT.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkInitEnergy_TOT.Name = "checkInitEnergy_TOT";
		}

        #endregion
    }
}
