namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied
    {
        private  void InitializeComponentPart20(){
			
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new global::System.Windows.Forms.DataGridViewCellStyle();
		
			
			this.ledDerating_avgov_Core.TabStop = false;
			
			resources.ApplyResources(this.label548, "label548");
			this.label548.Name = "label548";
			
			resources.ApplyResources(this.ledDerating_gridof_Core, "ledDerating_gridof_Core");
			this.ledDerating_gridof_Core.Name = "ledDerating_gridof_Core";
			this.ledDerating_gridof_Core.TabStop = false;
			
			resources.ApplyResources(this.label549, "label549");
			this.label549.Name = "label549";
			
			resources.ApplyResources(this.ledDerating_User_Core, "ledDerating_User_Core");
			this.ledDerating_User_Core.Name = "ledDerating_User_Core";
			this.ledDerating_User_Core.TabStop = false;
			
			resources.ApplyResources(this.groupEnergy_Core, "groupEnergy_Core");
			this.groupEnergy_Core.Controls.Add(this.comboENERGY_Slot_Selection_Core);
			this.groupEnergy_Core.Controls.Add(this.label550);
			this.groupEnergy_Core.Controls.Add(this.EneYEA_Core);
			this.groupEnergy_Core.Controls.Add(this.label551);
			this.groupEnergy_Core.Controls.Add(this.EneMON_Core);
			this.groupEnergy_Core.Controls.Add(this.label552);
			this.groupEnergy_Core.Controls.Add(this.EneWEK_Core);
			this.groupEnergy_Core.Controls.Add(this.EneTOT_Core);
			this.groupEnergy_Core.Controls.Add(this.label553);
			this.groupEnergy_Core.Controls.Add(this.EnePAR_Core);
			this.groupEnergy_Core.Controls.Add(this.label554);
			this.groupEnergy_Core.Controls.Add(this.EneTOD_Core);
			this.groupEnergy_Core.Controls.Add(this.label555);
			this.groupEnergy_Core.Name = "groupEnergy_Core";
			this.groupEnergy_Core.TabStop = false;
			
			this.comboENERGY_Slot_Selection_Core.FormattingEnabled = true;
			resources.ApplyResources(this.comboENERGY_Slot_Selection_Core, "comboENERGY_Slot_Selection_Core");
			this.comboENERGY_Slot_Selection_Core.Name = "comboENERGY_Slot_Selection_Core";
			
			resources.ApplyResources(this.label550, "label550");
			this.label550.Name = "label550";
			
			this.EneYEA_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.EneYEA_Core, "EneYEA_Core");
			this.EneYEA_Core.Name = "EneYEA_Core";
			this.EneYEA_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label551, "label551");
			this.label551.Name = "label551";
		
			this.EneMON_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.EneMON_Core, "EneMON_Core");
			this.EneMON_Core.Name = "EneMON_Core";
			this.EneMON_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label552, "label552");
			this.label552.Name = "label552";
		
			this.EneWEK_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.EneWEK_Core, "EneWEK_Core");
			this.EneWEK_Core.Name = "EneWEK_Core";
			this.EneWEK_Core.ReadOnly = true;
			
			this.EneTOT_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.EneTOT_Core, "EneTOT_Core");
			this.EneTOT_Core.Name = "EneTOT_Core";
			this.EneTOT_Core.ReadOnly = true;
		
			resources.ApplyResources(this.label553, "label553");
			this.label553.Name = "label553";
		
			this.EnePAR_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.EnePAR_Core, "EnePAR_Core");
			this.EnePAR_Core.Name = "EnePAR_Core";
			this.EnePAR_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label554, "label554");
			this.label554.Name = "label554";
			
			this.EneTOD_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.EneTOD_Core, "EneTOD_Core");
			this.EneTOD_Core.Name = "EneTOD_Core";
			this.EneTOD_Core.ReadOnly = true;
		
			resources.ApplyResources(this.label555, "label555");
			this.label555.Name = "label555";
			
			this.grouper28.BackgroundColor = global::System.Drawing.Color.LightSkyBlue;
			this.grouper28.BackgroundGradientColor = global::System.Drawing.Color.White;
			this.grouper28.BackgroundGradientMode = global::CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.grouper28.BorderColor = global::System.Drawing.Color.Black;
			this.grouper28.BorderThickness = 1F;
			this.grouper28.Controls.Add(this.label526);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_CAP_R_Core);
			this.grouper28.Controls.Add(this.label528);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_CAP_S_Core);
			this.grouper28.Controls.Add(this.label531);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_CAP_T_Core);
			this.grouper28.Controls.Add(this.label532);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_DC_6_Core);
			this.grouper28.Controls.Add(this.label533);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_DC_5_Core);
			this.grouper28.Controls.Add(this.label534);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_DC_4_Core);
			this.grouper28.Controls.Add(this.label535);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_DC_3_Core);
			this.grouper28.Controls.Add(this.label536);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_DC_1_Core);
			this.grouper28.Controls.Add(this.label537);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_DC_2_Core);
			this.grouper28.Controls.Add(this.label538);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_IGBT_6_Core);
			this.grouper28.Controls.Add(this.label539);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_IGBT_5_Core);
			this.grouper28.Controls.Add(this.label540);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_IGBT_4_Core);
			this.grouper28.Controls.Add(this.label541);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_IGBT_3_Core);
			this.grouper28.Controls.Add(this.label542);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_IGBT_1_Core);
			this.grouper28.Controls.Add(this.label543);
			this.grouper28.Controls.Add(this.textMonitoring_Fan_IGBT_2_Core);
			
			this.grouper28.CustomGroupBoxColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.grouper28, "grouper28");
			this.grouper28.GroupImage = null;
			this.grouper28.GroupTitle = "Fans";
			this.grouper28.Name = "grouper28";
			this.grouper28.PaintGroupBox = false;
			this.grouper28.RoundCorners = 10;
			this.grouper28.ShadowColor = global::System.Drawing.Color.DarkGray;
			this.grouper28.ShadowControl = false;
			this.grouper28.ShadowThickness = 3;
			
			resources.ApplyResources(this.label526, "label526");
			this.label526.Name = "label526";
			
			this.textMonitoring_Fan_CAP_R_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_CAP_R_Core, "textMonitoring_Fan_CAP_R_Core");
			this.textMonitoring_Fan_CAP_R_Core.Name = "textMonitoring_Fan_CAP_R_Core";
			this.textMonitoring_Fan_CAP_R_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label528, "label528");
			this.label528.Name = "label528";
			
			this.textMonitoring_Fan_CAP_S_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_CAP_S_Core, "textMonitoring_Fan_CAP_S_Core");
			this.textMonitoring_Fan_CAP_S_Core.Name = "textMonitoring_Fan_CAP_S_Core";
			this.textMonitoring_Fan_CAP_S_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label531, "label531");
			this.label531.Name = "label531";
			
			this.textMonitoring_Fan_CAP_T_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_CAP_T_Core, "textMonitoring_Fan_CAP_T_Core");
			this.textMonitoring_Fan_CAP_T_Core.Name = "textMonitoring_Fan_CAP_T_Core";
			this.textMonitoring_Fan_CAP_T_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label532, "label532");
			this.label532.Name = "label532";
			
			this.textMonitoring_Fan_DC_6_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_DC_6_Core, "textMonitoring_Fan_DC_6_Core");
			this.textMonitoring_Fan_DC_6_Core.Name = "textMonitoring_Fan_DC_6_Core";
			this.textMonitoring_Fan_DC_6_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label533, "label533");
			this.label533.Name = "label533";
			
			this.textMonitoring_Fan_DC_5_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_DC_5_Core, "textMonitoring_Fan_DC_5_Core");
			this.textMonitoring_Fan_DC_5_Core.Name = "textMonitoring_Fan_DC_5_Core";
			this.textMonitoring_Fan_DC_5_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label534, "label534");
			this.label534.Name = "label534";
			
			this.textMonitoring_Fan_DC_4_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_DC_4_Core, "textMonitoring_Fan_DC_4_Core");
			this.textMonitoring_Fan_DC_4_Core.Name = "textMonitoring_Fan_DC_4_Core";
			this.textMonitoring_Fan_DC_4_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label535, "label535");
			this.label535.Name = "label535";
			
			this.textMonitoring_Fan_DC_3_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_DC_3_Core, "textMonitoring_Fan_DC_3_Core");
			this.textMonitoring_Fan_DC_3_Core.Name = "textMonitoring_Fan_DC_3_Core";
			this.textMonitoring_Fan_DC_3_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label536, "label536");
			this.label536.Name = "label536";
			
			this.textMonitoring_Fan_DC_1_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_DC_1_Core, "textMonitoring_Fan_DC_1_Core");
			this.textMonitoring_Fan_DC_1_Core.Name = "textMonitoring_Fan_DC_1_Core";
			this.textMonitoring_Fan_DC_1_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label537, "label537");
			this.label537.Name = "label537";
			
			this.textMonitoring_Fan_DC_2_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_DC_2_Core, "textMonitoring_Fan_DC_2_Core");
			this.textMonitoring_Fan_DC_2_Core.Name = "textMonitoring_Fan_DC_2_Core";
			this.textMonitoring_Fan_DC_2_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label538, "label538");
			this.label538.Name = "label538";
			
			this.textMonitoring_Fan_IGBT_6_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_IGBT_6_Core, "textMonitoring_Fan_IGBT_6_Core");
			this.textMonitoring_Fan_IGBT_6_Core.Name = "textMonitoring_Fan_IGBT_6_Core";
			this.textMonitoring_Fan_IGBT_6_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label539, "label539");
			this.label539.Name = "label539";
			
			this.textMonitoring_Fan_IGBT_5_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_IGBT_5_Core, "textMonitoring_Fan_IGBT_5_Core");
			this.textMonitoring_Fan_IGBT_5_Core.Name = "textMonitoring_Fan_IGBT_5_Core";
			this.textMonitoring_Fan_IGBT_5_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label540, "label540");
			this.label540.Name = "label540";
			
			this.textMonitoring_Fan_IGBT_4_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_IGBT_4_Core, "textMonitoring_Fan_IGBT_4_Core");
			this.textMonitoring_Fan_IGBT_4_Core.Name = "textMonitoring_Fan_IGBT_4_Core";
			this.textMonitoring_Fan_IGBT_4_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label541, "label541");
			this.label541.Name = "label541";
			
			this.textMonitoring_Fan_IGBT_3_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_IGBT_3_Core, "textMonitoring_Fan_IGBT_3_Core");
			this.textMonitoring_Fan_IGBT_3_Core.Name = "textMonitoring_Fan_IGBT_3_Core";
			this.textMonitoring_Fan_IGBT_3_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label542, "label542");
			this.label542.Name = "label542";
			
			this.textMonitoring_Fan_IGBT_1_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_IGBT_1_Core, "textMonitoring_Fan_IGBT_1_Core");
			this.textMonitoring_Fan_IGBT_1_Core.Name = "textMonitoring_Fan_IGBT_1_Core";
			this.textMonitoring_Fan_IGBT_1_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label543, "label543");
			this.label543.Name = "label543";
			
			this.textMonitoring_Fan_IGBT_2_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textMonitoring_Fan_IGBT_2_Core, "textMonitoring_Fan_IGBT_2_Core");
			this.textMonitoring_Fan_IGBT_2_Core.Name = "textMonitoring_Fan_IGBT_2_Core";
			this.textMonitoring_Fan_IGBT_2_Core.ReadOnly = true;

			
			this.grouper27.BackgroundColor = global::System.Drawing.Color.LightSkyBlue;
			this.grouper27.BackgroundGradientColor = global::System.Drawing.Color.White;
			this.grouper27.BackgroundGradientMode = global::CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.grouper27.BorderColor = global::System.Drawing.Color.Black;
			this.grouper27.BorderThickness = 1F;
			this.grouper27.Controls.Add(this.label513);
			this.grouper27.Controls.Add(this.FAC_S_Core);
			this.grouper27.Controls.Add(this.label514);
			this.grouper27.Controls.Add(this.FAC_T_Core);
			this.grouper27.Controls.Add(this.groupBox18);
			this.grouper27.Controls.Add(this.label523);
			this.grouper27.Controls.Add(this.label524);
			this.grouper27.Controls.Add(this.FAC_R_Core);
			this.grouper27.Controls.Add(this.label525);
			this.grouper27.Controls.Add(this.QAC_Core);
			this.grouper27.Controls.Add(this.PAC_Core);
			
			this.grouper27.CustomGroupBoxColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.grouper27, "grouper27");
			this.grouper27.GroupImage = null;
			this.grouper27.GroupTitle = "AC side";
			this.grouper27.Name = "grouper27";
			this.grouper27.PaintGroupBox = false;
			this.grouper27.RoundCorners = 10;
			this.grouper27.ShadowColor = global::System.Drawing.Color.DarkGray;
			this.grouper27.ShadowControl = false;
			this.grouper27.ShadowThickness = 3;
			
			resources.ApplyResources(this.label513, "label513");
			this.label513.Name = "label513";
			
			this.FAC_S_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.FAC_S_Core, "FAC_S_Core");
			this.FAC_S_Core.Name = "FAC_S_Core";
			this.FAC_S_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label514, "label514");
			this.label514.Name = "label514";
			
			this.FAC_T_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.FAC_T_Core, "FAC_T_Core");
			this.FAC_T_Core.Name = "FAC_T_Core";
			this.FAC_T_Core.ReadOnly = true;
			
			this.groupBox18.Controls.Add(this.label605);
			this.groupBox18.Controls.Add(this.textBox_accontactor_Core);
			this.groupBox18.Controls.Add(this.label579);
			this.groupBox18.Controls.Add(this.Icap_T_Core);
			this.groupBox18.Controls.Add(this.label580);
			this.groupBox18.Controls.Add(this.Icap_S_Core);
			this.groupBox18.Controls.Add(this.label581);
			this.groupBox18.Controls.Add(this.Icap_R_Core);
			this.groupBox18.Controls.Add(this.label515);
			this.groupBox18.Controls.Add(this.label516);
			this.groupBox18.Controls.Add(this.IAC_T_Core);
			this.groupBox18.Controls.Add(this.VAC_T_R_Core);
			this.groupBox18.Controls.Add(this.label517);
			this.groupBox18.Controls.Add(this.label519);
			this.groupBox18.Controls.Add(this.IAC_S_Core);
			this.groupBox18.Controls.Add(this.VAC_S_T_Core);
			this.groupBox18.Controls.Add(this.label520);
			this.groupBox18.Controls.Add(this.label522);
			this.groupBox18.Controls.Add(this.IAC_R_Core);
			this.groupBox18.Controls.Add(this.VAC_R_S_Core);
			resources.ApplyResources(this.groupBox18, "groupBox18");
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.TabStop = false;

			resources.ApplyResources(this.label605, "label605");
			this.label605.Name = "label605";
			
			this.textBox_accontactor_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.textBox_accontactor_Core, "textBox_accontactor_Core");
			this.textBox_accontactor_Core.Name = "textBox_accontactor_Core";
			this.textBox_accontactor_Core.ReadOnly = true;

			
			resources.ApplyResources(this.label579, "label579");
			this.label579.Name = "label579";
			
			this.Icap_T_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.Icap_T_Core, "Icap_T_Core");
			this.Icap_T_Core.Name = "Icap_T_Core";
			this.Icap_T_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label580, "label580");
			this.label580.Name = "label580";
			
			this.Icap_S_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.Icap_S_Core, "Icap_S_Core");
			this.Icap_S_Core.Name = "Icap_S_Core";
			this.Icap_S_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label581, "label581");
			this.label581.Name = "label581";
			
			this.Icap_R_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.Icap_R_Core, "Icap_R_Core");
			this.Icap_R_Core.Name = "Icap_R_Core";
			this.Icap_R_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label515, "label515");
			this.label515.Name = "label515";
			
			resources.ApplyResources(this.label516, "label516");
			this.label516.Name = "label516";
			
			this.IAC_T_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.IAC_T_Core, "IAC_T_Core");
			this.IAC_T_Core.Name = "IAC_T_Core";
			this.IAC_T_Core.ReadOnly = true;
			
			this.VAC_T_R_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.VAC_T_R_Core, "VAC_T_R_Core");
			this.VAC_T_R_Core.Name = "VAC_T_R_Core";
			this.VAC_T_R_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label517, "label517");
			this.label517.Name = "label517";
			
			resources.ApplyResources(this.label519, "label519");
			this.label519.Name = "label519";
			
			this.IAC_S_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.IAC_S_Core, "IAC_S_Core");
			this.IAC_S_Core.Name = "IAC_S_Core";
			this.IAC_S_Core.ReadOnly = true;
			
			this.VAC_S_T_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.VAC_S_T_Core, "VAC_S_T_Core");
			this.VAC_S_T_Core.Name = "VAC_S_T_Core";
			this.VAC_S_T_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label520, "label520");
			this.label520.Name = "label520";
			
			resources.ApplyResources(this.label522, "label522");
			this.label522.Name = "label522";
			
			this.IAC_R_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.IAC_R_Core, "IAC_R_Core");
			this.IAC_R_Core.Name = "IAC_R_Core";
			this.IAC_R_Core.ReadOnly = true;
			
			this.VAC_R_S_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.VAC_R_S_Core, "VAC_R_S_Core");
			this.VAC_R_S_Core.Name = "VAC_R_S_Core";
			this.VAC_R_S_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label523, "label523");
			this.label523.Name = "label523";
			
			resources.ApplyResources(this.label524, "label524");
			this.label524.Name = "label524";
			
			this.FAC_R_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.FAC_R_Core, "FAC_R_Core");
			this.FAC_R_Core.Name = "FAC_R_Core";
			this.FAC_R_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label525, "label525");
			this.label525.Name = "label525";
			
			this.QAC_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.QAC_Core, "QAC_Core");
			this.QAC_Core.Name = "QAC_Core";
			this.QAC_Core.ReadOnly = true;
			
			this.PAC_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.PAC_Core, "PAC_Core");
			this.PAC_Core.Name = "PAC_Core";
			this.PAC_Core.ReadOnly = true;

			
			this.grouper26.BackgroundColor = global::System.Drawing.Color.LightSkyBlue;
			this.grouper26.BackgroundGradientColor = global::System.Drawing.Color.White;
			this.grouper26.BackgroundGradientMode = global::CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.grouper26.BorderColor = global::System.Drawing.Color.Black;
			this.grouper26.BorderThickness = 1F;
			this.grouper26.Controls.Add(this.label582);
			this.grouper26.Controls.Add(this.Vin1_Core);
			this.grouper26.Controls.Add(this.label578);
			this.grouper26.Controls.Add(this.Pin1_Core);
			this.grouper26.Controls.Add(this.Iin1_Core);
			this.grouper26.Controls.Add(this.groupBox17);
			this.grouper26.Controls.Add(this.label527);

			this.grouper26.CustomGroupBoxColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.grouper26, "grouper26");
			this.grouper26.GroupImage = null;
			this.grouper26.GroupTitle = "DC side";
			this.grouper26.Name = "grouper26";
			this.grouper26.PaintGroupBox = false;
			this.grouper26.RoundCorners = 10;
			this.grouper26.ShadowColor = global::System.Drawing.Color.DarkGray;
			this.grouper26.ShadowControl = false;
			this.grouper26.ShadowThickness = 3;
			
			resources.ApplyResources(this.label582, "label582");
			this.label582.Name = "label582";
			
			this.Vin1_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.Vin1_Core, "Vin1_Core");
			this.Vin1_Core.Name = "Vin1_Core";
			this.Vin1_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label578, "label578");
			this.label578.Name = "label578";
			
			this.Pin1_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.Pin1_Core, "Pin1_Core");
			this.Pin1_Core.Name = "Pin1_Core";
			this.Pin1_Core.ReadOnly = true;
			
			this.Iin1_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.Iin1_Core, "Iin1_Core");
			this.Iin1_Core.Name = "Iin1_Core";
			this.Iin1_Core.ReadOnly = true;
			
			this.groupBox17.Controls.Add(this.label518);
			this.groupBox17.Controls.Add(this.Vbulk_int_inv_Core);
			this.groupBox17.Controls.Add(this.label521);
			this.groupBox17.Controls.Add(this.Vbulk_ref_inv_Core);
			resources.ApplyResources(this.groupBox17, "groupBox17");
			this.groupBox17.Name = "groupBox17";
			this.groupBox17.TabStop = false;

			resources.ApplyResources(this.label518, "label518");
			this.label518.Name = "label518";
			
			this.Vbulk_int_inv_Core.BackColor = global::System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.Vbulk_int_inv_Core, "Vbulk_int_inv_Core");
			this.Vbulk_int_inv_Core.Name = "Vbulk_int_inv_Core";
			this.Vbulk_int_inv_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label521, "label521");
			this.label521.Name = "label521";
			
			this.Vbulk_ref_inv_Core.BackColor = global::System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.Vbulk_ref_inv_Core, "Vbulk_ref_inv_Core");
			this.Vbulk_ref_inv_Core.Name = "Vbulk_ref_inv_Core";
			this.Vbulk_ref_inv_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label527, "label527");
			this.label527.Name = "label527";
			
			
		
			this.grouper25.BackgroundColor = global::System.Drawing.Color.LightSkyBlue;
			this.grouper25.BackgroundGradientColor = global::System.Drawing.Color.White;
			this.grouper25.BackgroundGradientMode = global::CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
			this.grouper25.BorderColor = global::System.Drawing.Color.Black;
			this.grouper25.BorderThickness = 1F;
			this.grouper25.Controls.Add(this.label508);
			this.grouper25.Controls.Add(this.DcDc2State_Core);
			this.grouper25.Controls.Add(this.label509);
			this.grouper25.Controls.Add(this.SupCNTState_Core);
			this.grouper25.Controls.Add(this.label510);
			this.grouper25.Controls.Add(this.AlarmState_Core);
			this.grouper25.Controls.Add(this.label511);
			this.grouper25.Controls.Add(this.InverterState_Core);
			this.grouper25.Controls.Add(this.label512);
			this.grouper25.Controls.Add(this.GlobalState_Core);
		
			this.grouper25.CustomGroupBoxColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.grouper25, "grouper25");
			this.grouper25.GroupImage = null;
			this.grouper25.GroupTitle = "Unit State";
			this.grouper25.Name = "grouper25";
			this.grouper25.PaintGroupBox = false;
			this.grouper25.RoundCorners = 10;
			this.grouper25.ShadowColor = global::System.Drawing.Color.DarkGray;
			this.grouper25.ShadowControl = false;
			this.grouper25.ShadowThickness = 3;
			
			resources.ApplyResources(this.label508, "label508");
			this.label508.Name = "label508";
			
			this.DcDc2State_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.DcDc2State_Core, "DcDc2State_Core");
			this.DcDc2State_Core.Name = "DcDc2State_Core";
			this.DcDc2State_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label509, "label509");
			this.label509.Name = "label509";
			
			this.SupCNTState_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.SupCNTState_Core, "SupCNTState_Core");
			this.SupCNTState_Core.Name = "SupCNTState_Core";
			this.SupCNTState_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label510, "label510");
			this.label510.Name = "label510";
			
			this.AlarmState_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.AlarmState_Core, "AlarmState_Core");
			this.AlarmState_Core.Name = "AlarmState_Core";
			this.AlarmState_Core.ReadOnly = true;
			
			resources.ApplyResources(this.label511, "label511");
			this.label511.Name = "label511";
			
			this.InverterState_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.InverterState_Core, "InverterState_Core");
			this.InverterState_Core.Name = "InverterState_Core";
			this.InverterState_Core.ReadOnly = true;
			this.InverterState_Core.TextChanged += new global::System.EventHandler(this.InverterState_Core_TextChanged);
			
			resources.ApplyResources(this.label512, "label512");
			this.label512.Name = "label512";
			
			this.GlobalState_Core.BackColor = global::System.Drawing.Color.White;
			resources.ApplyResources(this.GlobalState_Core, "GlobalState_Core");
			this.GlobalState_Core.Name = "GlobalState_Core";
			this.GlobalState_Core.ReadOnly = true;
			this.GlobalState_Core.TextChanged += new global::System.EventHandler(this.GlobalState_Core_TextChanged);
			
			
			
			this.TabsubMonitoring_Managing_Core.Controls.Add(this.tableLayoutPanel8);
			resources.ApplyResources(this.TabsubMonitoring_Managing_Core, "TabsubMonitoring_Managing_Core");
			this.TabsubMonitoring_Managing_Core.Name = "TabsubMonitoring_Managing_Core";
			this.TabsubMonitoring_Managing_Core.UseVisualStyleBackColor = true;
			
			resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
			this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel9, 0, 1);
			this.tableLayoutPanel8.Controls.Add(this.label507, 0, 0);
			this.tableLayoutPanel8.Name = "tableLayoutPanel8";
			
			resources.ApplyResources(this.tableLayoutPanel9, "tableLayoutPanel9");
			this.tableLayoutPanel9.BackColor = global::System.Drawing.Color.Transparent;
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel28, 0, 3);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel14, 0, 2);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel12, 0, 1);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel10, 0, 0);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel22, 0, 6);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel19, 0, 5);
			this.tableLayoutPanel9.Controls.Add(this.tableLayoutPanel16, 0, 4);
			this.tableLayoutPanel9.Name = "tableLayoutPanel9";

			resources.ApplyResources(this.tableLayoutPanel28, "tableLayoutPanel28");
			this.tableLayoutPanel28.Controls.Add(this.tableLayoutPanel29, 0, 0);
			this.tableLayoutPanel28.Controls.Add(this.tableLayoutPanel30, 1, 0);
			this.tableLayoutPanel28.Name = "tableLayoutPanel28";
			
			resources.ApplyResources(this.tableLayoutPanel29, "tableLayoutPanel29");
			this.tableLayoutPanel29.Controls.Add(this.button_ResetSW, 0, 1);
			this.tableLayoutPanel29.Controls.Add(this.button_invstart, 0, 0);
			this.tableLayoutPanel29.Name = "tableLayoutPanel29";
			
			resources.ApplyResources(this.button_ResetSW, "button_ResetSW");
			this.button_ResetSW.Name = "button_ResetSW";
			this.button_ResetSW.UseVisualStyleBackColor = true;
			this.button_ResetSW.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_invstart, "button_invstart");
			this.button_invstart.Name = "button_invstart";
			this.button_invstart.UseVisualStyleBackColor = true;
			this.button_invstart.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel30, "tableLayoutPanel30");
			this.tableLayoutPanel30.Controls.Add(this.textBox_duty_Core, 0, 1);
			this.tableLayoutPanel30.Controls.Add(this.button_SetDuty, 0, 0);
			this.tableLayoutPanel30.Name = "tableLayoutPanel30";

			resources.ApplyResources(this.textBox_duty_Core, "textBox_duty_Core");
			this.textBox_duty_Core.Name = "textBox_duty_Core";
			this.textBox_duty_Core.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textFloat0_1_1_KeyPress);
			this.textBox_duty_Core.Leave += new global::System.EventHandler(this.textFloat0_1_1_Leave);
		
			resources.ApplyResources(this.button_SetDuty, "button_SetDuty");
			this.button_SetDuty.Name = "button_SetDuty";
			this.button_SetDuty.UseVisualStyleBackColor = true;
			this.button_SetDuty.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel14, "tableLayoutPanel14");
			this.tableLayoutPanel14.Controls.Add(this.label530, 0, 0);
			this.tableLayoutPanel14.Controls.Add(this.tableLayoutPanel15, 0, 1);
			this.tableLayoutPanel14.Name = "tableLayoutPanel14";
			
			resources.ApplyResources(this.label530, "label530");
			this.label530.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label530.Name = "label530";
			
			resources.ApplyResources(this.tableLayoutPanel15, "tableLayoutPanel15");
			this.tableLayoutPanel15.Controls.Add(this.button_sup_sw_reset, 0, 0);
			this.tableLayoutPanel15.Controls.Add(this.button_Autoexclusionreset, 1, 0);
			this.tableLayoutPanel15.Name = "tableLayoutPanel15";
			
			resources.ApplyResources(this.button_sup_sw_reset, "button_sup_sw_reset");
			this.button_sup_sw_reset.Name = "button_sup_sw_reset";
			this.button_sup_sw_reset.UseVisualStyleBackColor = true;
			this.button_sup_sw_reset.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_Autoexclusionreset, "button_Autoexclusionreset");
			this.button_Autoexclusionreset.Name = "button_Autoexclusionreset";
			this.button_Autoexclusionreset.UseVisualStyleBackColor = true;
			this.button_Autoexclusionreset.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel12, "tableLayoutPanel12");
			this.tableLayoutPanel12.Controls.Add(this.label529, 0, 0);
			this.tableLayoutPanel12.Controls.Add(this.tableLayoutPanel13, 0, 1);
			this.tableLayoutPanel12.Name = "tableLayoutPanel12";
			
			resources.ApplyResources(this.label529, "label529");
			this.label529.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label529.Name = "label529";
			
			resources.ApplyResources(this.tableLayoutPanel13, "tableLayoutPanel13");
			this.tableLayoutPanel13.Controls.Add(this.button_AI_OFF, 1, 0);
			this.tableLayoutPanel13.Controls.Add(this.button_AI_ON, 0, 0);
			this.tableLayoutPanel13.Name = "tableLayoutPanel13";
			
			resources.ApplyResources(this.button_AI_OFF, "button_AI_OFF");
			this.button_AI_OFF.Name = "button_AI_OFF";
			this.button_AI_OFF.UseVisualStyleBackColor = true;
			this.button_AI_OFF.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_AI_ON, "button_AI_ON");
			this.button_AI_ON.Name = "button_AI_ON";
			this.button_AI_ON.UseVisualStyleBackColor = true;
			this.button_AI_ON.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
			this.tableLayoutPanel10.Controls.Add(this.label506, 0, 0);
			this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel11, 0, 1);
			this.tableLayoutPanel10.Name = "tableLayoutPanel10";
			
			resources.ApplyResources(this.label506, "label506");
			this.label506.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label506.Name = "label506";
			
			resources.ApplyResources(this.tableLayoutPanel11, "tableLayoutPanel11");
			this.tableLayoutPanel11.Controls.Add(this.button_RemoteOff, 1, 0);
			this.tableLayoutPanel11.Controls.Add(this.button_RemoteOn, 0, 0);
			this.tableLayoutPanel11.Name = "tableLayoutPanel11";
			
			resources.ApplyResources(this.button_RemoteOff, "button_RemoteOff");
			this.button_RemoteOff.Name = "button_RemoteOff";
			this.button_RemoteOff.UseVisualStyleBackColor = true;
			this.button_RemoteOff.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_RemoteOn, "button_RemoteOn");
			this.button_RemoteOn.Name = "button_RemoteOn";
			this.button_RemoteOn.UseVisualStyleBackColor = true;
			this.button_RemoteOn.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel22, "tableLayoutPanel22");
			this.tableLayoutPanel22.Controls.Add(this.label573, 0, 0);
			this.tableLayoutPanel22.Controls.Add(this.tableLayoutPanel23, 0, 1);
			this.tableLayoutPanel22.Name = "tableLayoutPanel22";
			
			resources.ApplyResources(this.label573, "label573");
			this.label573.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label573.Name = "label573";
			
			resources.ApplyResources(this.tableLayoutPanel23, "tableLayoutPanel23");
			this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel27, 0, 0);
			this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel26, 0, 0);
			this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel25, 0, 0);
			this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel24, 0, 0);
			this.tableLayoutPanel23.Name = "tableLayoutPanel23";
		
			resources.ApplyResources(this.tableLayoutPanel27, "tableLayoutPanel27");
			this.tableLayoutPanel27.Controls.Add(this.text_managing_GlobalState, 0, 1);
			this.tableLayoutPanel27.Controls.Add(this.label577, 0, 0);
			this.tableLayoutPanel27.Name = "tableLayoutPanel27";
			
			resources.ApplyResources(this.text_managing_GlobalState, "text_managing_GlobalState");
			this.text_managing_GlobalState.BackColor = global::System.Drawing.Color.White;
			this.text_managing_GlobalState.Name = "text_managing_GlobalState";
			this.text_managing_GlobalState.ReadOnly = true;
			
			resources.ApplyResources(this.label577, "label577");
			this.label577.Name = "label577";
		
			resources.ApplyResources(this.tableLayoutPanel26, "tableLayoutPanel26");
			this.tableLayoutPanel26.Controls.Add(this.text_managing_SupervisorState, 0, 1);
			this.tableLayoutPanel26.Controls.Add(this.label576, 0, 0);
			this.tableLayoutPanel26.Name = "tableLayoutPanel26";
			
			resources.ApplyResources(this.text_managing_SupervisorState, "text_managing_SupervisorState");
			this.text_managing_SupervisorState.BackColor = global::System.Drawing.Color.White;
			this.text_managing_SupervisorState.Name = "text_managing_SupervisorState";
			this.text_managing_SupervisorState.ReadOnly = true;
			
			resources.ApplyResources(this.label576, "label576");
			this.label576.Name = "label576";
			
			resources.ApplyResources(this.tableLayoutPanel25, "tableLayoutPanel25");
			this.tableLayoutPanel25.Controls.Add(this.text_managing_InvState, 0, 1);
			this.tableLayoutPanel25.Controls.Add(this.label575, 0, 0);
			this.tableLayoutPanel25.Name = "tableLayoutPanel25";
			
			resources.ApplyResources(this.text_managing_InvState, "text_managing_InvState");
			this.text_managing_InvState.BackColor = global::System.Drawing.Color.White;
			this.text_managing_InvState.Name = "text_managing_InvState";
			this.text_managing_InvState.ReadOnly = true;
			
			resources.ApplyResources(this.label575, "label575");
			this.label575.Name = "label575";
			
			resources.ApplyResources(this.tableLayoutPanel24, "tableLayoutPanel24");
			this.tableLayoutPanel24.Controls.Add(this.text_managing_InvMode, 0, 1);
			this.tableLayoutPanel24.Controls.Add(this.label574, 0, 0);
			this.tableLayoutPanel24.Name = "tableLayoutPanel24";
			
			resources.ApplyResources(this.text_managing_InvMode, "text_managing_InvMode");
			this.text_managing_InvMode.BackColor = global::System.Drawing.Color.White;
			this.text_managing_InvMode.Name = "text_managing_InvMode";
			this.text_managing_InvMode.ReadOnly = true;
			
			resources.ApplyResources(this.label574, "label574");
			this.label574.Name = "label574";
			
			resources.ApplyResources(this.tableLayoutPanel19, "tableLayoutPanel19");
			this.tableLayoutPanel19.Controls.Add(this.label560, 0, 0);
			this.tableLayoutPanel19.Controls.Add(this.tableLayoutPanel20, 0, 1);
			this.tableLayoutPanel19.Name = "tableLayoutPanel19";
			
			resources.ApplyResources(this.label560, "label560");
			this.label560.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label560.Name = "label560";
			
			resources.ApplyResources(this.tableLayoutPanel20, "tableLayoutPanel20");
			this.tableLayoutPanel20.Controls.Add(this.button_SetVoltageRef, 2, 0);
			this.tableLayoutPanel20.Controls.Add(this.button_ReadVoltageRef, 1, 0);
			this.tableLayoutPanel20.Controls.Add(this.tableLayoutPanel21, 0, 0);
			this.tableLayoutPanel20.Name = "tableLayoutPanel20";
			
			resources.ApplyResources(this.button_SetVoltageRef, "button_SetVoltageRef");
			this.button_SetVoltageRef.Name = "button_SetVoltageRef";
			this.button_SetVoltageRef.UseVisualStyleBackColor = true;
			this.button_SetVoltageRef.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_ReadVoltageRef, "button_ReadVoltageRef");
			this.button_ReadVoltageRef.Name = "button_ReadVoltageRef";
			this.button_ReadVoltageRef.UseVisualStyleBackColor = true;
			this.button_ReadVoltageRef.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel21, "tableLayoutPanel21");
			this.tableLayoutPanel21.Controls.Add(this.label561, 0, 0);
			this.tableLayoutPanel21.Controls.Add(this.textBox_VoltageRef, 0, 1);
			this.tableLayoutPanel21.Name = "tableLayoutPanel21";
			
			resources.ApplyResources(this.label561, "label561");
			this.label561.Name = "label561";
			
			resources.ApplyResources(this.textBox_VoltageRef, "textBox_VoltageRef");
			this.textBox_VoltageRef.Name = "textBox_VoltageRef";
			this.textBox_VoltageRef.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
			this.textBox_VoltageRef.Leave += new global::System.EventHandler(this.textFloat0_Leave);
			
			resources.ApplyResources(this.tableLayoutPanel16, "tableLayoutPanel16");
			this.tableLayoutPanel16.Controls.Add(this.label558, 0, 0);
			this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel17, 0, 1);
			this.tableLayoutPanel16.Name = "tableLayoutPanel16";
			
			resources.ApplyResources(this.label558, "label558");
			this.label558.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label558.Name = "label558";
			
			resources.ApplyResources(this.tableLayoutPanel17, "tableLayoutPanel17");
			this.tableLayoutPanel17.Controls.Add(this.button_mppt_stop, 0, 0);
			this.tableLayoutPanel17.Controls.Add(this.button_mppt_resume, 1, 0);
			this.tableLayoutPanel17.Controls.Add(this.button_MpptScan, 2, 0);
			this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 3, 0);
			this.tableLayoutPanel17.Name = "tableLayoutPanel17";
			
			resources.ApplyResources(this.button_mppt_stop, "button_mppt_stop");
			this.button_mppt_stop.Name = "button_mppt_stop";
			this.button_mppt_stop.UseVisualStyleBackColor = true;
			this.button_mppt_stop.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_mppt_resume, "button_mppt_resume");
			this.button_mppt_resume.Name = "button_mppt_resume";
			this.button_mppt_resume.UseVisualStyleBackColor = true;
			this.button_mppt_resume.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.button_MpptScan, "button_MpptScan");
			this.button_MpptScan.Name = "button_MpptScan";
			this.button_MpptScan.UseVisualStyleBackColor = true;
			this.button_MpptScan.Click += new global::System.EventHandler(this.Button_managing_states_core_click);
			
			resources.ApplyResources(this.tableLayoutPanel18, "tableLayoutPanel18");
			this.tableLayoutPanel18.Controls.Add(this.textBox_MPPT_STATE, 0, 1);
			this.tableLayoutPanel18.Controls.Add(this.label559, 0, 0);
			this.tableLayoutPanel18.Name = "tableLayoutPanel18";
			
			resources.ApplyResources(this.textBox_MPPT_STATE, "textBox_MPPT_STATE");
			this.textBox_MPPT_STATE.BackColor = global::System.Drawing.Color.White;
			this.textBox_MPPT_STATE.Name = "textBox_MPPT_STATE";
			this.textBox_MPPT_STATE.ReadOnly = true;
			
			resources.ApplyResources(this.label559, "label559");
			this.label559.Name = "label559";
			
			resources.ApplyResources(this.label507, "label507");
			this.label507.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.label507.Name = "label507";
			
			
			this.TabsubMonitoring_States_Core.Controls.Add(this.tableLayoutPanel2);
			resources.ApplyResources(this.TabsubMonitoring_States_Core, "TabsubMonitoring_States_Core");
			this.TabsubMonitoring_States_Core.Name = "TabsubMonitoring_States_Core";
			this.TabsubMonitoring_States_Core.UseVisualStyleBackColor = true;
			
			resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 3);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 0, 4);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			
			resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
			this.tableLayoutPanel3.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.tableLayoutPanel3.Controls.Add(this.dataGridView_InverterStatusRegState, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.label501, 0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			
			this.dataGridView_InverterStatusRegState.AllowUserToAddRows = false;
			this.dataGridView_InverterStatusRegState.AllowUserToDeleteRows = false;
			this.dataGridView_InverterStatusRegState.AllowUserToResizeColumns = false;
			this.dataGridView_InverterStatusRegState.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataGridView_InverterStatusRegState, "dataGridView_InverterStatusRegState");
			this.dataGridView_InverterStatusRegState.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCellsExceptHeader;
			this.dataGridView_InverterStatusRegState.BackgroundColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle15.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_InverterStatusRegState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.dataGridView_InverterStatusRegState.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle16.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle16.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle16.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.SelectionBackColor = global::System.Drawing.Color.LightGray;
			dataGridViewCellStyle16.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_InverterStatusRegState.DefaultCellStyle = dataGridViewCellStyle16;
			this.dataGridView_InverterStatusRegState.MultiSelect = false;
			this.dataGridView_InverterStatusRegState.Name = "dataGridView_InverterStatusRegState";
			this.dataGridView_InverterStatusRegState.ReadOnly = true;
			dataGridViewCellStyle17.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle17.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle17.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle17.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle17.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle17.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_InverterStatusRegState.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
			this.dataGridView_InverterStatusRegState.RowHeadersVisible = false;
			this.dataGridView_InverterStatusRegState.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView_InverterStatusRegState.RowTemplate.Height = 24;
			this.dataGridView_InverterStatusRegState.RowTemplate.ReadOnly = true;
			this.dataGridView_InverterStatusRegState.SelectionChanged += new global::System.EventHandler(this.dataGridView_InverterStatusRegState_SelectionChanged);
			
			resources.ApplyResources(this.label501, "label501");
			this.label501.Name = "label501";
			
			resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
			this.tableLayoutPanel4.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.tableLayoutPanel4.Controls.Add(this.label502, 0, 0);
			this.tableLayoutPanel4.Controls.Add(this.dataGridView_InverterAlarmState, 0, 1);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			
			resources.ApplyResources(this.label502, "label502");
			this.label502.Name = "label502";
			
			this.dataGridView_InverterAlarmState.AllowUserToAddRows = false;
			this.dataGridView_InverterAlarmState.AllowUserToDeleteRows = false;
			this.dataGridView_InverterAlarmState.AllowUserToResizeColumns = false;
			this.dataGridView_InverterAlarmState.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataGridView_InverterAlarmState, "dataGridView_InverterAlarmState");
			this.dataGridView_InverterAlarmState.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView_InverterAlarmState.BackgroundColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle18.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle18.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle18.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle18.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle18.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle18.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_InverterAlarmState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
			this.dataGridView_InverterAlarmState.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle19.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.SelectionBackColor = global::System.Drawing.Color.LightGray;
			dataGridViewCellStyle19.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_InverterAlarmState.DefaultCellStyle = dataGridViewCellStyle19;
			this.dataGridView_InverterAlarmState.MultiSelect = false;
			this.dataGridView_InverterAlarmState.Name = "dataGridView_InverterAlarmState";
			this.dataGridView_InverterAlarmState.ReadOnly = true;
			dataGridViewCellStyle20.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle20.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle20.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle20.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle20.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle20.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle20.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_InverterAlarmState.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
			this.dataGridView_InverterAlarmState.RowHeadersVisible = false;
			this.dataGridView_InverterAlarmState.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView_InverterAlarmState.SelectionChanged += new global::System.EventHandler(this.dataGridView_InverterAlarmState_SelectionChanged);
			
			resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
			this.tableLayoutPanel5.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.tableLayoutPanel5.Controls.Add(this.label503, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.dataGridView_CrtlRegState, 0, 1);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			
			resources.ApplyResources(this.label503, "label503");
			this.label503.Name = "label503";
			
			this.dataGridView_CrtlRegState.AllowUserToAddRows = false;
			this.dataGridView_CrtlRegState.AllowUserToDeleteRows = false;
			this.dataGridView_CrtlRegState.AllowUserToResizeColumns = false;
			this.dataGridView_CrtlRegState.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataGridView_CrtlRegState, "dataGridView_CrtlRegState");
			this.dataGridView_CrtlRegState.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView_CrtlRegState.BackgroundColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle21.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle21.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle21.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle21.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle21.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle21.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_CrtlRegState.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle21;
			this.dataGridView_CrtlRegState.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle22.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle22.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle22.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle22.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle22.SelectionBackColor = global::System.Drawing.Color.LightGray;
			dataGridViewCellStyle22.SelectionForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle22.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView_CrtlRegState.DefaultCellStyle = dataGridViewCellStyle22;
			this.dataGridView_CrtlRegState.MultiSelect = false;
			this.dataGridView_CrtlRegState.Name = "dataGridView_CrtlRegState";
			this.dataGridView_CrtlRegState.ReadOnly = true;
			dataGridViewCellStyle23.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle23.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle23.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle23.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle23.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle23.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle23.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView_CrtlRegState.RowHeadersDefaultCellStyle = dataGridViewCellStyle23;
			this.dataGridView_CrtlRegState.RowHeadersVisible = false;
			this.dataGridView_CrtlRegState.RowHeadersWidthSizeMode = global::System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.dataGridView_CrtlRegState.SelectionChanged += new global::System.EventHandler(this.dataGridView_CrtlRegState_SelectionChanged);
			
			resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
			this.tableLayoutPanel6.BackColor = global::System.Drawing.Color.CornflowerBlue;
			this.tableLayoutPanel6.Controls.Add(this.label504, 0, 0);
			this.tableLayoutPanel6.Controls.Add(this.dataGridView_FirstAlarmState, 0, 1);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			
			resources.ApplyResources(this.label504, "label504");
			this.label504.Name = "label504";
			
			this.dataGridView_FirstAlarmState.AllowUserToAddRows = false;
			this.dataGridView_FirstAlarmState.AllowUserToDeleteRows = false;
			this.dataGridView_FirstAlarmState.AllowUserToResizeColumns = false;
			this.dataGridView_FirstAlarmState.AllowUserToResizeRows = false;
			resources.ApplyResources(this.dataGridView_FirstAlarmState, "dataGridView_FirstAlarmState");
			this.dataGridView_FirstAlarmState.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView_FirstAlarmState.BackgroundColor = global::System.Drawing.Color.White;
        }
	}
}
