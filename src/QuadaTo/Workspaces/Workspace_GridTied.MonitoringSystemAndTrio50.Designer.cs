namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart21()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle117 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle118 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle119 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle120 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle121 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle122 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle123 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle124 = new System.Windows.Forms.DataGridViewCellStyle();
            dataGridViewCellStyle116.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle116.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle116.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle116.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle116.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle116.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle116.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_FirstAlarmState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle116;
            this.dataGridView_FirstAlarmState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle117.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle117.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle117.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle117.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle117.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle117.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle117.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_FirstAlarmState.DefaultCellStyle = dataGridViewCellStyle117;
            this.dataGridView_FirstAlarmState.MultiSelect = false;
            this.dataGridView_FirstAlarmState.Name = "dataGridView_FirstAlarmState";
            this.dataGridView_FirstAlarmState.ReadOnly = true;
            dataGridViewCellStyle118.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle118.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle118.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle118.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle118.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle118.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle118.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_FirstAlarmState.RowHeadersDefaultCellStyle = dataGridViewCellStyle118;
            this.dataGridView_FirstAlarmState.RowHeadersVisible = false;
            this.dataGridView_FirstAlarmState.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_FirstAlarmState.SelectionChanged += new System.EventHandler(this.dataGridView_FirstAlarmState_SelectionChanged);
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.CornflowerBlue;
            this.tableLayoutPanel7.Controls.Add(this.label505, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.dataGridView_GridStatusReg, 0, 1);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // label505
            // 
            resources.ApplyResources(this.label505, "label505");
            this.label505.Name = "label505";
            // 
            // dataGridView_GridStatusReg
            // 
            this.dataGridView_GridStatusReg.AllowUserToAddRows = false;
            this.dataGridView_GridStatusReg.AllowUserToDeleteRows = false;
            this.dataGridView_GridStatusReg.AllowUserToResizeColumns = false;
            this.dataGridView_GridStatusReg.AllowUserToResizeRows = false;
            resources.ApplyResources(this.dataGridView_GridStatusReg, "dataGridView_GridStatusReg");
            this.dataGridView_GridStatusReg.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_GridStatusReg.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle119.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle119.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle119.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle119.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle119.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle119.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle119.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_GridStatusReg.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle119;
            this.dataGridView_GridStatusReg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle120.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle120.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle120.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle120.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle120.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle120.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView_GridStatusReg.DefaultCellStyle = dataGridViewCellStyle120;
            this.dataGridView_GridStatusReg.MultiSelect = false;
            this.dataGridView_GridStatusReg.Name = "dataGridView_GridStatusReg";
            this.dataGridView_GridStatusReg.ReadOnly = true;
            dataGridViewCellStyle121.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle121.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle121.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle121.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle121.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle121.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle121.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_GridStatusReg.RowHeadersDefaultCellStyle = dataGridViewCellStyle121;
            this.dataGridView_GridStatusReg.RowHeadersVisible = false;
            this.dataGridView_GridStatusReg.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_GridStatusReg.SelectionChanged += new System.EventHandler(this.dataGridView_GridStatusReg_SelectionChanged);
            // 
            // TabsubMonitoring_System
            // 
            resources.ApplyResources(this.TabsubMonitoring_System, "TabsubMonitoring_System");
            this.TabsubMonitoring_System.Controls.Add(this.grouper40);
            this.TabsubMonitoring_System.Controls.Add(this.grouper39);
            this.TabsubMonitoring_System.Controls.Add(this.grouper38);
            this.TabsubMonitoring_System.Controls.Add(this.grouper37);
            this.TabsubMonitoring_System.Controls.Add(this.grouper36);
            this.TabsubMonitoring_System.Controls.Add(this.grouper35);
            this.TabsubMonitoring_System.Controls.Add(this.grouper34);
            this.TabsubMonitoring_System.Controls.Add(this.grouper33);
            this.TabsubMonitoring_System.Name = "TabsubMonitoring_System";
            this.TabsubMonitoring_System.UseVisualStyleBackColor = true;
            // 
            // grouper40
            // 
            this.grouper40.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper40.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper40.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper40.BorderColor = System.Drawing.Color.Black;
            this.grouper40.BorderThickness = 1F;
            this.grouper40.Controls.Add(this.groupBox27);
            this.grouper40.Controls.Add(this.groupBox25);
            this.grouper40.Controls.Add(this.groupBox24);
            this.grouper40.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper40, "grouper40");
            this.grouper40.GroupImage = null;
            this.grouper40.GroupTitle = "Input Digits";
            this.grouper40.Name = "grouper40";
            this.grouper40.PaintGroupBox = false;
            this.grouper40.RoundCorners = 10;
            this.grouper40.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper40.ShadowControl = false;
            this.grouper40.ShadowThickness = 3;
            // 
            // groupBox27
            // 
            resources.ApplyResources(this.groupBox27, "groupBox27");
            this.groupBox27.Controls.Add(this.led_SPD_DC1);
            this.groupBox27.Controls.Add(this.label673);
            this.groupBox27.Controls.Add(this.label674);
            this.groupBox27.Controls.Add(this.led_SPD_DC2);
            this.groupBox27.Controls.Add(this.label616);
            this.groupBox27.Controls.Add(this.label617);
            this.groupBox27.Controls.Add(this.text_an2mode);
            this.groupBox27.Controls.Add(this.label618);
            this.groupBox27.Controls.Add(this.text_an1mode);
            this.groupBox27.Controls.Add(this.text_mpptsweepstate);
            this.groupBox27.Controls.Add(this.led_auxdcswitch1);
            this.groupBox27.Controls.Add(this.label634);
            this.groupBox27.Controls.Add(this.label635);
            this.groupBox27.Controls.Add(this.label636);
            this.groupBox27.Controls.Add(this.label637);
            this.groupBox27.Controls.Add(this.label638);
            this.groupBox27.Controls.Add(this.label643);
            this.groupBox27.Controls.Add(this.label644);
            this.groupBox27.Controls.Add(this.label645);
            this.groupBox27.Controls.Add(this.label646);
            this.groupBox27.Controls.Add(this.led_indgt6);
            this.groupBox27.Controls.Add(this.led_indgt5);
            this.groupBox27.Controls.Add(this.led_indgt4);
            this.groupBox27.Controls.Add(this.led_indgt3);
            this.groupBox27.Controls.Add(this.led_indgt2);
            this.groupBox27.Controls.Add(this.led_indgt1);
            this.groupBox27.Controls.Add(this.led_remoteonoff);
            this.groupBox27.Controls.Add(this.led_auxdcswitch2);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.TabStop = false;
            // 
            // led_SPD_DC1
            // 
            resources.ApplyResources(this.led_SPD_DC1, "led_SPD_DC1");
            this.led_SPD_DC1.BackColor = System.Drawing.Color.Transparent;
            this.led_SPD_DC1.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            this.led_SPD_DC1.Name = "led_SPD_DC1";
            this.led_SPD_DC1.TabStop = false;
            // 
            // label673
            // 
            resources.ApplyResources(this.label673, "label673");
            this.label673.Name = "label673";
            // 
            // label674
            // 
            resources.ApplyResources(this.label674, "label674");
            this.label674.Name = "label674";
            // 
            // led_SPD_DC2
            // 
            resources.ApplyResources(this.led_SPD_DC2, "led_SPD_DC2");
            this.led_SPD_DC2.BackColor = System.Drawing.Color.Transparent;
            this.led_SPD_DC2.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
            this.led_SPD_DC2.Name = "led_SPD_DC2";
            this.led_SPD_DC2.TabStop = false;
            // 
            // label616
            // 
            resources.ApplyResources(this.label616, "label616");
            this.label616.Name = "label616";
            // 
            // label617
            // 
            resources.ApplyResources(this.label617, "label617");
            this.label617.Name = "label617";
            // 
            // text_an2mode
            // 
            this.text_an2mode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_an2mode, "text_an2mode");
            this.text_an2mode.Name = "text_an2mode";
            this.text_an2mode.ReadOnly = true;
            // 
            // label618
            // 
            resources.ApplyResources(this.label618, "label618");
            this.label618.Name = "label618";
            // 
            // text_an1mode
            // 
            this.text_an1mode.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_an1mode, "text_an1mode");
            this.text_an1mode.Name = "text_an1mode";
            this.text_an1mode.ReadOnly = true;
            // 
            // text_mpptsweepstate
            // 
            this.text_mpptsweepstate.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.text_mpptsweepstate, "text_mpptsweepstate");
            this.text_mpptsweepstate.Name = "text_mpptsweepstate";
            this.text_mpptsweepstate.ReadOnly = true;
            // 
            // led_auxdcswitch1
            // 
            resources.ApplyResources(this.led_auxdcswitch1, "led_auxdcswitch1");
            this.led_auxdcswitch1.BackColor = System.Drawing.Color.Transparent;
            this.led_auxdcswitch1.Name = "led_auxdcswitch1";
            this.led_auxdcswitch1.TabStop = false;
            // 
            // label634
            // 
            resources.ApplyResources(this.label634, "label634");
            this.label634.Name = "label634";
            // 
            // label635
            // 
            resources.ApplyResources(this.label635, "label635");
            this.label635.Name = "label635";
            // 
            // label636
            // 
            resources.ApplyResources(this.label636, "label636");
            this.label636.Name = "label636";
            // 
            // label637
            // 
            resources.ApplyResources(this.label637, "label637");
            this.label637.Name = "label637";
            // 
            // label638
            // 
            resources.ApplyResources(this.label638, "label638");
            this.label638.Name = "label638";
            // 
            // label643
            // 
            resources.ApplyResources(this.label643, "label643");
            this.label643.Name = "label643";
            // 
            // label644
            // 
            resources.ApplyResources(this.label644, "label644");
            this.label644.Name = "label644";
            // 
            // label645
            // 
            resources.ApplyResources(this.label645, "label645");
            this.label645.Name = "label645";
            // 
            // label646
            // 
            resources.ApplyResources(this.label646, "label646");
            this.label646.Name = "label646";
            // 
            // led_indgt6
            // 
            resources.ApplyResources(this.led_indgt6, "led_indgt6");
            this.led_indgt6.BackColor = System.Drawing.Color.Transparent;
            this.led_indgt6.Name = "led_indgt6";
            this.led_indgt6.TabStop = false;
            // 
            // led_indgt5
            // 
            resources.ApplyResources(this.led_indgt5, "led_indgt5");
            this.led_indgt5.BackColor = System.Drawing.Color.Transparent;
            this.led_indgt5.Name = "led_indgt5";
            this.led_indgt5.TabStop = false;
            // 
            // led_indgt4
            // 
            resources.ApplyResources(this.led_indgt4, "led_indgt4");
            this.led_indgt4.BackColor = System.Drawing.Color.Transparent;
            this.led_indgt4.Name = "led_indgt4";
            this.led_indgt4.TabStop = false;
            // 
            // led_indgt3
            // 
            resources.ApplyResources(this.led_indgt3, "led_indgt3");
            this.led_indgt3.BackColor = System.Drawing.Color.Transparent;
            this.led_indgt3.Name = "led_indgt3";
            this.led_indgt3.TabStop = false;
            // 
            // led_indgt2
            // 
            resources.ApplyResources(this.led_indgt2, "led_indgt2");
            this.led_indgt2.BackColor = System.Drawing.Color.Transparent;
            this.led_indgt2.Name = "led_indgt2";
            this.led_indgt2.TabStop = false;
            // 
            // led_indgt1
            // 
            resources.ApplyResources(this.led_indgt1, "led_indgt1");
            this.led_indgt1.BackColor = System.Drawing.Color.Transparent;
            this.led_indgt1.Name = "led_indgt1";
            this.led_indgt1.TabStop = false;
            // 
            // led_remoteonoff
            // 
            resources.ApplyResources(this.led_remoteonoff, "led_remoteonoff");
            this.led_remoteonoff.BackColor = System.Drawing.Color.Transparent;
            this.led_remoteonoff.Name = "led_remoteonoff";
            this.led_remoteonoff.TabStop = false;
            // 
            // led_auxdcswitch2
            // 
            resources.ApplyResources(this.led_auxdcswitch2, "led_auxdcswitch2");
            this.led_auxdcswitch2.BackColor = System.Drawing.Color.Transparent;
            this.led_auxdcswitch2.Name = "led_auxdcswitch2";
            this.led_auxdcswitch2.TabStop = false;
            // 
            // groupBox25
            // 
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.Controls.Add(this.led_dooropen1);
            this.groupBox25.Controls.Add(this.label639);
            this.groupBox25.Controls.Add(this.label640);
            this.groupBox25.Controls.Add(this.label641);
            this.groupBox25.Controls.Add(this.label642);
            this.groupBox25.Controls.Add(this.led_fuseacopen2);
            this.groupBox25.Controls.Add(this.led_fuseacopen1);
            this.groupBox25.Controls.Add(this.led_dooropen2);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            // 
            // led_dooropen1
            // 
            resources.ApplyResources(this.led_dooropen1, "led_dooropen1");
            this.led_dooropen1.BackColor = System.Drawing.Color.Transparent;
            this.led_dooropen1.Name = "led_dooropen1";
            this.led_dooropen1.TabStop = false;
            // 
            // label639
            // 
            resources.ApplyResources(this.label639, "label639");
            this.label639.Name = "label639";
            // 
            // label640
            // 
            resources.ApplyResources(this.label640, "label640");
            this.label640.Name = "label640";
            // 
            // label641
            // 
            resources.ApplyResources(this.label641, "label641");
            this.label641.Name = "label641";
            // 
            // label642
            // 
            resources.ApplyResources(this.label642, "label642");
            this.label642.Name = "label642";
            // 
            // led_fuseacopen2
            // 
            resources.ApplyResources(this.led_fuseacopen2, "led_fuseacopen2");
            this.led_fuseacopen2.BackColor = System.Drawing.Color.Transparent;
            this.led_fuseacopen2.Name = "led_fuseacopen2";
            this.led_fuseacopen2.TabStop = false;
            // 
            // led_fuseacopen1
            // 
            resources.ApplyResources(this.led_fuseacopen1, "led_fuseacopen1");
            this.led_fuseacopen1.BackColor = System.Drawing.Color.Transparent;
            this.led_fuseacopen1.Name = "led_fuseacopen1";
            this.led_fuseacopen1.TabStop = false;
            // 
            // led_dooropen2
            // 
            resources.ApplyResources(this.led_dooropen2, "led_dooropen2");
            this.led_dooropen2.BackColor = System.Drawing.Color.Transparent;
            this.led_dooropen2.Name = "led_dooropen2";
            this.led_dooropen2.TabStop = false;
            // 
            // groupBox24
            // 
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.Controls.Add(this.led_anyfuse);
            this.groupBox24.Controls.Add(this.label619);
            this.groupBox24.Controls.Add(this.label620);
            this.groupBox24.Controls.Add(this.label627);
            this.groupBox24.Controls.Add(this.label628);
            this.groupBox24.Controls.Add(this.label629);
            this.groupBox24.Controls.Add(this.label630);
            this.groupBox24.Controls.Add(this.led_lvrtdtc);
            this.groupBox24.Controls.Add(this.led_tempderating);
            this.groupBox24.Controls.Add(this.led_rtcfail);
            this.groupBox24.Controls.Add(this.led_alarmaux2);
            this.groupBox24.Controls.Add(this.led_alarmaux1);
            this.groupBox24.Controls.Add(this.led_opendoorac);
            this.groupBox24.Controls.Add(this.label615);
            this.groupBox24.Controls.Add(this.label614);
            this.groupBox24.Controls.Add(this.label613);
            this.groupBox24.Controls.Add(this.label612);
            this.groupBox24.Controls.Add(this.label611);
            this.groupBox24.Controls.Add(this.label610);
            this.groupBox24.Controls.Add(this.label609);
            this.groupBox24.Controls.Add(this.label608);
            this.groupBox24.Controls.Add(this.label606);
            this.groupBox24.Controls.Add(this.led_anydoor);
            this.groupBox24.Controls.Add(this.led_rtcbattery);
            this.groupBox24.Controls.Add(this.led_keysw);
            this.groupBox24.Controls.Add(this.led_emerg);
            this.groupBox24.Controls.Add(this.led_auxsezac1);
            this.groupBox24.Controls.Add(this.led_spdaux);
            this.groupBox24.Controls.Add(this.led_spdacgrid);
            this.groupBox24.Controls.Add(this.led_opendoordc);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            // 
            // led_anyfuse
            // 
            resources.ApplyResources(this.led_anyfuse, "led_anyfuse");
            this.led_anyfuse.BackColor = System.Drawing.Color.Transparent;
            this.led_anyfuse.Name = "led_anyfuse";
            this.led_anyfuse.TabStop = false;
            // 
            // label619
            // 
            resources.ApplyResources(this.label619, "label619");
            this.label619.Name = "label619";
            // 
            // label620
            // 
            resources.ApplyResources(this.label620, "label620");
            this.label620.Name = "label620";
            // 
            // label627
            // 
            resources.ApplyResources(this.label627, "label627");
            this.label627.Name = "label627";
            // 
            // label628
            // 
            resources.ApplyResources(this.label628, "label628");
            this.label628.Name = "label628";
            // 
            // label629
            // 
            resources.ApplyResources(this.label629, "label629");
            this.label629.Name = "label629";
            // 
            // label630
            // 
            resources.ApplyResources(this.label630, "label630");
            this.label630.Name = "label630";
            // 
            // led_lvrtdtc
            // 
            resources.ApplyResources(this.led_lvrtdtc, "led_lvrtdtc");
            this.led_lvrtdtc.BackColor = System.Drawing.Color.Transparent;
            this.led_lvrtdtc.Name = "led_lvrtdtc";
            this.led_lvrtdtc.TabStop = false;
            // 
            // led_tempderating
            // 
            resources.ApplyResources(this.led_tempderating, "led_tempderating");
            this.led_tempderating.BackColor = System.Drawing.Color.Transparent;
            this.led_tempderating.Name = "led_tempderating";
            this.led_tempderating.TabStop = false;
            // 
            // led_rtcfail
            // 
            resources.ApplyResources(this.led_rtcfail, "led_rtcfail");
            this.led_rtcfail.BackColor = System.Drawing.Color.Transparent;
            this.led_rtcfail.Name = "led_rtcfail";
            this.led_rtcfail.TabStop = false;
            // 
            // led_alarmaux2
            // 
            resources.ApplyResources(this.led_alarmaux2, "led_alarmaux2");
            this.led_alarmaux2.BackColor = System.Drawing.Color.Transparent;
            this.led_alarmaux2.Name = "led_alarmaux2";
            this.led_alarmaux2.TabStop = false;
            // 
            // led_alarmaux1
            // 
            resources.ApplyResources(this.led_alarmaux1, "led_alarmaux1");
            this.led_alarmaux1.BackColor = System.Drawing.Color.Transparent;
            this.led_alarmaux1.Name = "led_alarmaux1";
            this.led_alarmaux1.TabStop = false;
            // 
            // led_opendoorac
            // 
            resources.ApplyResources(this.led_opendoorac, "led_opendoorac");
            this.led_opendoorac.BackColor = System.Drawing.Color.Transparent;
            this.led_opendoorac.Name = "led_opendoorac";
            this.led_opendoorac.TabStop = false;
            // 
            // label615
            // 
            resources.ApplyResources(this.label615, "label615");
            this.label615.Name = "label615";
            // 
            // label614
            // 
            resources.ApplyResources(this.label614, "label614");
            this.label614.Name = "label614";
            // 
            // label613
            // 
            resources.ApplyResources(this.label613, "label613");
            this.label613.Name = "label613";
            // 
            // label612
            // 
            resources.ApplyResources(this.label612, "label612");
            this.label612.Name = "label612";
            // 
            // label611
            // 
            resources.ApplyResources(this.label611, "label611");
            this.label611.Name = "label611";
            // 
            // label610
            // 
            resources.ApplyResources(this.label610, "label610");
            this.label610.Name = "label610";
            // 
            // label609
            // 
            resources.ApplyResources(this.label609, "label609");
            this.label609.Name = "label609";
            // 
            // label608
            // 
            resources.ApplyResources(this.label608, "label608");
            this.label608.Name = "label608";
            // 
            // label606
            // 
            resources.ApplyResources(this.label606, "label606");
            this.label606.Name = "label606";
            // 
            // led_anydoor
            // 
            resources.ApplyResources(this.led_anydoor, "led_anydoor");
            this.led_anydoor.BackColor = System.Drawing.Color.Transparent;
            this.led_anydoor.Name = "led_anydoor";
            this.led_anydoor.TabStop = false;
            // 
            // led_rtcbattery
            // 
            resources.ApplyResources(this.led_rtcbattery, "led_rtcbattery");
            this.led_rtcbattery.BackColor = System.Drawing.Color.Transparent;
            this.led_rtcbattery.Name = "led_rtcbattery";
            this.led_rtcbattery.TabStop = false;
            // 
            // led_keysw
            // 
            resources.ApplyResources(this.led_keysw, "led_keysw");
            this.led_keysw.BackColor = System.Drawing.Color.Transparent;
            this.led_keysw.Name = "led_keysw";
            this.led_keysw.TabStop = false;
            // 
            // led_emerg
            // 
            resources.ApplyResources(this.led_emerg, "led_emerg");
            this.led_emerg.BackColor = System.Drawing.Color.Transparent;
            this.led_emerg.Name = "led_emerg";
            this.led_emerg.TabStop = false;
            // 
            // led_auxsezac1
            // 
            resources.ApplyResources(this.led_auxsezac1, "led_auxsezac1");
            this.led_auxsezac1.BackColor = System.Drawing.Color.Transparent;
            this.led_auxsezac1.Name = "led_auxsezac1";
            this.led_auxsezac1.TabStop = false;
            // 
            // led_spdaux
            // 
            resources.ApplyResources(this.led_spdaux, "led_spdaux");
            this.led_spdaux.BackColor = System.Drawing.Color.Transparent;
            this.led_spdaux.Name = "led_spdaux";
            this.led_spdaux.TabStop = false;
            // 
            // led_spdacgrid
            // 
            resources.ApplyResources(this.led_spdacgrid, "led_spdacgrid");
            this.led_spdacgrid.BackColor = System.Drawing.Color.Transparent;
            this.led_spdacgrid.Name = "led_spdacgrid";
            this.led_spdacgrid.TabStop = false;
            // 
            // led_opendoordc
            // 
            resources.ApplyResources(this.led_opendoordc, "led_opendoordc");
            this.led_opendoordc.BackColor = System.Drawing.Color.Transparent;
            this.led_opendoordc.Name = "led_opendoordc";
            this.led_opendoordc.TabStop = false;
            // 
            // grouper39
            // 
            this.grouper39.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper39.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper39.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper39.BorderColor = System.Drawing.Color.Black;
            this.grouper39.BorderThickness = 1F;
            this.grouper39.Controls.Add(this.groupEnergy_SYS);
            this.grouper39.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper39, "grouper39");
            this.grouper39.GroupImage = null;
            this.grouper39.GroupTitle = "";
            this.grouper39.Name = "grouper39";
            this.grouper39.PaintGroupBox = false;
            this.grouper39.RoundCorners = 10;
            this.grouper39.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper39.ShadowControl = false;
            this.grouper39.ShadowThickness = 3;
            // 
            // groupEnergy_SYS
            // 
            resources.ApplyResources(this.groupEnergy_SYS, "groupEnergy_SYS");
            this.groupEnergy_SYS.Controls.Add(this.comboENERGY_Slot_Selection_Sys);
            this.groupEnergy_SYS.Controls.Add(this.label621);
            this.groupEnergy_SYS.Controls.Add(this.EneYEA_Sys);
            this.groupEnergy_SYS.Controls.Add(this.label622);
            this.groupEnergy_SYS.Controls.Add(this.EneMON_Sys);
            this.groupEnergy_SYS.Controls.Add(this.label623);
            this.groupEnergy_SYS.Controls.Add(this.EneWEK_Sys);
            this.groupEnergy_SYS.Controls.Add(this.EneTOT_Sys);
            this.groupEnergy_SYS.Controls.Add(this.label624);
            this.groupEnergy_SYS.Controls.Add(this.EnePAR_Sys);
            this.groupEnergy_SYS.Controls.Add(this.label625);
            this.groupEnergy_SYS.Controls.Add(this.EneTOD_Sys);
            this.groupEnergy_SYS.Controls.Add(this.label626);
            this.groupEnergy_SYS.Name = "groupEnergy_SYS";
            this.groupEnergy_SYS.TabStop = false;
            // 
            // comboENERGY_Slot_Selection_Sys
            // 
            this.comboENERGY_Slot_Selection_Sys.FormattingEnabled = true;
            resources.ApplyResources(this.comboENERGY_Slot_Selection_Sys, "comboENERGY_Slot_Selection_Sys");
            this.comboENERGY_Slot_Selection_Sys.Name = "comboENERGY_Slot_Selection_Sys";
            // 
            // label621
            // 
            resources.ApplyResources(this.label621, "label621");
            this.label621.Name = "label621";
            // 
            // EneYEA_Sys
            // 
            this.EneYEA_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneYEA_Sys, "EneYEA_Sys");
            this.EneYEA_Sys.Name = "EneYEA_Sys";
            this.EneYEA_Sys.ReadOnly = true;
            // 
            // label622
            // 
            resources.ApplyResources(this.label622, "label622");
            this.label622.Name = "label622";
            // 
            // EneMON_Sys
            // 
            this.EneMON_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneMON_Sys, "EneMON_Sys");
            this.EneMON_Sys.Name = "EneMON_Sys";
            this.EneMON_Sys.ReadOnly = true;
            // 
            // label623
            // 
            resources.ApplyResources(this.label623, "label623");
            this.label623.Name = "label623";
            // 
            // EneWEK_Sys
            // 
            this.EneWEK_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneWEK_Sys, "EneWEK_Sys");
            this.EneWEK_Sys.Name = "EneWEK_Sys";
            this.EneWEK_Sys.ReadOnly = true;
            // 
            // EneTOT_Sys
            // 
            this.EneTOT_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneTOT_Sys, "EneTOT_Sys");
            this.EneTOT_Sys.Name = "EneTOT_Sys";
            this.EneTOT_Sys.ReadOnly = true;
            // 
            // label624
            // 
            resources.ApplyResources(this.label624, "label624");
            this.label624.Name = "label624";
            // 
            // EnePAR_Sys
            // 
            this.EnePAR_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EnePAR_Sys, "EnePAR_Sys");
            this.EnePAR_Sys.Name = "EnePAR_Sys";
            this.EnePAR_Sys.ReadOnly = true;
            // 
            // label625
            // 
            resources.ApplyResources(this.label625, "label625");
            this.label625.Name = "label625";
            // 
            // EneTOD_Sys
            // 
            this.EneTOD_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.EneTOD_Sys, "EneTOD_Sys");
            this.EneTOD_Sys.Name = "EneTOD_Sys";
            this.EneTOD_Sys.ReadOnly = true;
            // 
            // label626
            // 
            resources.ApplyResources(this.label626, "label626");
            this.label626.Name = "label626";
            // 
            // grouper38
            // 
            this.grouper38.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper38.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper38.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper38.BorderColor = System.Drawing.Color.Black;
            this.grouper38.BorderThickness = 1F;
            this.grouper38.Controls.Add(this.InnerClock_Sys);
            this.grouper38.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper38, "grouper38");
            this.grouper38.GroupImage = null;
            this.grouper38.GroupTitle = "Inner clock";
            this.grouper38.Name = "grouper38";
            this.grouper38.PaintGroupBox = false;
            this.grouper38.RoundCorners = 10;
            this.grouper38.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper38.ShadowControl = false;
            this.grouper38.ShadowThickness = 3;
            // 
            // InnerClock_Sys
            // 
            this.InnerClock_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.InnerClock_Sys, "InnerClock_Sys");
            this.InnerClock_Sys.Name = "InnerClock_Sys";
            this.InnerClock_Sys.ReadOnly = true;
            // 
            // grouper37
            // 
            this.grouper37.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper37.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper37.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper37.BorderColor = System.Drawing.Color.Black;
            this.grouper37.BorderThickness = 1F;
            this.grouper37.Controls.Add(this.ledUnit_Sys);
            this.grouper37.Controls.Add(this.ledComm_Sys);
            this.grouper37.Controls.Add(this.label599);
            this.grouper37.Controls.Add(this.label600);
            this.grouper37.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper37, "grouper37");
            this.grouper37.GroupImage = null;
            this.grouper37.GroupTitle = "";
            this.grouper37.Name = "grouper37";
            this.grouper37.PaintGroupBox = false;
            this.grouper37.RoundCorners = 10;
            this.grouper37.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper37.ShadowControl = false;
            this.grouper37.ShadowThickness = 3;
            // 
            // ledUnit_Sys
            // 
            resources.ApplyResources(this.ledUnit_Sys, "ledUnit_Sys");
            this.ledUnit_Sys.Name = "ledUnit_Sys";
            this.ledUnit_Sys.TabStop = false;
            // 
            // ledComm_Sys
            // 
            resources.ApplyResources(this.ledComm_Sys, "ledComm_Sys");
            this.ledComm_Sys.Name = "ledComm_Sys";
            this.ledComm_Sys.TabStop = false;
            // 
            // label599
            // 
            resources.ApplyResources(this.label599, "label599");
            this.label599.Name = "label599";
            // 
            // label600
            // 
            resources.ApplyResources(this.label600, "label600");
            this.label600.Name = "label600";
            // 
            // grouper36
            // 
            this.grouper36.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper36.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper36.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper36.BorderColor = System.Drawing.Color.Black;
            this.grouper36.BorderThickness = 1F;
            this.grouper36.Controls.Add(this.label_AN_2);
            this.grouper36.Controls.Add(this.AN2_Sys);
            this.grouper36.Controls.Add(this.label_AN_1);
            this.grouper36.Controls.Add(this.AN1_Sys);
            this.grouper36.Controls.Add(this.label607);
            this.grouper36.Controls.Add(this.Tboard_Sys);
            this.grouper36.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper36, "grouper36");
            this.grouper36.GroupImage = null;
            this.grouper36.GroupTitle = "Analog Meas";
            this.grouper36.Name = "grouper36";
            this.grouper36.PaintGroupBox = false;
            this.grouper36.RoundCorners = 10;
            this.grouper36.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper36.ShadowControl = false;
            this.grouper36.ShadowThickness = 3;
            // 
            // label_AN_2
            // 
            resources.ApplyResources(this.label_AN_2, "label_AN_2");
            this.label_AN_2.Name = "label_AN_2";
            // 
            // AN2_Sys
            // 
            this.AN2_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.AN2_Sys, "AN2_Sys");
            this.AN2_Sys.Name = "AN2_Sys";
            this.AN2_Sys.ReadOnly = true;
            // 
            // label_AN_1
            // 
            resources.ApplyResources(this.label_AN_1, "label_AN_1");
            this.label_AN_1.Name = "label_AN_1";
            // 
            // AN1_Sys
            // 
            this.AN1_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.AN1_Sys, "AN1_Sys");
            this.AN1_Sys.Name = "AN1_Sys";
            this.AN1_Sys.ReadOnly = true;
            // 
            // label607
            // 
            resources.ApplyResources(this.label607, "label607");
            this.label607.Name = "label607";
            // 
            // Tboard_Sys
            // 
            this.Tboard_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Tboard_Sys, "Tboard_Sys");
            this.Tboard_Sys.Name = "Tboard_Sys";
            this.Tboard_Sys.ReadOnly = true;
            // 
            // grouper35
            // 
            this.grouper35.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper35.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper35.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper35.BorderColor = System.Drawing.Color.Black;
            this.grouper35.BorderThickness = 1F;
            this.grouper35.Controls.Add(this.label631);
            this.grouper35.Controls.Add(this.I_GND_Sys);
            this.grouper35.Controls.Add(this.label583);
            this.grouper35.Controls.Add(this.Vin_Sys);
            this.grouper35.Controls.Add(this.label584);
            this.grouper35.Controls.Add(this.Pin_Sys);
            this.grouper35.Controls.Add(this.Iin_Sys);
            this.grouper35.Controls.Add(this.label588);
            this.grouper35.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper35, "grouper35");
            this.grouper35.GroupImage = null;
            this.grouper35.GroupTitle = "System DC side";
            this.grouper35.Name = "grouper35";
            this.grouper35.PaintGroupBox = false;
            this.grouper35.RoundCorners = 10;
            this.grouper35.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper35.ShadowControl = false;
            this.grouper35.ShadowThickness = 3;
            // 
            // label631
            // 
            resources.ApplyResources(this.label631, "label631");
            this.label631.Name = "label631";
            // 
            // I_GND_Sys
            // 
            this.I_GND_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.I_GND_Sys, "I_GND_Sys");
            this.I_GND_Sys.Name = "I_GND_Sys";
            this.I_GND_Sys.ReadOnly = true;
            // 
            // label583
            // 
            resources.ApplyResources(this.label583, "label583");
            this.label583.Name = "label583";
            // 
            // Vin_Sys
            // 
            this.Vin_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Vin_Sys, "Vin_Sys");
            this.Vin_Sys.Name = "Vin_Sys";
            this.Vin_Sys.ReadOnly = true;
            // 
            // label584
            // 
            resources.ApplyResources(this.label584, "label584");
            this.label584.Name = "label584";
            // 
            // Pin_Sys
            // 
            this.Pin_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Pin_Sys, "Pin_Sys");
            this.Pin_Sys.Name = "Pin_Sys";
            this.Pin_Sys.ReadOnly = true;
            // 
            // Iin_Sys
            // 
            this.Iin_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Iin_Sys, "Iin_Sys");
            this.Iin_Sys.Name = "Iin_Sys";
            this.Iin_Sys.ReadOnly = true;
            // 
            // label588
            // 
            resources.ApplyResources(this.label588, "label588");
            this.label588.Name = "label588";
            // 
            // grouper34
            // 
            this.grouper34.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper34.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper34.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper34.BorderColor = System.Drawing.Color.Black;
            this.grouper34.BorderThickness = 1F;
            this.grouper34.Controls.Add(this.groupBox23);
            this.grouper34.Controls.Add(this.label595);
            this.grouper34.Controls.Add(this.label596);
            this.grouper34.Controls.Add(this.Freq_Sys);
            this.grouper34.Controls.Add(this.label597);
            this.grouper34.Controls.Add(this.Qac_Sys);
            this.grouper34.Controls.Add(this.Pac_Sys);
            this.grouper34.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper34, "grouper34");
            this.grouper34.GroupImage = null;
            this.grouper34.GroupTitle = "System AC side";
            this.grouper34.Name = "grouper34";
            this.grouper34.PaintGroupBox = false;
            this.grouper34.RoundCorners = 10;
            this.grouper34.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper34.ShadowControl = false;
            this.grouper34.ShadowThickness = 3;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label585);
            this.groupBox23.Controls.Add(this.Iavg_Sys);
            this.groupBox23.Controls.Add(this.label586);
            this.groupBox23.Controls.Add(this.Vavg_Sys);
            this.groupBox23.Controls.Add(this.label589);
            this.groupBox23.Controls.Add(this.label590);
            this.groupBox23.Controls.Add(this.IT_Sys);
            this.groupBox23.Controls.Add(this.VR_Sys);
            this.groupBox23.Controls.Add(this.label591);
            this.groupBox23.Controls.Add(this.label592);
            this.groupBox23.Controls.Add(this.IS_Sys);
            this.groupBox23.Controls.Add(this.VT_Sys);
            this.groupBox23.Controls.Add(this.label593);
            this.groupBox23.Controls.Add(this.label594);
            this.groupBox23.Controls.Add(this.IR_Sys);
            this.groupBox23.Controls.Add(this.VS_Sys);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // label585
            // 
            resources.ApplyResources(this.label585, "label585");
            this.label585.Name = "label585";
            // 
            // Iavg_Sys
            // 
            this.Iavg_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Iavg_Sys, "Iavg_Sys");
            this.Iavg_Sys.Name = "Iavg_Sys";
            this.Iavg_Sys.ReadOnly = true;
            // 
            // label586
            // 
            resources.ApplyResources(this.label586, "label586");
            this.label586.Name = "label586";
            // 
            // Vavg_Sys
            // 
            this.Vavg_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Vavg_Sys, "Vavg_Sys");
            this.Vavg_Sys.Name = "Vavg_Sys";
            this.Vavg_Sys.ReadOnly = true;
            // 
            // label589
            // 
            resources.ApplyResources(this.label589, "label589");
            this.label589.Name = "label589";
            // 
            // label590
            // 
            resources.ApplyResources(this.label590, "label590");
            this.label590.Name = "label590";
            // 
            // IT_Sys
            // 
            this.IT_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.IT_Sys, "IT_Sys");
            this.IT_Sys.Name = "IT_Sys";
            this.IT_Sys.ReadOnly = true;
            // 
            // VR_Sys
            // 
            this.VR_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.VR_Sys, "VR_Sys");
            this.VR_Sys.Name = "VR_Sys";
            this.VR_Sys.ReadOnly = true;
            // 
            // label591
            // 
            resources.ApplyResources(this.label591, "label591");
            this.label591.Name = "label591";
            // 
            // label592
            // 
            resources.ApplyResources(this.label592, "label592");
            this.label592.Name = "label592";
            // 
            // IS_Sys
            // 
            this.IS_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.IS_Sys, "IS_Sys");
            this.IS_Sys.Name = "IS_Sys";
            this.IS_Sys.ReadOnly = true;
            // 
            // VT_Sys
            // 
            this.VT_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.VT_Sys, "VT_Sys");
            this.VT_Sys.Name = "VT_Sys";
            this.VT_Sys.ReadOnly = true;
            // 
            // label593
            // 
            resources.ApplyResources(this.label593, "label593");
            this.label593.Name = "label593";
            // 
            // label594
            // 
            resources.ApplyResources(this.label594, "label594");
            this.label594.Name = "label594";
            // 
            // IR_Sys
            // 
            this.IR_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.IR_Sys, "IR_Sys");
            this.IR_Sys.Name = "IR_Sys";
            this.IR_Sys.ReadOnly = true;
            // 
            // VS_Sys
            // 
            this.VS_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.VS_Sys, "VS_Sys");
            this.VS_Sys.Name = "VS_Sys";
            this.VS_Sys.ReadOnly = true;
            // 
            // label595
            // 
            resources.ApplyResources(this.label595, "label595");
            this.label595.Name = "label595";
            // 
            // label596
            // 
            resources.ApplyResources(this.label596, "label596");
            this.label596.Name = "label596";
            // 
            // Freq_Sys
            // 
            this.Freq_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Freq_Sys, "Freq_Sys");
            this.Freq_Sys.Name = "Freq_Sys";
            this.Freq_Sys.ReadOnly = true;
            // 
            // label597
            // 
            resources.ApplyResources(this.label597, "label597");
            this.label597.Name = "label597";
            // 
            // Qac_Sys
            // 
            this.Qac_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Qac_Sys, "Qac_Sys");
            this.Qac_Sys.Name = "Qac_Sys";
            this.Qac_Sys.ReadOnly = true;
            // 
            // Pac_Sys
            // 
            this.Pac_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Pac_Sys, "Pac_Sys");
            this.Pac_Sys.Name = "Pac_Sys";
            this.Pac_Sys.ReadOnly = true;
            // 
            // grouper33
            // 
            this.grouper33.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.grouper33.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper33.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper33.BorderColor = System.Drawing.Color.Black;
            this.grouper33.BorderThickness = 1F;
            this.grouper33.Controls.Add(this.label672);
            this.grouper33.Controls.Add(this.Station_Sys);
            this.grouper33.Controls.Add(this.label598);
            this.grouper33.Controls.Add(this.AlarmState_Sys);
            this.grouper33.Controls.Add(this.label587);
            this.grouper33.Controls.Add(this.GlobalState_Sys);
            this.grouper33.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.grouper33, "grouper33");
            this.grouper33.GroupImage = null;
            this.grouper33.GroupTitle = "System State";
            this.grouper33.Name = "grouper33";
            this.grouper33.PaintGroupBox = false;
            this.grouper33.RoundCorners = 10;
            this.grouper33.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper33.ShadowControl = false;
            this.grouper33.ShadowThickness = 3;
            // 
            // label672
            // 
            resources.ApplyResources(this.label672, "label672");
            this.label672.Name = "label672";
            // 
            // Station_Sys
            // 
            this.Station_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Station_Sys, "Station_Sys");
            this.Station_Sys.Name = "Station_Sys";
            this.Station_Sys.ReadOnly = true;
            // 
            // label598
            // 
            resources.ApplyResources(this.label598, "label598");
            this.label598.Name = "label598";
            // 
            // AlarmState_Sys
            // 
            this.AlarmState_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.AlarmState_Sys, "AlarmState_Sys");
            this.AlarmState_Sys.Name = "AlarmState_Sys";
            this.AlarmState_Sys.ReadOnly = true;
            // 
            // label587
            // 
            resources.ApplyResources(this.label587, "label587");
            this.label587.Name = "label587";
            // 
            // GlobalState_Sys
            // 
            this.GlobalState_Sys.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.GlobalState_Sys, "GlobalState_Sys");
            this.GlobalState_Sys.Name = "GlobalState_Sys";
            this.GlobalState_Sys.ReadOnly = true;
            // 
            // TabsubMonitoring_LITE_TRIO50
            // 
            resources.ApplyResources(this.TabsubMonitoring_LITE_TRIO50, "TabsubMonitoring_LITE_TRIO50");
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupDC_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupFanGrid_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupTemperatureGrid_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupAC_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupIleak_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupMainStates_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupPowerEnergy_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupClock_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupStates_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Controls.Add(this.groupTemperature_Extended_TRIO50);
            this.TabsubMonitoring_LITE_TRIO50.Name = "TabsubMonitoring_LITE_TRIO50";
            this.TabsubMonitoring_LITE_TRIO50.UseVisualStyleBackColor = true;
            // 
            // groupDC_TRIO50
            // 
            this.groupDC_TRIO50.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupDC_TRIO50.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDC_TRIO50.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDC_TRIO50.BorderColor = System.Drawing.Color.Black;
            this.groupDC_TRIO50.BorderThickness = 1F;
            this.groupDC_TRIO50.Controls.Add(this.labelMonitoringTrio50DCSideBoosterIndex);
            this.groupDC_TRIO50.Controls.Add(this.comboMonitoringTrio50DCSideBoosterIndex);
            this.groupDC_TRIO50.Controls.Add(this.groupVbulk_TRIO50);
            this.groupDC_TRIO50.Controls.Add(this.dataGridViewDC_TRIO50);
            this.groupDC_TRIO50.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupDC_TRIO50, "groupDC_TRIO50");
            this.groupDC_TRIO50.GroupImage = null;
            this.groupDC_TRIO50.GroupTitle = "DC side";
            this.groupDC_TRIO50.Name = "groupDC_TRIO50";
            this.groupDC_TRIO50.PaintGroupBox = false;
            this.groupDC_TRIO50.RoundCorners = 10;
            this.groupDC_TRIO50.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDC_TRIO50.ShadowControl = false;
            this.groupDC_TRIO50.ShadowThickness = 3;
            // 
            // labelMonitoringTrio50DCSideBoosterIndex
            // 
            resources.ApplyResources(this.labelMonitoringTrio50DCSideBoosterIndex, "labelMonitoringTrio50DCSideBoosterIndex");
            this.labelMonitoringTrio50DCSideBoosterIndex.Name = "labelMonitoringTrio50DCSideBoosterIndex";
            // 
            // comboMonitoringTrio50DCSideBoosterIndex
            // 
            this.comboMonitoringTrio50DCSideBoosterIndex.DropDownHeight = 90;
            this.comboMonitoringTrio50DCSideBoosterIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboMonitoringTrio50DCSideBoosterIndex, "comboMonitoringTrio50DCSideBoosterIndex");
            this.comboMonitoringTrio50DCSideBoosterIndex.Items.AddRange(new object[] {
            resources.GetString("comboMonitoringTrio50DCSideBoosterIndex.Items")});
            this.comboMonitoringTrio50DCSideBoosterIndex.Name = "comboMonitoringTrio50DCSideBoosterIndex";
            this.comboMonitoringTrio50DCSideBoosterIndex.SelectedIndexChanged += new System.EventHandler(this.comboMonitoringTrio50DCSideBoosterIndex_SelectedIndexChanged);
            // 
            // groupVbulk_TRIO50
            // 
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_dc_dc_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_dc_dc_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_inv_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_inv_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_int_dc_dc_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_int_dc_dc_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_int_inv_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_int_inv_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_ref_dc_dc_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_ref_dc_dc_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_ref_inv_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_ref_inv_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.labelVbulk_mid_TRIO50);
            this.groupVbulk_TRIO50.Controls.Add(this.Vbulk_mid_TRIO50);
            resources.ApplyResources(this.groupVbulk_TRIO50, "groupVbulk_TRIO50");
            this.groupVbulk_TRIO50.Name = "groupVbulk_TRIO50";
            this.groupVbulk_TRIO50.TabStop = false;
            // 
            // labelVbulk_dc_dc_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_dc_dc_TRIO50, "labelVbulk_dc_dc_TRIO50");
            this.labelVbulk_dc_dc_TRIO50.Name = "labelVbulk_dc_dc_TRIO50";
            // 
            // Vbulk_dc_dc_TRIO50
            // 
            this.Vbulk_dc_dc_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_dc_dc_TRIO50, "Vbulk_dc_dc_TRIO50");
            this.Vbulk_dc_dc_TRIO50.Name = "Vbulk_dc_dc_TRIO50";
            this.Vbulk_dc_dc_TRIO50.ReadOnly = true;
            // 
            // labelVbulk_inv_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_inv_TRIO50, "labelVbulk_inv_TRIO50");
            this.labelVbulk_inv_TRIO50.Name = "labelVbulk_inv_TRIO50";
            // 
            // Vbulk_inv_TRIO50
            // 
            this.Vbulk_inv_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_inv_TRIO50, "Vbulk_inv_TRIO50");
            this.Vbulk_inv_TRIO50.Name = "Vbulk_inv_TRIO50";
            this.Vbulk_inv_TRIO50.ReadOnly = true;
            // 
            // labelVbulk_int_dc_dc_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_int_dc_dc_TRIO50, "labelVbulk_int_dc_dc_TRIO50");
            this.labelVbulk_int_dc_dc_TRIO50.Name = "labelVbulk_int_dc_dc_TRIO50";
            // 
            // Vbulk_int_dc_dc_TRIO50
            // 
            this.Vbulk_int_dc_dc_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_int_dc_dc_TRIO50, "Vbulk_int_dc_dc_TRIO50");
            this.Vbulk_int_dc_dc_TRIO50.Name = "Vbulk_int_dc_dc_TRIO50";
            this.Vbulk_int_dc_dc_TRIO50.ReadOnly = true;
            // 
            // labelVbulk_int_inv_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_int_inv_TRIO50, "labelVbulk_int_inv_TRIO50");
            this.labelVbulk_int_inv_TRIO50.Name = "labelVbulk_int_inv_TRIO50";
            // 
            // Vbulk_int_inv_TRIO50
            // 
            this.Vbulk_int_inv_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_int_inv_TRIO50, "Vbulk_int_inv_TRIO50");
            this.Vbulk_int_inv_TRIO50.Name = "Vbulk_int_inv_TRIO50";
            this.Vbulk_int_inv_TRIO50.ReadOnly = true;
            // 
            // labelVbulk_ref_dc_dc_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_ref_dc_dc_TRIO50, "labelVbulk_ref_dc_dc_TRIO50");
            this.labelVbulk_ref_dc_dc_TRIO50.Name = "labelVbulk_ref_dc_dc_TRIO50";
            // 
            // Vbulk_ref_dc_dc_TRIO50
            // 
            this.Vbulk_ref_dc_dc_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_ref_dc_dc_TRIO50, "Vbulk_ref_dc_dc_TRIO50");
            this.Vbulk_ref_dc_dc_TRIO50.Name = "Vbulk_ref_dc_dc_TRIO50";
            this.Vbulk_ref_dc_dc_TRIO50.ReadOnly = true;
            // 
            // labelVbulk_ref_inv_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_ref_inv_TRIO50, "labelVbulk_ref_inv_TRIO50");
            this.labelVbulk_ref_inv_TRIO50.Name = "labelVbulk_ref_inv_TRIO50";
            // 
            // Vbulk_ref_inv_TRIO50
            // 
            this.Vbulk_ref_inv_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_ref_inv_TRIO50, "Vbulk_ref_inv_TRIO50");
            this.Vbulk_ref_inv_TRIO50.Name = "Vbulk_ref_inv_TRIO50";
            this.Vbulk_ref_inv_TRIO50.ReadOnly = true;
            // 
            // labelVbulk_mid_TRIO50
            // 
            resources.ApplyResources(this.labelVbulk_mid_TRIO50, "labelVbulk_mid_TRIO50");
            this.labelVbulk_mid_TRIO50.Name = "labelVbulk_mid_TRIO50";
            // 
            // Vbulk_mid_TRIO50
            // 
            this.Vbulk_mid_TRIO50.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.Vbulk_mid_TRIO50, "Vbulk_mid_TRIO50");
            this.Vbulk_mid_TRIO50.Name = "Vbulk_mid_TRIO50";
            this.Vbulk_mid_TRIO50.ReadOnly = true;
            // 
            // dataGridViewDC_TRIO50
            // 
            this.dataGridViewDC_TRIO50.AllowUserToAddRows = false;
            this.dataGridViewDC_TRIO50.AllowUserToDeleteRows = false;
            this.dataGridViewDC_TRIO50.AllowUserToResizeColumns = false;
            this.dataGridViewDC_TRIO50.AllowUserToResizeRows = false;
            this.dataGridViewDC_TRIO50.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewDC_TRIO50.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle122.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle122.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle122.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle122.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle122.NullValue = null;
            dataGridViewCellStyle122.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle122.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle122.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDC_TRIO50.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle122;
            resources.ApplyResources(this.dataGridViewDC_TRIO50, "dataGridViewDC_TRIO50");
            this.dataGridViewDC_TRIO50.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewDC_TRIO50.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Labels,
            this.Total,
            this.Channel_1,
            this.Channel_2,
            this.Channel_3,
            this.Channel_4,
            this.Channel_5,
            this.Channel_6,
            this.Channel_7,
            this.Channel_8});
            dataGridViewCellStyle123.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle123.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle123.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle123.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle123.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle123.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle123.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewDC_TRIO50.DefaultCellStyle = dataGridViewCellStyle123;
            this.dataGridViewDC_TRIO50.EnableHeadersVisualStyles = false;
            this.dataGridViewDC_TRIO50.MultiSelect = false;
            this.dataGridViewDC_TRIO50.Name = "dataGridViewDC_TRIO50";
            this.dataGridViewDC_TRIO50.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle124.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle124.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle124.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle124.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle124.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle124.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle124.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewDC_TRIO50.RowHeadersDefaultCellStyle = dataGridViewCellStyle124;
            this.dataGridViewDC_TRIO50.RowHeadersVisible = false;
            this.dataGridViewDC_TRIO50.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            // 
            // Labels
            // 
            resources.ApplyResources(this.Labels, "Labels");
            this.Labels.Name = "Labels";
            this.Labels.ReadOnly = true;
            // 
            // Total
            // 
            resources.ApplyResources(this.Total, "Total");
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // Channel_1
            // 
            resources.ApplyResources(this.Channel_1, "Channel_1");
            this.Channel_1.Name = "Channel_1";
            this.Channel_1.ReadOnly = true;
            // 
            // Channel_2
            // 
            resources.ApplyResources(this.Channel_2, "Channel_2");
            this.Channel_2.Name = "Channel_2";
            this.Channel_2.ReadOnly = true;
            // 
            // Channel_3
            // 
            resources.ApplyResources(this.Channel_3, "Channel_3");
            this.Channel_3.Name = "Channel_3";
            this.Channel_3.ReadOnly = true;
            // 
            // Channel_4
            // 
            resources.ApplyResources(this.Channel_4, "Channel_4");
            this.Channel_4.Name = "Channel_4";
            this.Channel_4.ReadOnly = true;
            // 
            // Channel_5
            // 
            resources.ApplyResources(this.Channel_5, "Channel_5");
            this.Channel_5.Name = "Channel_5";
            this.Channel_5.ReadOnly = true;
            // 
            // Channel_6
            // 
            resources.ApplyResources(this.Channel_6, "Channel_6");
            this.Channel_6.Name = "Channel_6";
            this.Channel_6.ReadOnly = true;
            // 
            // Channel_7
            // 
            resources.ApplyResources(this.Channel_7, "Channel_7");
            this.Channel_7.Name = "Channel_7";
            this.Channel_7.ReadOnly = true;
            // 
            // Channel_8
            // 
            resources.ApplyResources(this.Channel_8, "Channel_8");
            this.Channel_8.Name = "Channel_8";
            this.Channel_8.ReadOnly = true;
            // 
            // groupFanGrid_TRIO50
            // 
            this.groupFanGrid_TRIO50.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            this.groupFanGrid_TRIO50.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupFanGrid_TRIO50.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupFanGrid_TRIO50.BorderColor = System.Drawing.Color.Black;
            this.groupFanGrid_TRIO50.BorderThickness = 1F;
            this.groupFanGrid_TRIO50.Controls.Add(this.dataGridViewFans_TRIO50);
            this.groupFanGrid_TRIO50.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupFanGrid_TRIO50, "groupFanGrid_TRIO50");
            this.groupFanGrid_TRIO50.GroupImage = null;
            this.groupFanGrid_TRIO50.GroupTitle = "Fans [rpm]";
            this.groupFanGrid_TRIO50.Name = "groupFanGrid_TRIO50";
            this.groupFanGrid_TRIO50.PaintGroupBox = false;
            this.groupFanGrid_TRIO50.RoundCorners = 10;
            this.groupFanGrid_TRIO50.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupFanGrid_TRIO50.ShadowControl = false;
            this.groupFanGrid_TRIO50.ShadowThickness = 3;
            // 
            // dataGridViewFans_TRIO50
            // 
            this.dataGridViewFans_TRIO50.AllowUserToAddRows = false;
            this.dataGridViewFans_TRIO50.AllowUserToDeleteRows = false;
            this.dataGridViewFans_TRIO50.AllowUserToResizeColumns = false;
            this.dataGridViewFans_TRIO50.AllowUserToResizeRows = false;
            this.dataGridViewFans_TRIO50.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewFans_TRIO50.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
        }
    }
}
