namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart16()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            checkInitEnergy_TOT.UseVisualStyleBackColor = true;
            checkInitEnergy_TOT.CheckedChanged += new System.EventHandler(checkInitEnergy_TOT_CheckedChanged);

            tabStats_ESS_SystemEnergy.Controls.Add(listENE_Buffer_SystemEnergy);
            tabStats_ESS_SystemEnergy.Controls.Add(group_EnergySelection_SystemEnergy);
            tabStats_ESS_SystemEnergy.Controls.Add(Group_daysnumber);
            tabStats_ESS_SystemEnergy.Controls.Add(but_Read_SystemEnergy);
            tabStats_ESS_SystemEnergy.Controls.Add(graphENE_Buffer_SistemEnergy);
            resources.ApplyResources(tabStats_ESS_SystemEnergy, "tabStats_ESS_SystemEnergy");
            tabStats_ESS_SystemEnergy.Name = "tabStats_ESS_SystemEnergy";
            tabStats_ESS_SystemEnergy.UseVisualStyleBackColor = true;

            listENE_Buffer_SystemEnergy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listENE_Buffer_SystemEnergy.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                columnHeader28,
                columnHeader29,
                columnHeader30});
            resources.ApplyResources(listENE_Buffer_SystemEnergy, "listENE_Buffer_SystemEnergy");
            listENE_Buffer_SystemEnergy.GridLines = true;
            listENE_Buffer_SystemEnergy.LabelEdit = true;
            listENE_Buffer_SystemEnergy.MultiSelect = false;
            listENE_Buffer_SystemEnergy.Name = "listENE_Buffer_SystemEnergy";
            listENE_Buffer_SystemEnergy.UseCompatibleStateImageBehavior = false;
            listENE_Buffer_SystemEnergy.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(columnHeader28, "columnHeader28");
            resources.ApplyResources(columnHeader29, "columnHeader29");
            resources.ApplyResources(columnHeader30, "columnHeader30");

            group_EnergySelection_SystemEnergy.Controls.Add(checkBox_REACT_Prod);
            group_EnergySelection_SystemEnergy.Controls.Add(checkBox_Energy_to_loads);
            group_EnergySelection_SystemEnergy.Controls.Add(checkBox_REACT_Regen);
            group_EnergySelection_SystemEnergy.Controls.Add(checkBox_Battery_Discharg);
            group_EnergySelection_SystemEnergy.Controls.Add(checkBox_Energy_to_Grid);
            group_EnergySelection_SystemEnergy.Controls.Add(checkBox_Battery_Charg);
            group_EnergySelection_SystemEnergy.Controls.Add(checkbox_Energy_from_Grid);
            resources.ApplyResources(group_EnergySelection_SystemEnergy, "group_EnergySelection_SystemEnergy");
            group_EnergySelection_SystemEnergy.Name = "group_EnergySelection_SystemEnergy";
            group_EnergySelection_SystemEnergy.TabStop = false;

            resources.ApplyResources(checkBox_REACT_Prod, "checkBox_REACT_Prod");
            checkBox_REACT_Prod.ForeColor = System.Drawing.Color.Red;
            checkBox_REACT_Prod.Name = "checkBox_REACT_Prod";
            checkBox_REACT_Prod.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkBox_Energy_to_loads, "checkBox_Energy_to_loads");
            checkBox_Energy_to_loads.ForeColor = System.Drawing.Color.DeepSkyBlue;
            checkBox_Energy_to_loads.Name = "checkBox_Energy_to_loads";
            checkBox_Energy_to_loads.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkBox_REACT_Regen, "checkBox_REACT_Regen");
            checkBox_REACT_Regen.ForeColor = System.Drawing.Color.Blue;
            checkBox_REACT_Regen.Name = "checkBox_REACT_Regen";
            checkBox_REACT_Regen.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkBox_Battery_Discharg, "checkBox_Battery_Discharg");
            checkBox_Battery_Discharg.ForeColor = System.Drawing.Color.Fuchsia;
            checkBox_Battery_Discharg.Name = "checkBox_Battery_Discharg";
            checkBox_Battery_Discharg.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkBox_Energy_to_Grid, "checkBox_Energy_to_Grid");
            checkBox_Energy_to_Grid.ForeColor = System.Drawing.Color.Yellow;
            checkBox_Energy_to_Grid.Name = "checkBox_Energy_to_Grid";
            checkBox_Energy_to_Grid.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkBox_Battery_Charg, "checkBox_Battery_Charg");
            checkBox_Battery_Charg.ForeColor = System.Drawing.Color.Silver;
            checkBox_Battery_Charg.Name = "checkBox_Battery_Charg";
            checkBox_Battery_Charg.UseVisualStyleBackColor = true;

            resources.ApplyResources(checkbox_Energy_from_Grid, "checkbox_Energy_from_Grid");
            checkbox_Energy_from_Grid.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            checkbox_Energy_from_Grid.Name = "checkbox_Energy_from_Grid";
            checkbox_Energy_from_Grid.UseVisualStyleBackColor = true;

            Group_daysnumber.Controls.Add(text_days_SystemEnergy);
            resources.ApplyResources(Group_daysnumber, "Group_daysnumber");
            Group_daysnumber.Name = "Group_daysnumber";
            Group_daysnumber.TabStop = false;

            resources.ApplyResources(text_days_SystemEnergy, "text_days_SystemEnergy");
            text_days_SystemEnergy.Name = "text_days_SystemEnergy";

            but_Read_SystemEnergy.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(but_Read_SystemEnergy, "but_Read_SystemEnergy");
            but_Read_SystemEnergy.Name = "but_Read_SystemEnergy";
            but_Read_SystemEnergy.UseVisualStyleBackColor = true;
            but_Read_SystemEnergy.Click += new System.EventHandler(but_Read_SystemEnergy_Click);

            resources.ApplyResources(graphENE_Buffer_SistemEnergy, "graphENE_Buffer_SistemEnergy");
            graphENE_Buffer_SistemEnergy.Name = "graphENE_Buffer_SistemEnergy";
            graphENE_Buffer_SistemEnergy.XaxisMajorDivisionsForeColor = System.Drawing.Color.Black;
            graphENE_Buffer_SistemEnergy.XAxisVisible = true;
            graphENE_Buffer_SistemEnergy.Xlabel = "Buffer Day-Cells";
            graphENE_Buffer_SistemEnergy.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            graphENE_Buffer_SistemEnergy.YAxisVisible = true;
            graphENE_Buffer_SistemEnergy.Ylabel = "Energy [ kWh ]";

            tabStatisticsDebug.Controls.Add(groupBox29);
            resources.ApplyResources(tabStatisticsDebug, "tabStatisticsDebug");
            tabStatisticsDebug.Name = "tabStatisticsDebug";
            tabStatisticsDebug.UseVisualStyleBackColor = true;

            groupBox29.Controls.Add(label_numberdays);
            groupBox29.Controls.Add(label_textOffset);
            groupBox29.Controls.Add(button_calc_ss);
            groupBox29.Controls.Add(textBox_ss);
            groupBox29.Controls.Add(button_calc_sc);
            groupBox29.Controls.Add(textBox_sc);
            groupBox29.Controls.Add(textBox_Ndays);
            groupBox29.Controls.Add(textBox_offset);
            groupBox29.Controls.Add(dataGridViewStatisticDebug);
            groupBox29.Controls.Add(dataGridViewSelectBuffer);
            groupBox29.Controls.Add(button10);
            resources.ApplyResources(groupBox29, "groupBox29");
            groupBox29.Name = "groupBox29";
            groupBox29.TabStop = false;

            resources.ApplyResources(label_numberdays, "label_numberdays");
            label_numberdays.Name = "label_numberdays";
            resources.ApplyResources(label_textOffset, "label_textOffset");
            label_textOffset.Name = "label_textOffset";

            resources.ApplyResources(button_calc_ss, "button_calc_ss");
            button_calc_ss.Name = "button_calc_ss";
            button_calc_ss.UseVisualStyleBackColor = true;
            button_calc_ss.Click += new System.EventHandler(button_calc_ss_Click);

            resources.ApplyResources(textBox_ss, "textBox_ss");
            textBox_ss.Name = "textBox_ss";
            textBox_ss.ReadOnly = true;

            resources.ApplyResources(button_calc_sc, "button_calc_sc");
            button_calc_sc.Name = "button_calc_sc";
            button_calc_sc.UseVisualStyleBackColor = true;
            button_calc_sc.Click += new System.EventHandler(button_calc_sc_Click);

            resources.ApplyResources(textBox_sc, "textBox_sc");
            textBox_sc.Name = "textBox_sc";
            textBox_sc.ReadOnly = true;

            resources.ApplyResources(textBox_Ndays, "textBox_Ndays");
            textBox_Ndays.Name = "textBox_Ndays";
            resources.ApplyResources(textBox_offset, "textBox_offset");
            textBox_offset.Name = "textBox_offset";

            dataGridViewStatisticDebug.AllowUserToAddRows = false;
            dataGridViewStatisticDebug.AllowUserToDeleteRows = false;
            dataGridViewStatisticDebug.AllowUserToResizeColumns = false;
            dataGridViewStatisticDebug.AllowUserToResizeRows = false;
            resources.ApplyResources(dataGridViewStatisticDebug, "dataGridViewStatisticDebug");
            dataGridViewStatisticDebug.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewStatisticDebug.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewStatisticDebug.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewStatisticDebug.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Column_Index,
                Column15,
                Column16,
                Column17,
                Column18,
                Column19,
                Column20,
                Column21,
                Column22,
                Column23,
                Column24,
                Column25,
                Column26,
                Column27,
                Column28,
                Column29,
                Column30,
                Column31,
                Column32});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewStatisticDebug.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewStatisticDebug.MultiSelect = false;
            dataGridViewStatisticDebug.Name = "dataGridViewStatisticDebug";
            dataGridViewStatisticDebug.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewStatisticDebug.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            dataGridViewStatisticDebug.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            Column_Index.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column_Index.FillWeight = 110f;
            resources.ApplyResources(Column_Index, "Column_Index");
            Column_Index.Name = "Column_Index";
            Column_Index.ReadOnly = true;
            Column_Index.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column15.FillWeight = 110f;
            resources.ApplyResources(Column15, "Column15");
            Column15.Name = "Column15";
            Column15.ReadOnly = true;
            Column15.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column16.FillWeight = 110f;
            resources.ApplyResources(Column16, "Column16");
            Column16.Name = "Column16";
            Column16.ReadOnly = true;
            Column16.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column17.FillWeight = 110f;
            resources.ApplyResources(Column17, "Column17");
            Column17.Name = "Column17";
            Column17.ReadOnly = true;
            Column17.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column18.FillWeight = 110f;
            resources.ApplyResources(Column18, "Column18");
            Column18.Name = "Column18";
            Column18.ReadOnly = true;
            Column18.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column19.FillWeight = 110f;
            resources.ApplyResources(Column19, "Column19");
            Column19.Name = "Column19";
            Column19.ReadOnly = true;
            Column19.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column20.FillWeight = 110f;
            resources.ApplyResources(Column20, "Column20");
            Column20.Name = "Column20";
            Column20.ReadOnly = true;
            Column20.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column21.FillWeight = 110f;
            resources.ApplyResources(Column21, "Column21");
            Column21.Name = "Column21";
            Column21.ReadOnly = true;
            Column21.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column21.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column22.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column22.FillWeight = 110f;
            resources.ApplyResources(Column22, "Column22");
            Column22.Name = "Column22";
            Column22.ReadOnly = true;
            Column22.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column22.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column23.FillWeight = 110f;
            resources.ApplyResources(Column23, "Column23");
            Column23.Name = "Column23";
            Column23.ReadOnly = true;
            Column23.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column23.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column24.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column24.FillWeight = 110f;
            resources.ApplyResources(Column24, "Column24");
            Column24.Name = "Column24";
            Column24.ReadOnly = true;
            Column24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column25.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column25.FillWeight = 110f;
            resources.ApplyResources(Column25, "Column25");
            Column25.Name = "Column25";
            Column25.ReadOnly = true;
            Column25.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column26.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column26.FillWeight = 110f;
            resources.ApplyResources(Column26, "Column26");
            Column26.Name = "Column26";
            Column26.ReadOnly = true;
            Column26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column27.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column27.FillWeight = 110f;
            resources.ApplyResources(Column27, "Column27");
            Column27.Name = "Column27";
            Column27.ReadOnly = true;
            Column27.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column28.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column28.FillWeight = 110f;
            resources.ApplyResources(Column28, "Column28");
            Column28.Name = "Column28";
            Column28.ReadOnly = true;
            Column28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column29.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column29.FillWeight = 110f;
            resources.ApplyResources(Column29, "Column29");
            Column29.Name = "Column29";
            Column29.ReadOnly = true;
            Column29.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column30.FillWeight = 110f;
            resources.ApplyResources(Column30, "Column30");
            Column30.Name = "Column30";
            Column30.ReadOnly = true;
            Column30.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column30.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column31.FillWeight = 110f;
            resources.ApplyResources(Column31, "Column31");
            Column31.Name = "Column31";
            Column31.ReadOnly = true;
            Column31.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column31.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            Column32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            Column32.FillWeight = 110f;
            resources.ApplyResources(Column32, "Column32");
            Column32.Name = "Column32";
            Column32.ReadOnly = true;
            Column32.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column32.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            dataGridViewSelectBuffer.AllowUserToAddRows = false;
            dataGridViewSelectBuffer.AllowUserToDeleteRows = false;
            dataGridViewSelectBuffer.AllowUserToResizeColumns = false;
            dataGridViewSelectBuffer.AllowUserToResizeRows = false;
            dataGridViewSelectBuffer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewSelectBuffer.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewSelectBuffer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewSelectBuffer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                dataGridViewTextBoxColumn23,
                dataGridViewTextBoxColumn30,
                dataGridViewTextBoxColumn31,
                dataGridViewTextBoxColumn32,
                dataGridViewTextBoxColumn33,
                dataGridViewTextBoxColumn34,
                dataGridViewTextBoxColumn35,
                dataGridViewTextBoxColumn36,
                dataGridViewTextBoxColumn37,
                dataGridViewTextBoxColumn38,
                dataGridViewTextBoxColumn39,
                dataGridViewTextBoxColumn40,
                dataGridViewTextBoxColumn41,
                dataGridViewTextBoxColumn42,
                dataGridViewTextBoxColumn43,
                dataGridViewTextBoxColumn44,
                Column33,
                Column34});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewSelectBuffer.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(dataGridViewSelectBuffer, "dataGridViewSelectBuffer");
            dataGridViewSelectBuffer.MultiSelect = false;
            dataGridViewSelectBuffer.Name = "dataGridViewSelectBuffer";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridViewSelectBuffer.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;

            dataGridViewTextBoxColumn23.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn23, "dataGridViewTextBoxColumn23");
            dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            dataGridViewTextBoxColumn23.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn30.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn30, "dataGridViewTextBoxColumn30");
            dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            dataGridViewTextBoxColumn30.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn31.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn31, "dataGridViewTextBoxColumn31");
            dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            dataGridViewTextBoxColumn31.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn32.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn32, "dataGridViewTextBoxColumn32");
            dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            dataGridViewTextBoxColumn32.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn33, "dataGridViewTextBoxColumn33");
            dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            dataGridViewTextBoxColumn33.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn34, "dataGridViewTextBoxColumn34");
            dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            dataGridViewTextBoxColumn34.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn35.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn35, "dataGridViewTextBoxColumn35");
            dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            dataGridViewTextBoxColumn35.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn36.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
            dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            dataGridViewTextBoxColumn36.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn37.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn37, "dataGridViewTextBoxColumn37");
            dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            dataGridViewTextBoxColumn37.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn38.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn38, "dataGridViewTextBoxColumn38");
            dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            dataGridViewTextBoxColumn38.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn39.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn39, "dataGridViewTextBoxColumn39");
            dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            dataGridViewTextBoxColumn39.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn40.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn40, "dataGridViewTextBoxColumn40");
            dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            dataGridViewTextBoxColumn40.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn41.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn41, "dataGridViewTextBoxColumn41");
            dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            dataGridViewTextBoxColumn41.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn42.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn42, "dataGridViewTextBoxColumn42");
            dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            dataGridViewTextBoxColumn42.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn43.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn43, "dataGridViewTextBoxColumn43");
            dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            dataGridViewTextBoxColumn43.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            dataGridViewTextBoxColumn44.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(dataGridViewTextBoxColumn44, "dataGridViewTextBoxColumn44");
            dataGridViewTextBoxColumn44.Name = "dataGridViewTextBoxColumn44";
            dataGridViewTextBoxColumn44.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            Column33.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(Column33, "Column33");
            Column33.Name = "Column33";
            Column33.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            Column34.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            resources.ApplyResources(Column34, "Column34");
            Column34.Name = "Column34";
            Column34.Resizable = System.Windows.Forms.DataGridViewTriState.False;

            resources.ApplyResources(button10, "button10");
            button10.Name = "button10";
            button10.UseVisualStyleBackColor = true;
            button10.Click += new System.EventHandler(button10_Click);

            resources.ApplyResources(tabDataLogger, "tabDataLogger");
            tabDataLogger.Controls.Add(groupDataLogger_Settings);
            tabDataLogger.Controls.Add(groupDataLogger_Enable);
            tabDataLogger.Controls.Add(gridDataLogger);
            tabDataLogger.Name = "tabDataLogger";
            tabDataLogger.UseVisualStyleBackColor = true;

            resources.ApplyResources(groupDataLogger_Settings, "groupDataLogger_Settings");
            groupDataLogger_Settings.Controls.Add(checkDataLogger_RepeatSequence);
            groupDataLogger_Settings.Controls.Add(buttonDataLogger_ApplyDelayBetweenMessages);
            groupDataLogger_Settings.Controls.Add(labelDataLogger_DelayBetweenMessages);
            groupDataLogger_Settings.Controls.Add(textDataLogger_DelayBetweenMessages);
            groupDataLogger_Settings.Controls.Add(buttonDataLogger_ApplyTimeout);
            groupDataLogger_Settings.Controls.Add(labelDataLogger_RXTimeout);
            groupDataLogger_Settings.Controls.Add(textDataLogger_RXTimeout);
            groupDataLogger_Settings.Controls.Add(groupDataLogger_ConfigurationSettings);
            groupDataLogger_Settings.Controls.Add(textDataLogger_SamplesNum);
            groupDataLogger_Settings.Controls.Add(checkDataLogger_MaxSamples);
            groupDataLogger_Settings.Controls.Add(groupDataLogger_FileSettings);
            groupDataLogger_Settings.Controls.Add(labelDataLogger_Period);
            groupDataLogger_Settings.Controls.Add(textDataLogger_Period);
            groupDataLogger_Settings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupDataLogger_Settings.ForeColor = System.Drawing.Color.Black;
            groupDataLogger_Settings.Name = "groupDataLogger_Settings";
            groupDataLogger_Settings.TabStop = false;

            resources.ApplyResources(checkDataLogger_RepeatSequence, "checkDataLogger_RepeatSequence");
            checkDataLogger_RepeatSequence.Name = "checkDataLogger_RepeatSequence";
            checkDataLogger_RepeatSequence.UseVisualStyleBackColor = true;
            checkDataLogger_RepeatSequence.CheckedChanged += new System.EventHandler(checkDataLogger_RepeatSequence_CheckedChanged);

            resources.ApplyResources(buttonDataLogger_ApplyDelayBetweenMessages, "buttonDataLogger_ApplyDelayBetweenMessages");
            buttonDataLogger_ApplyDelayBetweenMessages.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonDataLogger_ApplyDelayBetweenMessages.Name = "buttonDataLogger_ApplyDelayBetweenMessages";
            buttonDataLogger_ApplyDelayBetweenMessages.UseVisualStyleBackColor = true;
            buttonDataLogger_ApplyDelayBetweenMessages.Click += new System.EventHandler(buttonDataLogger_ApplyDelayBetweenMessages_Click);

            resources.ApplyResources(labelDataLogger_DelayBetweenMessages, "labelDataLogger_DelayBetweenMessages");
            labelDataLogger_DelayBetweenMessages.Name = "labelDataLogger_DelayBetweenMessages";

            textDataLogger_DelayBetweenMessages.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(textDataLogger_DelayBetweenMessages, "textDataLogger_DelayBetweenMessages");
            textDataLogger_DelayBetweenMessages.Name = "textDataLogger_DelayBetweenMessages";
            textDataLogger_DelayBetweenMessages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textDataLogger_DelayBetweenMessages_KeyPress);
            textDataLogger_DelayBetweenMessages.Leave += new System.EventHandler(textDataLogger_DelayBetweenMessages_Leave);

            resources.ApplyResources(buttonDataLogger_ApplyTimeout, "buttonDataLogger_ApplyTimeout");
            buttonDataLogger_ApplyTimeout.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonDataLogger_ApplyTimeout.Name = "buttonDataLogger_ApplyTimeout";
            buttonDataLogger_ApplyTimeout.UseVisualStyleBackColor = true;
            buttonDataLogger_ApplyTimeout.Click += new System.EventHandler(buttonDataLogger_ApplyTimeout_Click);

            resources.ApplyResources(labelDataLogger_RXTimeout, "labelDataLogger_RXTimeout");
            labelDataLogger_RXTimeout.Name = "labelDataLogger_RXTimeout";

            textDataLogger_RXTimeout.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(textDataLogger_RXTimeout, "textDataLogger_RXTimeout");
            textDataLogger_RXTimeout.Name = "textDataLogger_RXTimeout";
            textDataLogger_RXTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textDataLogger_RXTimeout_KeyPress);
            textDataLogger_RXTimeout.Leave += new System.EventHandler(textDataLogger_RXTimeout_Leave);

            groupDataLogger_ConfigurationSettings.Controls.Add(buttonDataLogger_Load);
            groupDataLogger_ConfigurationSettings.Controls.Add(buttonDataLogger_Save);
            groupDataLogger_ConfigurationSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(groupDataLogger_ConfigurationSettings, "groupDataLogger_ConfigurationSettings");
            groupDataLogger_ConfigurationSettings.ForeColor = System.Drawing.Color.Black;
            groupDataLogger_ConfigurationSettings.Name = "groupDataLogger_ConfigurationSettings";
            groupDataLogger_ConfigurationSettings.TabStop = false;

            resources.ApplyResources(buttonDataLogger_Load, "buttonDataLogger_Load");
            buttonDataLogger_Load.Name = "buttonDataLogger_Load";
            buttonDataLogger_Load.UseVisualStyleBackColor = true;
            buttonDataLogger_Load.Click += new System.EventHandler(buttonDataLogger_Load_Click);

            resources.ApplyResources(buttonDataLogger_Save, "buttonDataLogger_Save");
            buttonDataLogger_Save.Name = "buttonDataLogger_Save";
            buttonDataLogger_Save.UseVisualStyleBackColor = true;
            buttonDataLogger_Save.Click += new System.EventHandler(buttonDataLogger_Save_Click);

            textDataLogger_SamplesNum.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(textDataLogger_SamplesNum, "textDataLogger_SamplesNum");
            textDataLogger_SamplesNum.Name = "textDataLogger_SamplesNum";
            textDataLogger_SamplesNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textDataLogger_SamplesNum_KeyPress);
            textDataLogger_SamplesNum.Leave += new System.EventHandler(textDataLogger_SamplesNum_Leave);

            resources.ApplyResources(checkDataLogger_MaxSamples, "checkDataLogger_MaxSamples");
            checkDataLogger_MaxSamples.Name = "checkDataLogger_MaxSamples";
            checkDataLogger_MaxSamples.UseVisualStyleBackColor = true;
            checkDataLogger_MaxSamples.CheckedChanged += new System.EventHandler(checkDataLogger_MaxSamples_CheckedChanged);

            groupDataLogger_FileSettings.Controls.Add(buttonDataLogger_ClearFile);
            groupDataLogger_FileSettings.Controls.Add(labelDataLogger_File);
            groupDataLogger_FileSettings.Controls.Add(buttonDataLogger_SelectFile);
            groupDataLogger_FileSettings.Controls.Add(radioDataLogger_XlsFile);
            groupDataLogger_FileSettings.Controls.Add(radioDataLogger_TxtFile);
            groupDataLogger_FileSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(groupDataLogger_FileSettings, "groupDataLogger_FileSettings");
            groupDataLogger_FileSettings.ForeColor = System.Drawing.Color.Black;
            groupDataLogger_FileSettings.Name = "groupDataLogger_FileSettings";
            groupDataLogger_FileSettings.TabStop = false;

            resources.ApplyResources(buttonDataLogger_ClearFile, "buttonDataLogger_ClearFile");
            buttonDataLogger_ClearFile.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonDataLogger_ClearFile.Name = "buttonDataLogger_ClearFile";
            buttonDataLogger_ClearFile.UseVisualStyleBackColor = true;
            buttonDataLogger_ClearFile.Click += new System.EventHandler(buttonDataLogger_ClearFile_Click);

            resources.ApplyResources(labelDataLogger_File, "labelDataLogger_File");
            labelDataLogger_File.Name = "labelDataLogger_File";

            resources.ApplyResources(buttonDataLogger_SelectFile, "buttonDataLogger_SelectFile");
            buttonDataLogger_SelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonDataLogger_SelectFile.Name = "buttonDataLogger_SelectFile";
            buttonDataLogger_SelectFile.UseVisualStyleBackColor = true;
            buttonDataLogger_SelectFile.Click += new System.EventHandler(buttonDataLogger_SelectFile_Click);

            resources.ApplyResources(radioDataLogger_XlsFile, "radioDataLogger_XlsFile");
            radioDataLogger_XlsFile.Name = "radioDataLogger_XlsFile";
            radioDataLogger_XlsFile.UseVisualStyleBackColor = true;

            resources.ApplyResources(radioDataLogger_TxtFile, "radioDataLogger_TxtFile");
            radioDataLogger_TxtFile.Checked = true;
            radioDataLogger_TxtFile.Name = "radioDataLogger_TxtFile";
            radioDataLogger_TxtFile.TabStop = true;
            radioDataLogger_TxtFile.UseVisualStyleBackColor = true;

            resources.ApplyResources(labelDataLogger_Period, "labelDataLogger_Period");
            labelDataLogger_Period.Name = "labelDataLogger_Period";

            textDataLogger_Period.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(textDataLogger_Period, "textDataLogger_Period");
            textDataLogger_Period.Name = "textDataLogger_Period";
            textDataLogger_Period.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textDataLogger_Period_KeyPress);
            textDataLogger_Period.Leave += new System.EventHandler(textDataLogger_Period_Leave);

            resources.ApplyResources(groupDataLogger_Enable, "groupDataLogger_Enable");
            groupDataLogger_Enable.Controls.Add(labelDataLogger_LoggingSamples);
            groupDataLogger_Enable.Controls.Add(labelDataLogger_TimeStamp);
            groupDataLogger_Enable.Controls.Add(textDataLogger_TimeStamp);
            groupDataLogger_Enable.Controls.Add(buttonDataLogger_StartStopLogging);
            groupDataLogger_Enable.Controls.Add(labelDataLogger_StartStop);
            groupDataLogger_Enable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupDataLogger_Enable.ForeColor = System.Drawing.Color.Black;
            groupDataLogger_Enable.Name = "groupDataLogger_Enable";
            groupDataLogger_Enable.TabStop = false;

            resources.ApplyResources(labelDataLogger_LoggingSamples, "labelDataLogger_LoggingSamples");
            labelDataLogger_LoggingSamples.Name = "labelDataLogger_LoggingSamples";

            resources.ApplyResources(labelDataLogger_TimeStamp, "labelDataLogger_TimeStamp");
            labelDataLogger_TimeStamp.Name = "labelDataLogger_TimeStamp";

            textDataLogger_TimeStamp.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(textDataLogger_TimeStamp, "textDataLogger_TimeStamp");
            textDataLogger_TimeStamp.Name = "textDataLogger_TimeStamp";
            textDataLogger_TimeStamp.ReadOnly = true;

            resources.ApplyResources(buttonDataLogger_StartStopLogging, "buttonDataLogger_StartStopLogging");
            buttonDataLogger_StartStopLogging.BackgroundImage = QuadaTo.Properties.Resources.monitoring_play;
            buttonDataLogger_StartStopLogging.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonDataLogger_StartStopLogging.Name = "buttonDataLogger_StartStopLogging";
            buttonDataLogger_StartStopLogging.UseVisualStyleBackColor = true;
            buttonDataLogger_StartStopLogging.Click += new System.EventHandler(buttonDataLogger_StartStopLogging_Click);

            resources.ApplyResources(labelDataLogger_StartStop, "labelDataLogger_StartStop");
            labelDataLogger_StartStop.Name = "labelDataLogger_StartStop";

            gridDataLogger.AllowUserToAddRows = false;
            gridDataLogger.AllowUserToDeleteRows = false;
            gridDataLogger.AllowUserToResizeColumns = false;
            gridDataLogger.AllowUserToResizeRows = false;
            resources.ApplyResources(gridDataLogger, "gridDataLogger");
            gridDataLogger.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            gridDataLogger.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridDataLogger.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            gridDataLogger.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridDataLogger.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                Column_Measure,
                Column_Address,
                Column_CMDCode,
                Column_ParameterCode0,
                Column_ParameterCode1,
                column_ParameterCode2,
                column_ParameterCode3,
                Column_ParameterCode4,
                Column_ParameterCode5,
                Column_LogEnable,
                Column_ReadValue,
                Column_RXTimestamp,
                Column_Offset,
                Column_Datatype,
                Column_Endianess});
            gridDataLogger.ContextMenuStrip = contextMenu_datalogger;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            gridDataLogger.DefaultCellStyle = dataGridViewCellStyle8;
            gridDataLogger.GridColor = System.Drawing.SystemColors.ControlText;
            gridDataLogger.MultiSelect = false;
            gridDataLogger.Name = "gridDataLogger";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            gridDataLogger.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            gridDataLogger.RowHeadersVisible = false;
            gridDataLogger.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.LawnGreen;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            gridDataLogger.RowsDefaultCellStyle = dataGridViewCellStyle10;
            gridDataLogger.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            gridDataLogger.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(gridDataLogger_CellBeginEdit);
            gridDataLogger.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridDataLogger_CellContentClick);
            gridDataLogger.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(gridDataLogger_CellContentClick);
            gridDataLogger.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(gridDataLogger_CellEndEdit);
            gridDataLogger.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(gridDataLogger_CellMouseClick);
            gridDataLogger.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(gridDataLogger_CellMouseDown);
            gridDataLogger.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(gridDataLogger_ColumnHeaderMouseClick);

            Column_Measure.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            Column_Measure.FillWeight = 114.1351f;
            resources.ApplyResources(Column_Measure, "Column_Measure");
            Column_Measure.Name = "Column_Measure";
            Column_Measure.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column_Measure.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;

            resources.ApplyResources(Column_Address, "Column_Address");
            Column_Address.Name = "Column_Address";

            Column_CMDCode.FillWeight = 65.56039f;
            resources.ApplyResources(Column_CMDCode, "Column_CMDCode");
            Column_CMDCode.Name = "Column_CMDCode";

            resources.ApplyResources(Column_ParameterCode0, "Column_ParameterCode0");
            Column_ParameterCode0.Name = "Column_ParameterCode0";
            resources.ApplyResources(Column_ParameterCode1, "Column_ParameterCode1");
            Column_ParameterCode1.Name = "Column_ParameterCode1";
            resources.ApplyResources(column_ParameterCode2, "column_ParameterCode2");
            column_ParameterCode2.Name = "column_ParameterCode2";
            resources.ApplyResources(column_ParameterCode3, "column_ParameterCode3");
            column_ParameterCode3.Name = "column_ParameterCode3";
            resources.ApplyResources(Column_ParameterCode4, "Column_ParameterCode4");
            Column_ParameterCode4.Name = "Column_ParameterCode4";
            resources.ApplyResources(Column_ParameterCode5, "Column_ParameterCode5");
            Column_ParameterCode5.Name = "Column_ParameterCode5";

            Column_LogEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            Column_LogEnable.FalseValue = "false";
            Column_LogEnable.FillWeight = 77.77054f;
            resources.ApplyResources(Column_LogEnable, "Column_LogEnable");
            Column_LogEnable.IndeterminateValue = "";
            Column_LogEnable.Name = "Column_LogEnable";
            Column_LogEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column_LogEnable.TrueValue = "true";

            Column_ReadValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column_ReadValue.FillWeight = 88.45117f;
            resources.ApplyResources(Column_ReadValue, "Column_ReadValue");
            Column_ReadValue.Name = "Column_ReadValue";
            Column_ReadValue.ReadOnly = true;
            Column_ReadValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column_ReadValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;

            resources.ApplyResources(Column_RXTimestamp, "Column_RXTimestamp");
            Column_RXTimestamp.Name = "Column_RXTimestamp";

            resources.ApplyResources(Column_Offset, "Column_Offset");
            Column_Offset.Name = "Column_Offset";

            Column_Datatype.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(Column_Datatype, "Column_Datatype");
            Column_Datatype.Items.AddRange(new object[] {
                "Float",
                "UInt8",
                "Int8",
                "UInt16",
                "Int16",
                "UInt32",
                "Int32",
                "Flag",
                "DateTime",
                "AllBuffer"});
            Column_Datatype.Name = "Column_Datatype";
            Column_Datatype.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column_Datatype.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

            Column_Endianess.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column_Endianess.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            resources.ApplyResources(Column_Endianess, "Column_Endianess");
            Column_Endianess.Items.AddRange(new object[] {
                "LittleEndian",
                "BigEndian"});
            Column_Endianess.Name = "Column_Endianess";
            Column_Endianess.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Column_Endianess.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

            contextMenu_datalogger.Name = "contextMenu_datalogger";
            resources.ApplyResources(contextMenu_datalogger, "contextMenu_datalogger");

            tabPartnerDevices.Controls.Add(treePartners);
            tabPartnerDevices.Controls.Add(panelPartners_Workspace);
            tabPartnerDevices.Controls.Add(butRefreshPartners);
            tabPartnerDevices.Controls.Add(groupPartnerDevices_Settings);
            resources.ApplyResources(tabPartnerDevices, "tabPartnerDevices");
            tabPartnerDevices.Name = "tabPartnerDevices";
            tabPartnerDevices.UseVisualStyleBackColor = true;

            resources.ApplyResources(treePartners, "treePartners");
            treePartners.HideSelection = false;
            treePartners.ItemHeight = 30;
            treePartners.Name = "treePartners";
            treePartners.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(treePartners_AfterSelect);

            resources.ApplyResources(panelPartners_Workspace, "panelPartners_Workspace");
            panelPartners_Workspace.Name = "panelPartners_Workspace";

            butRefreshPartners.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(butRefreshPartners, "butRefreshPartners");
            butRefreshPartners.ForeColor = System.Drawing.Color.Black;
            butRefreshPartners.Name = "butRefreshPartners";
            butRefreshPartners.UseVisualStyleBackColor = false;
            butRefreshPartners.Click += new System.EventHandler(butRefreshPartners_Click);

            resources.ApplyResources(groupPartnerDevices_Settings, "groupPartnerDevices_Settings");
            groupPartnerDevices_Settings.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupPartnerDevices_Settings.BackgroundGradientColor = System.Drawing.Color.White;
            groupPartnerDevices_Settings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupPartnerDevices_Settings.BorderColor = System.Drawing.Color.Black;
            groupPartnerDevices_Settings.BorderThickness = 1f;
            groupPartnerDevices_Settings.Controls.Add(butPartnerDevices_ForceLink);
            groupPartnerDevices_Settings.CustomGroupBoxColor = System.Drawing.Color.White;
            groupPartnerDevices_Settings.GroupImage = null;
            groupPartnerDevices_Settings.GroupTitle = "Settings";
            groupPartnerDevices_Settings.Name = "groupPartnerDevices_Settings";
            groupPartnerDevices_Settings.PaintGroupBox = false;
            groupPartnerDevices_Settings.RoundCorners = 10;
            groupPartnerDevices_Settings.ShadowColor = System.Drawing.Color.DarkGray;
            groupPartnerDevices_Settings.ShadowControl = false;
            groupPartnerDevices_Settings.ShadowThickness = 3;

            butPartnerDevices_ForceLink.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(butPartnerDevices_ForceLink, "butPartnerDevices_ForceLink");
            butPartnerDevices_ForceLink.Name = "butPartnerDevices_ForceLink";
            butPartnerDevices_ForceLink.UseVisualStyleBackColor = true;
            butPartnerDevices_ForceLink.Click += new System.EventHandler(butPartnerDevices_ForceLink_Click);

            resources.ApplyResources(tabMain, "tabMain");
            tabMain.Controls.Add(tabID);
            tabMain.Controls.Add(tabMonitoring);
            tabMain.Controls.Add(tabPOWERCOM_Devices);
            tabMain.Controls.Add(tabPartnerDevices);
            tabMain.Controls.Add(tabDataLogger);
            tabMain.Controls.Add(tabStats);
            tabMain.Controls.Add(tabEventLog);
            tabMain.Controls.Add(tabSetup);
            tabMain.Controls.Add(tabSetup_NewParameters);
            tabMain.Controls.Add(tabPowerReduction);
            tabMain.Controls.Add(tabReactivePowerRegulation);
            tabMain.Controls.Add(tabWindTable);
            tabMain.Controls.Add(tabSetID);
            tabMain.Controls.Add(tabSetID_Central);
            tabMain.Controls.Add(tabSetID_SysCo);
            tabMain.Controls.Add(tabVARS);
            tabMain.Controls.Add(tabPOWERCOM_OperativeCommands);
            tabMain.Controls.Add(tabCalibration);
            tabMain.Controls.Add(tabEEPROM);
            tabMain.Controls.Add(tabDebug);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.SelectedIndexChanged += new System.EventHandler(tabMain_SelectedIndexChanged);

            tabID.Controls.Add(tabsubUnitID);
            resources.ApplyResources(tabID, "tabID");
            tabID.Name = "tabID";
            tabID.UseVisualStyleBackColor = true;
        }
    }
}
