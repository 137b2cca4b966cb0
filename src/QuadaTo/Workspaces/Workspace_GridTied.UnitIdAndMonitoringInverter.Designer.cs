namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart17()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
        this.tabsubUnitID.Controls.Add(this.TabSubUnitID_Inverter);
        this.tabsubUnitID.Controls.Add(this.TabSubUnitID_ESS);
        resources.ApplyResources(this.tabsubUnitID, "tabsubUnitID");
        this.tabsubUnitID.Name = "tabsubUnitID";
        this.tabsubUnitID.SelectedIndex = 0;
        // 
        // TabSubUnitID_Inverter
        // 
        resources.ApplyResources(this.TabSubUnitID_Inverter, "TabSubUnitID_Inverter");
        this.TabSubUnitID_Inverter.Controls.Add(this.groupInverter);
        this.TabSubUnitID_Inverter.Name = "TabSubUnitID_Inverter";
        this.TabSubUnitID_Inverter.UseVisualStyleBackColor = true;
        // 
        // groupInverter
        // 
        this.groupInverter.BackgroundColor = System.Drawing.Color.Gainsboro;
        this.groupInverter.BackgroundGradientColor = System.Drawing.Color.White;
        this.groupInverter.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.groupInverter.BorderColor = System.Drawing.Color.Black;
        this.groupInverter.BorderThickness = 1F;
        this.groupInverter.Controls.Add(this.labelUnitId_FW_SubVersionString);
        this.groupInverter.Controls.Add(this.picPvWind);
        this.groupInverter.Controls.Add(this.picUnit);
        this.groupInverter.Controls.Add(this.textBox4);
        this.groupInverter.Controls.Add(this.gridFwVersion);
        this.groupInverter.Controls.Add(this.textBox3);
        this.groupInverter.Controls.Add(this.gridDeviceSettings);
        this.groupInverter.Controls.Add(this.textBox2);
        this.groupInverter.Controls.Add(this.gridManufacturingInfo);
        this.groupInverter.Controls.Add(this.textBox1);
        this.groupInverter.Controls.Add(this.gridDeviceInfo);
        this.groupInverter.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.groupInverter, "groupInverter");
        this.groupInverter.GroupImage = null;
        this.groupInverter.GroupTitle = "";
        this.groupInverter.Name = "groupInverter";
        this.groupInverter.PaintGroupBox = false;
        this.groupInverter.RoundCorners = 10;
        this.groupInverter.ShadowColor = System.Drawing.Color.DarkGray;
        this.groupInverter.ShadowControl = false;
        this.groupInverter.ShadowThickness = 3;
        // 
        // labelUnitId_FW_SubVersionString
        // 
        resources.ApplyResources(this.labelUnitId_FW_SubVersionString, "labelUnitId_FW_SubVersionString");
        this.labelUnitId_FW_SubVersionString.Name = "labelUnitId_FW_SubVersionString";
        // 
        // picPvWind
        // 
        this.picPvWind.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.picPvWind, "picPvWind");
        this.picPvWind.Name = "picPvWind";
        this.picPvWind.TabStop = false;
        // 
        // picUnit
        // 
        this.picUnit.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.picUnit, "picUnit");
        this.picUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.picUnit.Name = "picUnit";
        this.picUnit.TabStop = false;
        // 
        // textBox4
        // 
        this.textBox4.BackColor = System.Drawing.Color.Silver;
        this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox4, "textBox4");
        this.textBox4.Name = "textBox4";
        this.textBox4.ReadOnly = true;
        // 
        // gridFwVersion
        // 
        this.gridFwVersion.AllowUserToAddRows = false;
        this.gridFwVersion.AllowUserToDeleteRows = false;
        this.gridFwVersion.AllowUserToResizeColumns = false;
        this.gridFwVersion.AllowUserToResizeRows = false;
        this.gridFwVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.gridFwVersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gridFwVersion.ColumnHeadersVisible = false;
        this.gridFwVersion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
        this.gridFwVersion.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.gridFwVersion, "gridFwVersion");
        this.gridFwVersion.MultiSelect = false;
        this.gridFwVersion.Name = "gridFwVersion";
        this.gridFwVersion.ReadOnly = true;
        this.gridFwVersion.RowHeadersVisible = false;
        this.gridFwVersion.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle19.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
        this.gridFwVersion.RowsDefaultCellStyle = dataGridViewCellStyle19;
        // 
        // dataGridViewTextBoxColumn5
        // 
        this.dataGridViewTextBoxColumn5.FillWeight = 101.5228F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
        this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
        this.dataGridViewTextBoxColumn5.ReadOnly = true;
        this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // dataGridViewTextBoxColumn6
        // 
        this.dataGridViewTextBoxColumn6.FillWeight = 98.47716F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
        this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
        this.dataGridViewTextBoxColumn6.ReadOnly = true;
        this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // textBox3
        // 
        this.textBox3.BackColor = System.Drawing.Color.Silver;
        this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox3, "textBox3");
        this.textBox3.Name = "textBox3";
        this.textBox3.ReadOnly = true;
        // 
        // gridDeviceSettings
        // 
        this.gridDeviceSettings.AllowUserToAddRows = false;
        this.gridDeviceSettings.AllowUserToDeleteRows = false;
        this.gridDeviceSettings.AllowUserToResizeColumns = false;
        this.gridDeviceSettings.AllowUserToResizeRows = false;
        this.gridDeviceSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.gridDeviceSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gridDeviceSettings.ColumnHeadersVisible = false;
        this.gridDeviceSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
        this.gridDeviceSettings.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.gridDeviceSettings, "gridDeviceSettings");
        this.gridDeviceSettings.MultiSelect = false;
        this.gridDeviceSettings.Name = "gridDeviceSettings";
        this.gridDeviceSettings.ReadOnly = true;
        this.gridDeviceSettings.RowHeadersVisible = false;
        this.gridDeviceSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
        this.gridDeviceSettings.RowsDefaultCellStyle = dataGridViewCellStyle20;
        // 
        // dataGridViewTextBoxColumn3
        // 
        this.dataGridViewTextBoxColumn3.FillWeight = 101.5228F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
        this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
        this.dataGridViewTextBoxColumn3.ReadOnly = true;
        this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // dataGridViewTextBoxColumn4
        // 
        this.dataGridViewTextBoxColumn4.FillWeight = 98.47716F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
        this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
        this.dataGridViewTextBoxColumn4.ReadOnly = true;
        this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // textBox2
        // 
        this.textBox2.BackColor = System.Drawing.Color.Silver;
        this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox2, "textBox2");
        this.textBox2.Name = "textBox2";
        this.textBox2.ReadOnly = true;
        // 
        // gridManufacturingInfo
        // 
        this.gridManufacturingInfo.AllowUserToAddRows = false;
        this.gridManufacturingInfo.AllowUserToDeleteRows = false;
        this.gridManufacturingInfo.AllowUserToResizeColumns = false;
        this.gridManufacturingInfo.AllowUserToResizeRows = false;
        this.gridManufacturingInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.gridManufacturingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gridManufacturingInfo.ColumnHeadersVisible = false;
        this.gridManufacturingInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
        this.gridManufacturingInfo.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.gridManufacturingInfo, "gridManufacturingInfo");
        this.gridManufacturingInfo.MultiSelect = false;
        this.gridManufacturingInfo.Name = "gridManufacturingInfo";
        this.gridManufacturingInfo.ReadOnly = true;
        this.gridManufacturingInfo.RowHeadersVisible = false;
        this.gridManufacturingInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle33.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle33.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle33.SelectionForeColor = System.Drawing.Color.Black;
        this.gridManufacturingInfo.RowsDefaultCellStyle = dataGridViewCellStyle33;
        // 
        // dataGridViewTextBoxColumn1
        // 
        this.dataGridViewTextBoxColumn1.FillWeight = 101.5228F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
        this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
        this.dataGridViewTextBoxColumn1.ReadOnly = true;
        this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // dataGridViewTextBoxColumn2
        // 
        this.dataGridViewTextBoxColumn2.FillWeight = 98.47716F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
        this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
        this.dataGridViewTextBoxColumn2.ReadOnly = true;
        this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // textBox1
        // 
        this.textBox1.BackColor = System.Drawing.Color.Silver;
        this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox1, "textBox1");
        this.textBox1.Name = "textBox1";
        this.textBox1.ReadOnly = true;
        // 
        // gridDeviceInfo
        // 
        this.gridDeviceInfo.AllowUserToAddRows = false;
        this.gridDeviceInfo.AllowUserToDeleteRows = false;
        this.gridDeviceInfo.AllowUserToResizeColumns = false;
        this.gridDeviceInfo.AllowUserToResizeRows = false;
        this.gridDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.gridDeviceInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gridDeviceInfo.ColumnHeadersVisible = false;
        this.gridDeviceInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Field,
            this.Value});
        this.gridDeviceInfo.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.gridDeviceInfo, "gridDeviceInfo");
        this.gridDeviceInfo.MultiSelect = false;
        this.gridDeviceInfo.Name = "gridDeviceInfo";
        this.gridDeviceInfo.ReadOnly = true;
        this.gridDeviceInfo.RowHeadersVisible = false;
        this.gridDeviceInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle34.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle34.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle34.SelectionForeColor = System.Drawing.Color.Black;
        this.gridDeviceInfo.RowsDefaultCellStyle = dataGridViewCellStyle34;
        // 
        // Field
        // 
        this.Field.FillWeight = 101.5228F;
        resources.ApplyResources(this.Field, "Field");
        this.Field.Name = "Field";
        this.Field.ReadOnly = true;
        this.Field.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // Value
        // 
        this.Value.FillWeight = 98.47716F;
        resources.ApplyResources(this.Value, "Value");
        this.Value.Name = "Value";
        this.Value.ReadOnly = true;
        this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // TabSubUnitID_ESS
        // 
        resources.ApplyResources(this.TabSubUnitID_ESS, "TabSubUnitID_ESS");
        this.TabSubUnitID_ESS.Controls.Add(this.grouper19);
        this.TabSubUnitID_ESS.Name = "TabSubUnitID_ESS";
        this.TabSubUnitID_ESS.UseVisualStyleBackColor = true;
        // 
        // grouper19
        // 
        this.grouper19.BackgroundColor = System.Drawing.Color.Gainsboro;
        this.grouper19.BackgroundGradientColor = System.Drawing.Color.White;
        this.grouper19.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.grouper19.BorderColor = System.Drawing.Color.Black;
        this.grouper19.BorderThickness = 1F;
        this.grouper19.Controls.Add(this.comboBox_SelectBattery);
        this.grouper19.Controls.Add(this.label418);
        this.grouper19.Controls.Add(this.pictureBox_BATTERY);
        this.grouper19.Controls.Add(this.textBox26);
        this.grouper19.Controls.Add(this.Grid_MeterInfo);
        this.grouper19.Controls.Add(this.textBox27);
        this.grouper19.Controls.Add(this.Grid_BatteryInfoSelected);
        this.grouper19.Controls.Add(this.textBox28);
        this.grouper19.Controls.Add(this.Grid_BatteryInfoGlobal);
        this.grouper19.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.grouper19, "grouper19");
        this.grouper19.GroupImage = null;
        this.grouper19.GroupTitle = "";
        this.grouper19.Name = "grouper19";
        this.grouper19.PaintGroupBox = false;
        this.grouper19.RoundCorners = 10;
        this.grouper19.ShadowColor = System.Drawing.Color.DarkGray;
        this.grouper19.ShadowControl = false;
        this.grouper19.ShadowThickness = 3;
        // 
        // comboBox_SelectBattery
        // 
        this.comboBox_SelectBattery.BackColor = System.Drawing.Color.Silver;
        this.comboBox_SelectBattery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        resources.ApplyResources(this.comboBox_SelectBattery, "comboBox_SelectBattery");
        this.comboBox_SelectBattery.FormattingEnabled = true;
        this.comboBox_SelectBattery.Name = "comboBox_SelectBattery";
        // 
        // label418
        // 
        resources.ApplyResources(this.label418, "label418");
        this.label418.Name = "label418";
        // 
        // pictureBox_BATTERY
        // 
        this.pictureBox_BATTERY.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.pictureBox_BATTERY, "pictureBox_BATTERY");
        this.pictureBox_BATTERY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.pictureBox_BATTERY.Name = "pictureBox_BATTERY";
        this.pictureBox_BATTERY.TabStop = false;
        // 
        // textBox26
        // 
        this.textBox26.BackColor = System.Drawing.Color.Silver;
        this.textBox26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox26, "textBox26");
        this.textBox26.Name = "textBox26";
        this.textBox26.ReadOnly = true;
        // 
        // Grid_MeterInfo
        // 
        this.Grid_MeterInfo.AllowUserToAddRows = false;
        this.Grid_MeterInfo.AllowUserToDeleteRows = false;
        this.Grid_MeterInfo.AllowUserToResizeColumns = false;
        this.Grid_MeterInfo.AllowUserToResizeRows = false;
        this.Grid_MeterInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid_MeterInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_MeterInfo.ColumnHeadersVisible = false;
        this.Grid_MeterInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25});
        this.Grid_MeterInfo.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.Grid_MeterInfo, "Grid_MeterInfo");
        this.Grid_MeterInfo.MultiSelect = false;
        this.Grid_MeterInfo.Name = "Grid_MeterInfo";
        this.Grid_MeterInfo.ReadOnly = true;
        this.Grid_MeterInfo.RowHeadersVisible = false;
        this.Grid_MeterInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle47.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle47.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle47.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle47.SelectionForeColor = System.Drawing.Color.Black;
        this.Grid_MeterInfo.RowsDefaultCellStyle = dataGridViewCellStyle47;
        // 
        // dataGridViewTextBoxColumn24
        // 
        this.dataGridViewTextBoxColumn24.FillWeight = 101.5228F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn24, "dataGridViewTextBoxColumn24");
        this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
        this.dataGridViewTextBoxColumn24.ReadOnly = true;
        this.dataGridViewTextBoxColumn24.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // dataGridViewTextBoxColumn25
        // 
        this.dataGridViewTextBoxColumn25.FillWeight = 98.47716F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn25, "dataGridViewTextBoxColumn25");
        this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
        this.dataGridViewTextBoxColumn25.ReadOnly = true;
        this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // textBox27
        // 
        this.textBox27.BackColor = System.Drawing.Color.Silver;
        this.textBox27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox27, "textBox27");
        this.textBox27.Name = "textBox27";
        this.textBox27.ReadOnly = true;
        // 
        // Grid_BatteryInfoSelected
        // 
        this.Grid_BatteryInfoSelected.AllowUserToAddRows = false;
        this.Grid_BatteryInfoSelected.AllowUserToDeleteRows = false;
        this.Grid_BatteryInfoSelected.AllowUserToResizeColumns = false;
        this.Grid_BatteryInfoSelected.AllowUserToResizeRows = false;
        this.Grid_BatteryInfoSelected.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid_BatteryInfoSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_BatteryInfoSelected.ColumnHeadersVisible = false;
        this.Grid_BatteryInfoSelected.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27});
        this.Grid_BatteryInfoSelected.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.Grid_BatteryInfoSelected, "Grid_BatteryInfoSelected");
        this.Grid_BatteryInfoSelected.MultiSelect = false;
        this.Grid_BatteryInfoSelected.Name = "Grid_BatteryInfoSelected";
        this.Grid_BatteryInfoSelected.ReadOnly = true;
        this.Grid_BatteryInfoSelected.RowHeadersVisible = false;
        this.Grid_BatteryInfoSelected.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle48.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle48.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle48.SelectionForeColor = System.Drawing.Color.Black;
        this.Grid_BatteryInfoSelected.RowsDefaultCellStyle = dataGridViewCellStyle48;
        // 
        // dataGridViewTextBoxColumn26
        // 
        this.dataGridViewTextBoxColumn26.FillWeight = 101.5228F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn26, "dataGridViewTextBoxColumn26");
        this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
        this.dataGridViewTextBoxColumn26.ReadOnly = true;
        this.dataGridViewTextBoxColumn26.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // dataGridViewTextBoxColumn27
        // 
        this.dataGridViewTextBoxColumn27.FillWeight = 98.47716F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn27, "dataGridViewTextBoxColumn27");
        this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
        this.dataGridViewTextBoxColumn27.ReadOnly = true;
        this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // textBox28
        // 
        this.textBox28.BackColor = System.Drawing.Color.Silver;
        this.textBox28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        resources.ApplyResources(this.textBox28, "textBox28");
        this.textBox28.Name = "textBox28";
        this.textBox28.ReadOnly = true;
        // 
        // Grid_BatteryInfoGlobal
        // 
        this.Grid_BatteryInfoGlobal.AllowUserToAddRows = false;
        this.Grid_BatteryInfoGlobal.AllowUserToDeleteRows = false;
        this.Grid_BatteryInfoGlobal.AllowUserToResizeColumns = false;
        this.Grid_BatteryInfoGlobal.AllowUserToResizeRows = false;
        this.Grid_BatteryInfoGlobal.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Grid_BatteryInfoGlobal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Grid_BatteryInfoGlobal.ColumnHeadersVisible = false;
        this.Grid_BatteryInfoGlobal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn28,
            this.dataGridViewTextBoxColumn29});
        this.Grid_BatteryInfoGlobal.GridColor = System.Drawing.SystemColors.ControlText;
        resources.ApplyResources(this.Grid_BatteryInfoGlobal, "Grid_BatteryInfoGlobal");
        this.Grid_BatteryInfoGlobal.MultiSelect = false;
        this.Grid_BatteryInfoGlobal.Name = "Grid_BatteryInfoGlobal";
        this.Grid_BatteryInfoGlobal.ReadOnly = true;
        this.Grid_BatteryInfoGlobal.RowHeadersVisible = false;
        this.Grid_BatteryInfoGlobal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
        dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle49.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.White;
        dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.Black;
        this.Grid_BatteryInfoGlobal.RowsDefaultCellStyle = dataGridViewCellStyle49;
        // 
        // dataGridViewTextBoxColumn28
        // 
        this.dataGridViewTextBoxColumn28.FillWeight = 101.5228F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn28, "dataGridViewTextBoxColumn28");
        this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
        this.dataGridViewTextBoxColumn28.ReadOnly = true;
        this.dataGridViewTextBoxColumn28.Resizable = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // dataGridViewTextBoxColumn29
        // 
        this.dataGridViewTextBoxColumn29.FillWeight = 98.47716F;
        resources.ApplyResources(this.dataGridViewTextBoxColumn29, "dataGridViewTextBoxColumn29");
        this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
        this.dataGridViewTextBoxColumn29.ReadOnly = true;
        this.dataGridViewTextBoxColumn29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
        // 
        // tabMonitoring
        // 
        resources.ApplyResources(this.tabMonitoring, "tabMonitoring");
        this.tabMonitoring.Controls.Add(this.TabsubMonitoring);
        this.tabMonitoring.Name = "tabMonitoring";
        this.tabMonitoring.UseVisualStyleBackColor = true;
        // 
        // TabsubMonitoring
        // 
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_Inverter);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_ESS);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_ESS_newReact);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_Inverter_Core);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_Managing_Core);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_States_Core);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_System);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_LITE_TRIO50);
        this.TabsubMonitoring.Controls.Add(this.TabsubMonitoring_Problems);
        resources.ApplyResources(this.TabsubMonitoring, "TabsubMonitoring");
        this.TabsubMonitoring.Name = "TabsubMonitoring";
        this.TabsubMonitoring.SelectedIndex = 0;
        this.TabsubMonitoring.SelectedIndexChanged += new System.EventHandler(this.TabsubMonitoring_SelectedIndexChanged);
        // 
        // TabsubMonitoring_Inverter
        // 
        resources.ApplyResources(this.TabsubMonitoring_Inverter, "TabsubMonitoring_Inverter");
        this.TabsubMonitoring_Inverter.Controls.Add(this.GroupFanGrid);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupTemperatureGrid);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupDC);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupAC);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupIleak);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupMainStates);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupPowerEnergy);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupClock);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupStates);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupTemperature_Battery);
        this.TabsubMonitoring_Inverter.Controls.Add(this.groupTemperature_PVI_TRIO_30);
        this.TabsubMonitoring_Inverter.Name = "TabsubMonitoring_Inverter";
        this.TabsubMonitoring_Inverter.UseVisualStyleBackColor = true;
        // 
        // GroupFanGrid
        // 
        this.GroupFanGrid.BackgroundColor = System.Drawing.Color.LightSkyBlue;
        this.GroupFanGrid.BackgroundGradientColor = System.Drawing.Color.White;
        this.GroupFanGrid.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.GroupFanGrid.BorderColor = System.Drawing.Color.Black;
        this.GroupFanGrid.BorderThickness = 1F;
        this.GroupFanGrid.Controls.Add(this.dataGridViewFans);
        this.GroupFanGrid.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.GroupFanGrid, "GroupFanGrid");
        this.GroupFanGrid.GroupImage = null;
        this.GroupFanGrid.GroupTitle = "Fans [rpm]";
        this.GroupFanGrid.Name = "GroupFanGrid";
        this.GroupFanGrid.PaintGroupBox = false;
        this.GroupFanGrid.RoundCorners = 10;
        this.GroupFanGrid.ShadowColor = System.Drawing.Color.DarkGray;
        this.GroupFanGrid.ShadowControl = false;
        this.GroupFanGrid.ShadowThickness = 3;
        // 
        // dataGridViewFans
        // 
        this.dataGridViewFans.AllowUserToAddRows = false;
        this.dataGridViewFans.AllowUserToDeleteRows = false;
        this.dataGridViewFans.AllowUserToResizeColumns = false;
        this.dataGridViewFans.AllowUserToResizeRows = false;
        this.dataGridViewFans.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridViewFans.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle50.BackColor = System.Drawing.Color.LightSkyBlue;
        dataGridViewCellStyle50.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle50.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle50.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle50.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewFans.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle50;
        this.dataGridViewFans.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle51.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle51.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle51.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle51.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle51.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewFans.DefaultCellStyle = dataGridViewCellStyle51;
        this.dataGridViewFans.EnableHeadersVisualStyles = false;
        resources.ApplyResources(this.dataGridViewFans, "dataGridViewFans");
        this.dataGridViewFans.Name = "dataGridViewFans";
        this.dataGridViewFans.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        this.dataGridViewFans.RowHeadersVisible = false;
        this.dataGridViewFans.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        // 
        // groupTemperatureGrid
        // 
        this.groupTemperatureGrid.BackgroundColor = System.Drawing.Color.LightSkyBlue;
        this.groupTemperatureGrid.BackgroundGradientColor = System.Drawing.Color.White;
        this.groupTemperatureGrid.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.groupTemperatureGrid.BorderColor = System.Drawing.Color.Black;
        this.groupTemperatureGrid.BorderThickness = 1F;
        this.groupTemperatureGrid.Controls.Add(this.dataGridViewTemperatures);
        this.groupTemperatureGrid.Controls.Add(this.labelTsink);
        this.groupTemperatureGrid.Controls.Add(this.Tsink);
        this.groupTemperatureGrid.Controls.Add(this.label33);
        this.groupTemperatureGrid.Controls.Add(this.Tin);
        this.groupTemperatureGrid.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.groupTemperatureGrid, "groupTemperatureGrid");
        this.groupTemperatureGrid.GroupImage = null;
        this.groupTemperatureGrid.GroupTitle = "Temperatures [°C] ";
        this.groupTemperatureGrid.Name = "groupTemperatureGrid";
        this.groupTemperatureGrid.PaintGroupBox = false;
        this.groupTemperatureGrid.RoundCorners = 10;
        this.groupTemperatureGrid.ShadowColor = System.Drawing.Color.DarkGray;
        this.groupTemperatureGrid.ShadowControl = false;
        this.groupTemperatureGrid.ShadowThickness = 3;
        // 
        // dataGridViewTemperatures
        // 
        this.dataGridViewTemperatures.AllowUserToAddRows = false;
        this.dataGridViewTemperatures.AllowUserToDeleteRows = false;
        this.dataGridViewTemperatures.AllowUserToResizeColumns = false;
        this.dataGridViewTemperatures.AllowUserToResizeRows = false;
        this.dataGridViewTemperatures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dataGridViewTemperatures.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle52.BackColor = System.Drawing.Color.LightSkyBlue;
        dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
        dataGridViewCellStyle52.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle52.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewTemperatures.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle52;
        this.dataGridViewTemperatures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle53.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle53.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle53.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle53.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle53.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dataGridViewTemperatures.DefaultCellStyle = dataGridViewCellStyle53;
        this.dataGridViewTemperatures.EnableHeadersVisualStyles = false;
        resources.ApplyResources(this.dataGridViewTemperatures, "dataGridViewTemperatures");
        this.dataGridViewTemperatures.Name = "dataGridViewTemperatures";
        this.dataGridViewTemperatures.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        this.dataGridViewTemperatures.RowHeadersVisible = false;
        this.dataGridViewTemperatures.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        // 
        // labelTsink
        // 
        resources.ApplyResources(this.labelTsink, "labelTsink");
        this.labelTsink.Name = "labelTsink";
        // 
        // Tsink
        // 
        this.Tsink.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Tsink, "Tsink");
        this.Tsink.Name = "Tsink";
        this.Tsink.ReadOnly = true;
        // 
        // label33
        // 
        resources.ApplyResources(this.label33, "label33");
        this.label33.Name = "label33";
        // 
        // Tin
        // 
        this.Tin.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Tin, "Tin");
        this.Tin.Name = "Tin";
        this.Tin.ReadOnly = true;
        // 
        // groupDC
        // 
        this.groupDC.BackgroundColor = System.Drawing.Color.LightSkyBlue;
        this.groupDC.BackgroundGradientColor = System.Drawing.Color.White;
        this.groupDC.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.groupDC.BorderColor = System.Drawing.Color.Black;
        this.groupDC.BorderThickness = 1F;
        this.groupDC.Controls.Add(this.checkDisplayBothChannels);
        this.groupDC.Controls.Add(this.labelPin1);
        this.groupDC.Controls.Add(this.Pin1);
        this.groupDC.Controls.Add(this.labelIin1);
        this.groupDC.Controls.Add(this.Iin1);
        this.groupDC.Controls.Add(this.labelVin1);
        this.groupDC.Controls.Add(this.Vin1);
        this.groupDC.Controls.Add(this.groupVbulk);
        this.groupDC.Controls.Add(this.labelPin2);
        this.groupDC.Controls.Add(this.Pin2);
        this.groupDC.Controls.Add(this.labelIin2);
        this.groupDC.Controls.Add(this.Iin2);
        this.groupDC.Controls.Add(this.labelVin2);
        this.groupDC.Controls.Add(this.Vin2);
        this.groupDC.Controls.Add(this.labelPin);
        this.groupDC.Controls.Add(this.Pin);
        this.groupDC.Controls.Add(this.labelIin);
        this.groupDC.Controls.Add(this.Iin);
        this.groupDC.Controls.Add(this.labelVin);
        this.groupDC.Controls.Add(this.Vin);
        this.groupDC.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.groupDC, "groupDC");
        this.groupDC.GroupImage = null;
        this.groupDC.GroupTitle = "DC side";
        this.groupDC.Name = "groupDC";
        this.groupDC.PaintGroupBox = false;
        this.groupDC.RoundCorners = 10;
        this.groupDC.ShadowColor = System.Drawing.Color.DarkGray;
        this.groupDC.ShadowControl = false;
        this.groupDC.ShadowThickness = 3;
        // 
        // checkDisplayBothChannels
        // 
        resources.ApplyResources(this.checkDisplayBothChannels, "checkDisplayBothChannels");
        this.checkDisplayBothChannels.Name = "checkDisplayBothChannels";
        this.checkDisplayBothChannels.UseVisualStyleBackColor = true;
        this.checkDisplayBothChannels.CheckedChanged += new System.EventHandler(this.checkDisplayBothChannels_CheckedChanged);
        // 
        // labelPin1
        // 
        resources.ApplyResources(this.labelPin1, "labelPin1");
        this.labelPin1.Name = "labelPin1";
        // 
        // Pin1
        // 
        this.Pin1.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Pin1, "Pin1");
        this.Pin1.Name = "Pin1";
        this.Pin1.ReadOnly = true;
        // 
        // labelIin1
        // 
        resources.ApplyResources(this.labelIin1, "labelIin1");
        this.labelIin1.Name = "labelIin1";
        // 
        // Iin1
        // 
        this.Iin1.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Iin1, "Iin1");
        this.Iin1.Name = "Iin1";
        this.Iin1.ReadOnly = true;
        // 
        // labelVin1
        // 
        resources.ApplyResources(this.labelVin1, "labelVin1");
        this.labelVin1.Name = "labelVin1";
        // 
        // Vin1
        // 
        this.Vin1.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Vin1, "Vin1");
        this.Vin1.Name = "Vin1";
        this.Vin1.ReadOnly = true;
        // 
        // groupVbulk
        // 
        this.groupVbulk.Controls.Add(this.label79);
        this.groupVbulk.Controls.Add(this.label90);
        this.groupVbulk.Controls.Add(this.Vbulk_int_dc_dc);
        this.groupVbulk.Controls.Add(this.Vbulk_mid);
        this.groupVbulk.Controls.Add(this.label91);
        this.groupVbulk.Controls.Add(this.Vbulk_int_inv);
        this.groupVbulk.Controls.Add(this.label73);
        this.groupVbulk.Controls.Add(this.label17);
        this.groupVbulk.Controls.Add(this.Vbulk_ref_dc_dc);
        this.groupVbulk.Controls.Add(this.Vbulk_dc_dc);
        this.groupVbulk.Controls.Add(this.label18);
        this.groupVbulk.Controls.Add(this.label7);
        this.groupVbulk.Controls.Add(this.Vbulk_ref_inv);
        this.groupVbulk.Controls.Add(this.Vbulk_inv);
        resources.ApplyResources(this.groupVbulk, "groupVbulk");
        this.groupVbulk.Name = "groupVbulk";
        this.groupVbulk.TabStop = false;
        // 
        // label79
        // 
        resources.ApplyResources(this.label79, "label79");
        this.label79.Name = "label79";
        // 
        // label90
        // 
        resources.ApplyResources(this.label90, "label90");
        this.label90.Name = "label90";
        // 
        // Vbulk_int_dc_dc
        // 
        this.Vbulk_int_dc_dc.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_int_dc_dc, "Vbulk_int_dc_dc");
        this.Vbulk_int_dc_dc.Name = "Vbulk_int_dc_dc";
        this.Vbulk_int_dc_dc.ReadOnly = true;
        // 
        // Vbulk_mid
        // 
        this.Vbulk_mid.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_mid, "Vbulk_mid");
        this.Vbulk_mid.Name = "Vbulk_mid";
        this.Vbulk_mid.ReadOnly = true;
        // 
        // label91
        // 
        resources.ApplyResources(this.label91, "label91");
        this.label91.Name = "label91";
        // 
        // Vbulk_int_inv
        // 
        this.Vbulk_int_inv.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_int_inv, "Vbulk_int_inv");
        this.Vbulk_int_inv.Name = "Vbulk_int_inv";
        this.Vbulk_int_inv.ReadOnly = true;
        // 
        // label73
        // 
        resources.ApplyResources(this.label73, "label73");
        this.label73.Name = "label73";
        // 
        // label17
        // 
        resources.ApplyResources(this.label17, "label17");
        this.label17.Name = "label17";
        // 
        // Vbulk_ref_dc_dc
        // 
        this.Vbulk_ref_dc_dc.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_ref_dc_dc, "Vbulk_ref_dc_dc");
        this.Vbulk_ref_dc_dc.Name = "Vbulk_ref_dc_dc";
        this.Vbulk_ref_dc_dc.ReadOnly = true;
        // 
        // Vbulk_dc_dc
        // 
        this.Vbulk_dc_dc.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_dc_dc, "Vbulk_dc_dc");
        this.Vbulk_dc_dc.Name = "Vbulk_dc_dc";
        this.Vbulk_dc_dc.ReadOnly = true;
        // 
        // label18
        // 
        resources.ApplyResources(this.label18, "label18");
        this.label18.Name = "label18";
        // 
        // label7
        // 
        resources.ApplyResources(this.label7, "label7");
        this.label7.Name = "label7";
        // 
        // Vbulk_ref_inv
        // 
        this.Vbulk_ref_inv.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_ref_inv, "Vbulk_ref_inv");
        this.Vbulk_ref_inv.Name = "Vbulk_ref_inv";
        this.Vbulk_ref_inv.ReadOnly = true;
        // 
        // Vbulk_inv
        // 
        this.Vbulk_inv.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.Vbulk_inv, "Vbulk_inv");
        this.Vbulk_inv.Name = "Vbulk_inv";
        this.Vbulk_inv.ReadOnly = true;
        // 
        // labelPin2
        // 
        resources.ApplyResources(this.labelPin2, "labelPin2");
        this.labelPin2.Name = "labelPin2";
        // 
        // Pin2
        // 
        this.Pin2.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Pin2, "Pin2");
        this.Pin2.Name = "Pin2";
        this.Pin2.ReadOnly = true;
        // 
        // labelIin2
        // 
        resources.ApplyResources(this.labelIin2, "labelIin2");
        this.labelIin2.Name = "labelIin2";
        // 
        // Iin2
        // 
        this.Iin2.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Iin2, "Iin2");
        this.Iin2.Name = "Iin2";
        this.Iin2.ReadOnly = true;
        // 
        // labelVin2
        // 
        resources.ApplyResources(this.labelVin2, "labelVin2");
        this.labelVin2.Name = "labelVin2";
        // 
        // Vin2
        // 
        this.Vin2.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Vin2, "Vin2");
        this.Vin2.Name = "Vin2";
        this.Vin2.ReadOnly = true;
        // 
        // labelPin
        // 
        resources.ApplyResources(this.labelPin, "labelPin");
        this.labelPin.Name = "labelPin";
        // 
        // Pin
        // 
        this.Pin.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Pin, "Pin");
        this.Pin.Name = "Pin";
        this.Pin.ReadOnly = true;
        // 
        // labelIin
        // 
        resources.ApplyResources(this.labelIin, "labelIin");
        this.labelIin.Name = "labelIin";
        // 
        // Iin
        // 
        this.Iin.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Iin, "Iin");
        this.Iin.Name = "Iin";
        this.Iin.ReadOnly = true;
        // 
        // labelVin
        // 
        resources.ApplyResources(this.labelVin, "labelVin");
        this.labelVin.Name = "labelVin";
        // 
        // Vin
        // 
        this.Vin.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.Vin, "Vin");
        this.Vin.Name = "Vin";
        this.Vin.ReadOnly = true;
        // 
        // groupAC
        // 
        this.groupAC.BackgroundColor = System.Drawing.Color.LightSkyBlue;
        this.groupAC.BackgroundGradientColor = System.Drawing.Color.White;
        this.groupAC.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.groupAC.BorderColor = System.Drawing.Color.Black;
        this.groupAC.BorderThickness = 1F;
        this.groupAC.Controls.Add(this.labelVAC_peak);
        this.groupAC.Controls.Add(this.VAC_peak);
        this.groupAC.Controls.Add(this.butGroupExtendedACvals_Show);
        this.groupAC.Controls.Add(this.label199);
        this.groupAC.Controls.Add(this.FAC_DcDc);
        this.groupAC.Controls.Add(this.label198);
        this.groupAC.Controls.Add(this.VAC_DcDc);
        this.groupAC.Controls.Add(this.groupAC_3_PHASE_DcDc);
        this.groupAC.Controls.Add(this.labelVphase_2_neutral);
        this.groupAC.Controls.Add(this.VPH_2_NEUTRAL);
        this.groupAC.Controls.Add(this.groupAC_3_PHASE);
        this.groupAC.Controls.Add(this.labelVphase_1_neutral);
        this.groupAC.Controls.Add(this.label6);
        this.groupAC.Controls.Add(this.VPH_1_NEUTRAL);
        this.groupAC.Controls.Add(this.label12);
        this.groupAC.Controls.Add(this.FAC);
        this.groupAC.Controls.Add(this.label10);
        this.groupAC.Controls.Add(this.IAC);
        this.groupAC.Controls.Add(this.VAC);
        this.groupAC.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.groupAC, "groupAC");
        this.groupAC.GroupImage = null;
        this.groupAC.GroupTitle = "AC side";
        this.groupAC.Name = "groupAC";
        this.groupAC.PaintGroupBox = false;
        this.groupAC.RoundCorners = 10;
        this.groupAC.ShadowColor = System.Drawing.Color.DarkGray;
        this.groupAC.ShadowControl = false;
        this.groupAC.ShadowThickness = 3;
        // 
        // labelVAC_peak
        // 
        resources.ApplyResources(this.labelVAC_peak, "labelVAC_peak");
        this.labelVAC_peak.Name = "labelVAC_peak";
        // 
        // VAC_peak
        // 
        this.VAC_peak.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_peak, "VAC_peak");
        this.VAC_peak.Name = "VAC_peak";
        this.VAC_peak.ReadOnly = true;
        // 
        // butGroupExtendedACvals_Show
        // 
        resources.ApplyResources(this.butGroupExtendedACvals_Show, "butGroupExtendedACvals_Show");
        this.butGroupExtendedACvals_Show.Cursor = System.Windows.Forms.Cursors.Hand;
        this.butGroupExtendedACvals_Show.Name = "butGroupExtendedACvals_Show";
        this.butGroupExtendedACvals_Show.UseVisualStyleBackColor = true;
        this.butGroupExtendedACvals_Show.Click += new System.EventHandler(this.butGroupExtendedACvals_Show_Click);
        // 
        // label199
        // 
        resources.ApplyResources(this.label199, "label199");
        this.label199.Name = "label199";
        // 
        // FAC_DcDc
        // 
        this.FAC_DcDc.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.FAC_DcDc, "FAC_DcDc");
        this.FAC_DcDc.Name = "FAC_DcDc";
        this.FAC_DcDc.ReadOnly = true;
        // 
        // label198
        // 
        resources.ApplyResources(this.label198, "label198");
        this.label198.Name = "label198";
        // 
        // VAC_DcDc
        // 
        this.VAC_DcDc.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_DcDc, "VAC_DcDc");
        this.VAC_DcDc.Name = "VAC_DcDc";
        this.VAC_DcDc.ReadOnly = true;
        // 
        // groupAC_3_PHASE_DcDc
        // 
        this.groupAC_3_PHASE_DcDc.Controls.Add(this.label195);
        this.groupAC_3_PHASE_DcDc.Controls.Add(this.VAC_T_N_DcDc);
        this.groupAC_3_PHASE_DcDc.Controls.Add(this.label196);
        this.groupAC_3_PHASE_DcDc.Controls.Add(this.VAC_S_N_DcDc);
        this.groupAC_3_PHASE_DcDc.Controls.Add(this.label197);
        this.groupAC_3_PHASE_DcDc.Controls.Add(this.VAC_R_N_DcDc);
        resources.ApplyResources(this.groupAC_3_PHASE_DcDc, "groupAC_3_PHASE_DcDc");
        this.groupAC_3_PHASE_DcDc.Name = "groupAC_3_PHASE_DcDc";
        this.groupAC_3_PHASE_DcDc.TabStop = false;
        // 
        // label195
        // 
        resources.ApplyResources(this.label195, "label195");
        this.label195.Name = "label195";
        // 
        // VAC_T_N_DcDc
        // 
        this.VAC_T_N_DcDc.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_T_N_DcDc, "VAC_T_N_DcDc");
        this.VAC_T_N_DcDc.Name = "VAC_T_N_DcDc";
        this.VAC_T_N_DcDc.ReadOnly = true;
        // 
        // label196
        // 
        resources.ApplyResources(this.label196, "label196");
        this.label196.Name = "label196";
        // 
        // VAC_S_N_DcDc
        // 
        this.VAC_S_N_DcDc.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_S_N_DcDc, "VAC_S_N_DcDc");
        this.VAC_S_N_DcDc.Name = "VAC_S_N_DcDc";
        this.VAC_S_N_DcDc.ReadOnly = true;
        // 
        // label197
        // 
        resources.ApplyResources(this.label197, "label197");
        this.label197.Name = "label197";
        // 
        // VAC_R_N_DcDc
        // 
        this.VAC_R_N_DcDc.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_R_N_DcDc, "VAC_R_N_DcDc");
        this.VAC_R_N_DcDc.Name = "VAC_R_N_DcDc";
        this.VAC_R_N_DcDc.ReadOnly = true;
        // 
        // labelVphase_2_neutral
        // 
        resources.ApplyResources(this.labelVphase_2_neutral, "labelVphase_2_neutral");
        this.labelVphase_2_neutral.Name = "labelVphase_2_neutral";
        // 
        // VPH_2_NEUTRAL
        // 
        this.VPH_2_NEUTRAL.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.VPH_2_NEUTRAL, "VPH_2_NEUTRAL");
        this.VPH_2_NEUTRAL.Name = "VPH_2_NEUTRAL";
        this.VPH_2_NEUTRAL.ReadOnly = true;
        // 
        // groupAC_3_PHASE
        // 
        this.groupAC_3_PHASE.Controls.Add(this.label85);
        this.groupAC_3_PHASE.Controls.Add(this.VAC_T_N);
        this.groupAC_3_PHASE.Controls.Add(this.label86);
        this.groupAC_3_PHASE.Controls.Add(this.VAC_S_N);
        this.groupAC_3_PHASE.Controls.Add(this.label87);
        this.groupAC_3_PHASE.Controls.Add(this.VAC_R_N);
        this.groupAC_3_PHASE.Controls.Add(this.label76);
        this.groupAC_3_PHASE.Controls.Add(this.PAC_T);
        this.groupAC_3_PHASE.Controls.Add(this.label77);
        this.groupAC_3_PHASE.Controls.Add(this.PAC_S);
        this.groupAC_3_PHASE.Controls.Add(this.label78);
        this.groupAC_3_PHASE.Controls.Add(this.PAC_R);
        this.groupAC_3_PHASE.Controls.Add(this.labelVAC_T);
        this.groupAC_3_PHASE.Controls.Add(this.labelIAC_T);
        this.groupAC_3_PHASE.Controls.Add(this.IAC_T);
        this.groupAC_3_PHASE.Controls.Add(this.VAC_T_R);
        this.groupAC_3_PHASE.Controls.Add(this.labelVAC_S);
        this.groupAC_3_PHASE.Controls.Add(this.labelIAC_S);
        this.groupAC_3_PHASE.Controls.Add(this.IAC_S);
        this.groupAC_3_PHASE.Controls.Add(this.VAC_S_T);
        this.groupAC_3_PHASE.Controls.Add(this.labelVAC_R);
        this.groupAC_3_PHASE.Controls.Add(this.labelIAC_R);
        this.groupAC_3_PHASE.Controls.Add(this.IAC_R);
        this.groupAC_3_PHASE.Controls.Add(this.VAC_R_S);
        resources.ApplyResources(this.groupAC_3_PHASE, "groupAC_3_PHASE");
        this.groupAC_3_PHASE.Name = "groupAC_3_PHASE";
        this.groupAC_3_PHASE.TabStop = false;
        // 
        // label85
        // 
        resources.ApplyResources(this.label85, "label85");
        this.label85.Name = "label85";
        // 
        // VAC_T_N
        // 
        this.VAC_T_N.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_T_N, "VAC_T_N");
        this.VAC_T_N.Name = "VAC_T_N";
        this.VAC_T_N.ReadOnly = true;
        // 
        // label86
        // 
        resources.ApplyResources(this.label86, "label86");
        this.label86.Name = "label86";
        // 
        // VAC_S_N
        // 
        this.VAC_S_N.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_S_N, "VAC_S_N");
        this.VAC_S_N.Name = "VAC_S_N";
        this.VAC_S_N.ReadOnly = true;
        // 
        // label87
        // 
        resources.ApplyResources(this.label87, "label87");
        this.label87.Name = "label87";
        // 
        // VAC_R_N
        // 
        this.VAC_R_N.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_R_N, "VAC_R_N");
        this.VAC_R_N.Name = "VAC_R_N";
        this.VAC_R_N.ReadOnly = true;
        // 
        // label76
        // 
        resources.ApplyResources(this.label76, "label76");
        this.label76.Name = "label76";
        // 
        // PAC_T
        // 
        this.PAC_T.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.PAC_T, "PAC_T");
        this.PAC_T.Name = "PAC_T";
        this.PAC_T.ReadOnly = true;
        // 
        // label77
        // 
        resources.ApplyResources(this.label77, "label77");
        this.label77.Name = "label77";
        // 
        // PAC_S
        // 
        this.PAC_S.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.PAC_S, "PAC_S");
        this.PAC_S.Name = "PAC_S";
        this.PAC_S.ReadOnly = true;
        // 
        // label78
        // 
        resources.ApplyResources(this.label78, "label78");
        this.label78.Name = "label78";
        // 
        // PAC_R
        // 
        this.PAC_R.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.PAC_R, "PAC_R");
        this.PAC_R.Name = "PAC_R";
        this.PAC_R.ReadOnly = true;
        // 
        // labelVAC_T
        // 
        resources.ApplyResources(this.labelVAC_T, "labelVAC_T");
        this.labelVAC_T.Name = "labelVAC_T";
        // 
        // labelIAC_T
        // 
        resources.ApplyResources(this.labelIAC_T, "labelIAC_T");
        this.labelIAC_T.Name = "labelIAC_T";
        // 
        // IAC_T
        // 
        this.IAC_T.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.IAC_T, "IAC_T");
        this.IAC_T.Name = "IAC_T";
        this.IAC_T.ReadOnly = true;
        // 
        // VAC_T_R
        // 
        this.VAC_T_R.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_T_R, "VAC_T_R");
        this.VAC_T_R.Name = "VAC_T_R";
        this.VAC_T_R.ReadOnly = true;
        // 
        // labelVAC_S
        // 
        resources.ApplyResources(this.labelVAC_S, "labelVAC_S");
        this.labelVAC_S.Name = "labelVAC_S";
        // 
        // labelIAC_S
        // 
        resources.ApplyResources(this.labelIAC_S, "labelIAC_S");
        this.labelIAC_S.Name = "labelIAC_S";
        // 
        // IAC_S
        // 
        this.IAC_S.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.IAC_S, "IAC_S");
        this.IAC_S.Name = "IAC_S";
        this.IAC_S.ReadOnly = true;
        // 
        // VAC_S_T
        // 
        this.VAC_S_T.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_S_T, "VAC_S_T");
        this.VAC_S_T.Name = "VAC_S_T";
        this.VAC_S_T.ReadOnly = true;
        // 
        // labelVAC_R
        // 
        resources.ApplyResources(this.labelVAC_R, "labelVAC_R");
        this.labelVAC_R.Name = "labelVAC_R";
        // 
        // labelIAC_R
        // 
        resources.ApplyResources(this.labelIAC_R, "labelIAC_R");
        this.labelIAC_R.Name = "labelIAC_R";
        // 
        // IAC_R
        // 
        this.IAC_R.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.IAC_R, "IAC_R");
        this.IAC_R.Name = "IAC_R";
        this.IAC_R.ReadOnly = true;
        // 
        // VAC_R_S
        // 
        this.VAC_R_S.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC_R_S, "VAC_R_S");
        this.VAC_R_S.Name = "VAC_R_S";
        this.VAC_R_S.ReadOnly = true;
        // 
        // labelVphase_1_neutral
        // 
        resources.ApplyResources(this.labelVphase_1_neutral, "labelVphase_1_neutral");
        this.labelVphase_1_neutral.Name = "labelVphase_1_neutral";
        // 
        // label6
        // 
        resources.ApplyResources(this.label6, "label6");
        this.label6.Name = "label6";
        // 
        // VPH_1_NEUTRAL
        // 
        this.VPH_1_NEUTRAL.BackColor = System.Drawing.SystemColors.Info;
        resources.ApplyResources(this.VPH_1_NEUTRAL, "VPH_1_NEUTRAL");
        this.VPH_1_NEUTRAL.Name = "VPH_1_NEUTRAL";
        this.VPH_1_NEUTRAL.ReadOnly = true;
        // 
        // label12
        // 
        resources.ApplyResources(this.label12, "label12");
        this.label12.Name = "label12";
        // 
        // FAC
        // 
        this.FAC.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.FAC, "FAC");
        this.FAC.Name = "FAC";
        this.FAC.ReadOnly = true;
        // 
        // label10
        // 
        resources.ApplyResources(this.label10, "label10");
        this.label10.Name = "label10";
        // 
        // IAC
        // 
        this.IAC.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.IAC, "IAC");
        this.IAC.Name = "IAC";
        this.IAC.ReadOnly = true;
        // 
        // VAC
        // 
        this.VAC.BackColor = System.Drawing.Color.White;
        resources.ApplyResources(this.VAC, "VAC");
        this.VAC.Name = "VAC";
        this.VAC.ReadOnly = true;
        // 
        // groupIleak
        // 
        this.groupIleak.BackgroundColor = System.Drawing.Color.LightSkyBlue;
        this.groupIleak.BackgroundGradientColor = System.Drawing.Color.White;
        this.groupIleak.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
        this.groupIleak.BorderColor = System.Drawing.Color.Black;
        this.groupIleak.BorderThickness = 1F;
        this.groupIleak.Controls.Add(this.groupMPPT);
        this.groupIleak.Controls.Add(this.groupFans);
        this.groupIleak.Controls.Add(this.label485);
        this.groupIleak.Controls.Add(this.groupGF);
        this.groupIleak.Controls.Add(this.FAN_3_Speed);
        this.groupIleak.Controls.Add(this.labelWindF);
        this.groupIleak.Controls.Add(this.FAN_1_Speed_Label);
        this.groupIleak.Controls.Add(this.FAN_1_Speed);
        this.groupIleak.Controls.Add(this.Fwind);
        this.groupIleak.Controls.Add(this.FAN_2_Speed_Label);
        this.groupIleak.Controls.Add(this.FAN_2_Speed);
        this.groupIleak.CustomGroupBoxColor = System.Drawing.Color.White;
        resources.ApplyResources(this.groupIleak, "groupIleak");
        this.groupIleak.GroupImage = null;
        this.groupIleak.GroupTitle = "";
        this.groupIleak.Name = "groupIleak";
        this.groupIleak.PaintGroupBox = false;
        this.groupIleak.RoundCorners = 10;
        this.groupIleak.ShadowColor = System.Drawing.Color.DarkGray;
        this.groupIleak.ShadowControl = false;
        this.groupIleak.ShadowThickness = 3;
        // 
        // groupMPPT
        // 
        this.groupMPPT.Controls.Add(this.label_mpptch2SP);
        this.groupMPPT.Controls.Add(this.text_mpptch2SP);
        this.groupMPPT.Controls.Add(this.label_mpptch1SP);
        this.groupMPPT.Controls.Add(this.text_mpptch1SP);
        this.groupMPPT.Controls.Add(this.label_mpptch2state);
        this.groupMPPT.Controls.Add(this.text_mpptch2state);
        this.groupMPPT.Controls.Add(this.label_mpptch1state);
        }
    }
}
