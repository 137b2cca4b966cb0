namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters_INVERTER));
            this.tabSetup_ACside_VgridAvgDerating.UseVisualStyleBackColor = true;
            this.butSetup_ACside_VoutAvgDerating_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_VoutAvgDerating_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_VoutAvgDerating_Set, "butSetup_ACside_VoutAvgDerating_Set");
            this.butSetup_ACside_VoutAvgDerating_Set.Name = "butSetup_ACside_VoutAvgDerating_Set";
            this.butSetup_ACside_VoutAvgDerating_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_VoutAvgDerating_Set.Click += new System.EventHandler(this.butSetup_ACside_VoutAvgDerating_Set_Click);
            //
            // groupBox11
            //
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.text_configread);
            this.groupBox11.Controls.Add(this.text_config);
            this.groupBox11.Controls.Add(this.label351);
            this.groupBox11.Controls.Add(this.label352);
            this.groupBox11.Controls.Add(this.switchVoutAvgDerating_Set);
            this.groupBox11.Controls.Add(this.label343);
            this.groupBox11.Controls.Add(this.label344);
            this.groupBox11.Controls.Add(this.switchVoutAvgProtection_Set);
            this.groupBox11.Controls.Add(this.label338);
            this.groupBox11.Controls.Add(this.textVoutAvgDerating_THR_Read);
            this.groupBox11.Controls.Add(this.label261);
            this.groupBox11.Controls.Add(this.textVoutAvgDerating_THR);
            this.groupBox11.Controls.Add(this.label262);
            this.groupBox11.Controls.Add(this.label318);
            this.groupBox11.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            //
            // text_configread
            //
            resources.ApplyResources(this.text_configread, "text_configread");
            this.text_configread.Name = "text_configread";
            this.text_configread.ReadOnly = true;
            //
            // text_config
            //
            resources.ApplyResources(this.text_config, "text_config");
            this.text_config.Name = "text_config";
            //
            // label351
            //
            resources.ApplyResources(this.label351, "label351");
            this.label351.ForeColor = System.Drawing.Color.Black;
            this.label351.Name = "label351";
            //
            // label352
            //
            resources.ApplyResources(this.label352, "label352");
            this.label352.ForeColor = System.Drawing.Color.Black;
            this.label352.Name = "label352";
            //
            // switchVoutAvgDerating_Set
            //
            this.switchVoutAvgDerating_Set.Border = NationalInstruments.UI.Border.Etched;
            this.switchVoutAvgDerating_Set.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchVoutAvgDerating_Set.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchVoutAvgDerating_Set.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchVoutAvgDerating_Set, "switchVoutAvgDerating_Set");
            this.switchVoutAvgDerating_Set.Name = "switchVoutAvgDerating_Set";
            this.switchVoutAvgDerating_Set.OffColor = System.Drawing.Color.Gold;
            this.switchVoutAvgDerating_Set.OnColor = System.Drawing.Color.Red;
            this.switchVoutAvgDerating_Set.Click += new System.EventHandler(this.switchVoutAvgDerating_Set_Click);
            //
            // label343
            //
            resources.ApplyResources(this.label343, "label343");
            this.label343.ForeColor = System.Drawing.Color.Black;
            this.label343.Name = "label343";
            //
            // label344
            //
            resources.ApplyResources(this.label344, "label344");
            this.label344.ForeColor = System.Drawing.Color.Black;
            this.label344.Name = "label344";
            //
            // switchVoutAvgProtection_Set
            //
            this.switchVoutAvgProtection_Set.Border = NationalInstruments.UI.Border.Etched;
            this.switchVoutAvgProtection_Set.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchVoutAvgProtection_Set.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchVoutAvgProtection_Set.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchVoutAvgProtection_Set, "switchVoutAvgProtection_Set");
            this.switchVoutAvgProtection_Set.Name = "switchVoutAvgProtection_Set";
            this.switchVoutAvgProtection_Set.OffColor = System.Drawing.Color.Gold;
            this.switchVoutAvgProtection_Set.OnColor = System.Drawing.Color.Red;
            this.switchVoutAvgProtection_Set.Click += new System.EventHandler(this.switchVoutAvgProtection_Set_Click);
            //
            // label338
            //
            resources.ApplyResources(this.label338, "label338");
            this.label338.ForeColor = System.Drawing.Color.Black;
            this.label338.Name = "label338";
            //
            // textVoutAvgDerating_THR_Read
            //
            resources.ApplyResources(this.textVoutAvgDerating_THR_Read, "textVoutAvgDerating_THR_Read");
            this.textVoutAvgDerating_THR_Read.Name = "textVoutAvgDerating_THR_Read";
            this.textVoutAvgDerating_THR_Read.ReadOnly = true;
            this.textVoutAvgDerating_THR_Read.TextChanged += new System.EventHandler(this.textSetup_VoutAvgDerating_ReadValue_TextChanged);
            //
            // label261
            //
            resources.ApplyResources(this.label261, "label261");
            this.label261.ForeColor = System.Drawing.Color.Black;
            this.label261.Name = "label261";
            //
            // textVoutAvgDerating_THR
            //
            resources.ApplyResources(this.textVoutAvgDerating_THR, "textVoutAvgDerating_THR");
            this.textVoutAvgDerating_THR.Name = "textVoutAvgDerating_THR";
            this.textVoutAvgDerating_THR.TextChanged += new System.EventHandler(this.textSetup_VoutAvgDerating_Value_TextChanged);
            //
            // label262
            //
            resources.ApplyResources(this.label262, "label262");
            this.label262.ForeColor = System.Drawing.Color.Black;
            this.label262.Name = "label262";
            //
            // label318
            //
            resources.ApplyResources(this.label318, "label318");
            this.label318.ForeColor = System.Drawing.Color.Black;
            this.label318.Name = "label318";
            //
            // tabSetup_ACside_AntiIslanding
            //
            this.tabSetup_ACside_AntiIslanding.Controls.Add(this.groupBox12);
            this.tabSetup_ACside_AntiIslanding.Controls.Add(this.textAntiIslanding_MaxDeltaCycle_Read);
            this.tabSetup_ACside_AntiIslanding.Controls.Add(this.label107);
            this.tabSetup_ACside_AntiIslanding.Controls.Add(this.label106);
            this.tabSetup_ACside_AntiIslanding.Controls.Add(this.textAntiIslanding_MaxDeltaCycle);
            this.tabSetup_ACside_AntiIslanding.Controls.Add(this.label105);
            resources.ApplyResources(this.tabSetup_ACside_AntiIslanding, "tabSetup_ACside_AntiIslanding");
            this.tabSetup_ACside_AntiIslanding.Name = "tabSetup_ACside_AntiIslanding";
            this.tabSetup_ACside_AntiIslanding.UseVisualStyleBackColor = true;
            //
            // groupBox12
            //
            this.groupBox12.Controls.Add(this.labelAI_Par_1536);
            this.groupBox12.Controls.Add(this.labelAI_Par_1586);
            this.groupBox12.Controls.Add(this.labelAI_Par_1600);
            this.groupBox12.Controls.Add(this.labelAI_Par_1566);
            this.groupBox12.Controls.Add(this.labelAI_Par_772);
            this.groupBox12.Controls.Add(this.labelAI_ACTUAL);
            this.groupBox12.Controls.Add(this.labelAI_NEW);
            this.groupBox12.Controls.Add(this.butSetup_ACside_AntiIslanding_Set);
            this.groupBox12.Controls.Add(this.Fgrid_Nom);
            this.groupBox12.Controls.Add(this.text_ai_confregister_FDerivate);
            this.groupBox12.Controls.Add(this.text_ai_confregister_FDerivate_read);
            this.groupBox12.Controls.Add(this.text_ai_confregister_FDrift);
            this.groupBox12.Controls.Add(this.text_ai_confregister_FDrift_read);
            this.groupBox12.Controls.Add(this.text_ai_confregister_FShift);
            this.groupBox12.Controls.Add(this.text_ai_confregister_FShift_read);
            this.groupBox12.Controls.Add(this.group_PASSIVEAI);
            this.groupBox12.Controls.Add(this.text_ai_confregister_reactive);
            this.groupBox12.Controls.Add(this.groupActiveAI_ReactivePulse);
            this.groupBox12.Controls.Add(this.text_ai_confregister_reactive_read);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            //
            // labelAI_Par_1536
            //
            resources.ApplyResources(this.labelAI_Par_1536, "labelAI_Par_1536");
            this.labelAI_Par_1536.ForeColor = System.Drawing.Color.Black;
            this.labelAI_Par_1536.Name = "labelAI_Par_1536";
            //
            // labelAI_Par_1586
            //
            resources.ApplyResources(this.labelAI_Par_1586, "labelAI_Par_1586");
            this.labelAI_Par_1586.ForeColor = System.Drawing.Color.Black;
            this.labelAI_Par_1586.Name = "labelAI_Par_1586";
            //
            // labelAI_Par_1600
            //
            resources.ApplyResources(this.labelAI_Par_1600, "labelAI_Par_1600");
            this.labelAI_Par_1600.ForeColor = System.Drawing.Color.Black;
            this.labelAI_Par_1600.Name = "labelAI_Par_1600";
            //
            // labelAI_Par_1566
            //
            resources.ApplyResources(this.labelAI_Par_1566, "labelAI_Par_1566");
            this.labelAI_Par_1566.ForeColor = System.Drawing.Color.Black;
            this.labelAI_Par_1566.Name = "labelAI_Par_1566";
            //
            // labelAI_Par_772
            //
            resources.ApplyResources(this.labelAI_Par_772, "labelAI_Par_772");
            this.labelAI_Par_772.ForeColor = System.Drawing.Color.Black;
            this.labelAI_Par_772.Name = "labelAI_Par_772";
            //
            // labelAI_ACTUAL
            //
            resources.ApplyResources(this.labelAI_ACTUAL, "labelAI_ACTUAL");
            this.labelAI_ACTUAL.ForeColor = System.Drawing.Color.Black;
            this.labelAI_ACTUAL.Name = "labelAI_ACTUAL";
            //
            // labelAI_NEW
            //
            resources.ApplyResources(this.labelAI_NEW, "labelAI_NEW");
            this.labelAI_NEW.ForeColor = System.Drawing.Color.Black;
            this.labelAI_NEW.Name = "labelAI_NEW";
            //
            // butSetup_ACside_AntiIslanding_Set
            //
            this.butSetup_ACside_AntiIslanding_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_AntiIslanding_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_AntiIslanding_Set, "butSetup_ACside_AntiIslanding_Set");
            this.butSetup_ACside_AntiIslanding_Set.Name = "butSetup_ACside_AntiIslanding_Set";
            this.butSetup_ACside_AntiIslanding_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_AntiIslanding_Set.Click += new System.EventHandler(this.butSetup_ACside_AntiIslanding_Set_Click);
            //
            // Fgrid_Nom
            //
            resources.ApplyResources(this.Fgrid_Nom, "Fgrid_Nom");
            this.Fgrid_Nom.Name = "Fgrid_Nom";
            //
            // text_ai_confregister_FDerivate
            //
            resources.ApplyResources(this.text_ai_confregister_FDerivate, "text_ai_confregister_FDerivate");
            this.text_ai_confregister_FDerivate.Name = "text_ai_confregister_FDerivate";
            //
            // text_ai_confregister_FDerivate_read
            //
            this.text_ai_confregister_FDerivate_read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.text_ai_confregister_FDerivate_read, "text_ai_confregister_FDerivate_read");
            this.text_ai_confregister_FDerivate_read.Name = "text_ai_confregister_FDerivate_read";
            //
            // text_ai_confregister_FDrift
            //
            resources.ApplyResources(this.text_ai_confregister_FDrift, "text_ai_confregister_FDrift");
            this.text_ai_confregister_FDrift.Name = "text_ai_confregister_FDrift";
            //
            // text_ai_confregister_FDrift_read
            //
            this.text_ai_confregister_FDrift_read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.text_ai_confregister_FDrift_read, "text_ai_confregister_FDrift_read");
            this.text_ai_confregister_FDrift_read.Name = "text_ai_confregister_FDrift_read";
            //
            // text_ai_confregister_FShift
            //
            resources.ApplyResources(this.text_ai_confregister_FShift, "text_ai_confregister_FShift");
            this.text_ai_confregister_FShift.Name = "text_ai_confregister_FShift";
            //
            // text_ai_confregister_FShift_read
            //
            this.text_ai_confregister_FShift_read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.text_ai_confregister_FShift_read, "text_ai_confregister_FShift_read");
            this.text_ai_confregister_FShift_read.Name = "text_ai_confregister_FShift_read";
            //
            // group_PASSIVEAI
            //
            resources.ApplyResources(this.group_PASSIVEAI, "group_PASSIVEAI");
            this.group_PASSIVEAI.Controls.Add(this.button_setDEG);
            this.group_PASSIVEAI.Controls.Add(this.combo_PassiveAI);
            this.group_PASSIVEAI.Controls.Add(this.group_AIDEG);
            this.group_PASSIVEAI.Controls.Add(this.button_setdeltat);
            this.group_PASSIVEAI.Controls.Add(this.group_AIDELTAT);
            this.group_PASSIVEAI.ForeColor = System.Drawing.Color.Firebrick;
            this.group_PASSIVEAI.Name = "group_PASSIVEAI";
            this.group_PASSIVEAI.TabStop = false;
            //
            // button_setDEG
            //
            this.button_setDEG.BackColor = System.Drawing.Color.IndianRed;
            this.button_setDEG.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_setDEG, "button_setDEG");
            this.button_setDEG.ForeColor = System.Drawing.Color.Black;
            this.button_setDEG.Name = "button_setDEG";
            this.button_setDEG.UseVisualStyleBackColor = false;
            //
            // combo_PassiveAI
            //
            this.combo_PassiveAI.FormattingEnabled = true;
            this.combo_PassiveAI.Items.AddRange(new object[] {
            resources.GetString("combo_PassiveAI.Items"),
            resources.GetString("combo_PassiveAI.Items1")});
            resources.ApplyResources(this.combo_PassiveAI, "combo_PassiveAI");
            this.combo_PassiveAI.Name = "combo_PassiveAI";
            this.combo_PassiveAI.SelectedIndexChanged += new System.EventHandler(this.combo_PassiveAI_SelectedIndexChanged_1);
            this.combo_PassiveAI.SelectionChangeCommitted += new System.EventHandler(this.combo_PassiveAI_SelectedIndexChanged);
            //
            // group_AIDEG
            //
            this.group_AIDEG.Controls.Add(this.label401);
            this.group_AIDEG.Controls.Add(this.textAntiIslanding_MaxDeg_Read);
            this.group_AIDEG.Controls.Add(this.textAntiIslanding_MaxDeg);
            this.group_AIDEG.Controls.Add(this.label402);
            resources.ApplyResources(this.group_AIDEG, "group_AIDEG");
            this.group_AIDEG.Name = "group_AIDEG";
            this.group_AIDEG.TabStop = false;
            //
            // label401
            //
            resources.ApplyResources(this.label401, "label401");
            this.label401.ForeColor = System.Drawing.Color.Black;
            this.label401.Name = "label401";
            //
            // textAntiIslanding_MaxDeg_Read
            //
            resources.ApplyResources(this.textAntiIslanding_MaxDeg_Read, "textAntiIslanding_MaxDeg_Read");
            this.textAntiIslanding_MaxDeg_Read.Name = "textAntiIslanding_MaxDeg_Read";
            this.textAntiIslanding_MaxDeg_Read.ReadOnly = true;
            //
            // textAntiIslanding_MaxDeg
            //
            resources.ApplyResources(this.textAntiIslanding_MaxDeg, "textAntiIslanding_MaxDeg");
            this.textAntiIslanding_MaxDeg.Name = "textAntiIslanding_MaxDeg";
            //
            // label402
            //
            resources.ApplyResources(this.label402, "label402");
            this.label402.ForeColor = System.Drawing.Color.Black;
            this.label402.Name = "label402";
            //
            // button_setdeltat
            //
            this.button_setdeltat.BackColor = System.Drawing.Color.IndianRed;
            this.button_setdeltat.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_setdeltat, "button_setdeltat");
            this.button_setdeltat.ForeColor = System.Drawing.Color.Black;
            this.button_setdeltat.Name = "button_setdeltat";
            this.button_setdeltat.UseVisualStyleBackColor = false;
            this.button_setdeltat.Click += new System.EventHandler(this.button_setdeltat_Click);
            //
            // group_AIDELTAT
            //
            this.group_AIDELTAT.Controls.Add(this.label403);
            this.group_AIDELTAT.Controls.Add(this.textAntiIslanding_MaxDeltaF_Read);
            this.group_AIDELTAT.Controls.Add(this.textAntiIslanding_MaxDeltaF);
            this.group_AIDELTAT.Controls.Add(this.label404);
            resources.ApplyResources(this.group_AIDELTAT, "group_AIDELTAT");
            this.group_AIDELTAT.Name = "group_AIDELTAT";
            this.group_AIDELTAT.TabStop = false;
            //
            // label403
            //
            resources.ApplyResources(this.label403, "label403");
            this.label403.ForeColor = System.Drawing.Color.Black;
            this.label403.Name = "label403";
            //
            // textAntiIslanding_MaxDeltaF_Read
            //
            resources.ApplyResources(this.textAntiIslanding_MaxDeltaF_Read, "textAntiIslanding_MaxDeltaF_Read");
            this.textAntiIslanding_MaxDeltaF_Read.Name = "textAntiIslanding_MaxDeltaF_Read";
            this.textAntiIslanding_MaxDeltaF_Read.ReadOnly = true;
            this.textAntiIslanding_MaxDeltaF_Read.TextChanged += new System.EventHandler(this.textAntiIslanding_MaxDeltaF_Read_TextChanged);
            //
            // textAntiIslanding_MaxDeltaF
            //
            resources.ApplyResources(this.textAntiIslanding_MaxDeltaF, "textAntiIslanding_MaxDeltaF");
            this.textAntiIslanding_MaxDeltaF.Name = "textAntiIslanding_MaxDeltaF";
            this.textAntiIslanding_MaxDeltaF.TextChanged += new System.EventHandler(this.textAntiIslanding_MaxDeltaF_TextChanged);
            //
            // label404
            //
            resources.ApplyResources(this.label404, "label404");
            this.label404.ForeColor = System.Drawing.Color.Black;
            this.label404.Name = "label404";
            //
            // text_ai_confregister_reactive
            //
            resources.ApplyResources(this.text_ai_confregister_reactive, "text_ai_confregister_reactive");
            this.text_ai_confregister_reactive.Name = "text_ai_confregister_reactive";
            //
            // groupActiveAI_ReactivePulse
            //
            resources.ApplyResources(this.groupActiveAI_ReactivePulse, "groupActiveAI_ReactivePulse");
            this.groupActiveAI_ReactivePulse.Controls.Add(this.combo_ActiveAI);
            this.groupActiveAI_ReactivePulse.ForeColor = System.Drawing.Color.Firebrick;
            this.groupActiveAI_ReactivePulse.Name = "groupActiveAI_ReactivePulse";
            this.groupActiveAI_ReactivePulse.TabStop = false;
            //
            // combo_ActiveAI
            //
            this.combo_ActiveAI.FormattingEnabled = true;
            this.combo_ActiveAI.Items.AddRange(new object[] {
            resources.GetString("combo_ActiveAI.Items"),
            resources.GetString("combo_ActiveAI.Items1"),
            resources.GetString("combo_ActiveAI.Items2"),
            resources.GetString("combo_ActiveAI.Items3")});
            resources.ApplyResources(this.combo_ActiveAI, "combo_ActiveAI");
            this.combo_ActiveAI.Name = "combo_ActiveAI";
            this.combo_ActiveAI.SelectionChangeCommitted += new System.EventHandler(this.combo_ActiveAI_SelectedIndexChanged);
            //
            // text_ai_confregister_reactive_read
            //
            this.text_ai_confregister_reactive_read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.text_ai_confregister_reactive_read, "text_ai_confregister_reactive_read");
            this.text_ai_confregister_reactive_read.Name = "text_ai_confregister_reactive_read";
            //
            // textAntiIslanding_MaxDeltaCycle_Read
            //
            resources.ApplyResources(this.textAntiIslanding_MaxDeltaCycle_Read, "textAntiIslanding_MaxDeltaCycle_Read");
            this.textAntiIslanding_MaxDeltaCycle_Read.Name = "textAntiIslanding_MaxDeltaCycle_Read";
            this.textAntiIslanding_MaxDeltaCycle_Read.ReadOnly = true;
            //
            // label107
            //
            resources.ApplyResources(this.label107, "label107");
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Name = "label107";
            //
            // label106
            //
            resources.ApplyResources(this.label106, "label106");
            this.label106.ForeColor = System.Drawing.Color.Black;
            this.label106.Name = "label106";
            //
            // textAntiIslanding_MaxDeltaCycle
            //
            resources.ApplyResources(this.textAntiIslanding_MaxDeltaCycle, "textAntiIslanding_MaxDeltaCycle");
            this.textAntiIslanding_MaxDeltaCycle.Name = "textAntiIslanding_MaxDeltaCycle";
            //
            // label105
            //
            resources.ApplyResources(this.label105, "label105");
            this.label105.ForeColor = System.Drawing.Color.Black;
            this.label105.Name = "label105";
            //
            // tabSetup_ACside_HVRT
            //
            this.tabSetup_ACside_HVRT.Controls.Add(this.groupBox_FaultRideTrough);
            this.tabSetup_ACside_HVRT.Controls.Add(this.groupBox_VoltageGridSupport);
            resources.ApplyResources(this.tabSetup_ACside_HVRT, "tabSetup_ACside_HVRT");
            this.tabSetup_ACside_HVRT.Name = "tabSetup_ACside_HVRT";
            this.tabSetup_ACside_HVRT.UseVisualStyleBackColor = true;
            //
            // groupBox_FaultRideTrough
            //
            resources.ApplyResources(this.groupBox_FaultRideTrough, "groupBox_FaultRideTrough");
            this.groupBox_FaultRideTrough.Controls.Add(this.textSPLIT_SINGLE_PHASE_HVRT);
            this.groupBox_FaultRideTrough.Controls.Add(this.label414);
            this.groupBox_FaultRideTrough.Controls.Add(this.label415);
            this.groupBox_FaultRideTrough.Controls.Add(this.tableLayoutPanel1);
            this.groupBox_FaultRideTrough.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox_FaultRideTrough.Name = "groupBox_FaultRideTrough";
            this.groupBox_FaultRideTrough.TabStop = false;
            //
            // textSPLIT_SINGLE_PHASE_HVRT
            //
            resources.ApplyResources(this.textSPLIT_SINGLE_PHASE_HVRT, "textSPLIT_SINGLE_PHASE_HVRT");
            this.textSPLIT_SINGLE_PHASE_HVRT.Name = "textSPLIT_SINGLE_PHASE_HVRT";
            //
            // label414
            //
            resources.ApplyResources(this.label414, "label414");
            this.label414.ForeColor = System.Drawing.Color.Black;
            this.label414.Name = "label414";
            //
            // label415
            //
            resources.ApplyResources(this.label415, "label415");
            this.label415.ForeColor = System.Drawing.Color.Black;
            this.label415.Name = "label415";
            //
            // tableLayoutPanel1
            //
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.TEXT_HVRT_APPOGGIO, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.button_LFRT_SET, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.button_HFRT_SET, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.label410, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.button_LVRT_SET, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_LFRT_READ, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_LFRT_SET, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.label411, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.button_HVRT_SET, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_HFRT_READ, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_HFRT_SET, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label412, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_HVRT_READ, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_LVRT_READ, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_LVRT_SET, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label413, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.TEXT_HVRT_SET, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            //
            // TEXT_HVRT_APPOGGIO
            //
            resources.ApplyResources(this.TEXT_HVRT_APPOGGIO, "TEXT_HVRT_APPOGGIO");
            this.TEXT_HVRT_APPOGGIO.Name = "TEXT_HVRT_APPOGGIO";
            //
            // button_LFRT_SET
            //
            this.button_LFRT_SET.BackColor = System.Drawing.Color.IndianRed;
            this.button_LFRT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_LFRT_SET, "button_LFRT_SET");
            this.button_LFRT_SET.ForeColor = System.Drawing.Color.Black;
            this.button_LFRT_SET.Name = "button_LFRT_SET";
            this.button_LFRT_SET.UseVisualStyleBackColor = false;
            this.button_LFRT_SET.Click += new System.EventHandler(this.button_LFRT_SET_Click);
            //
            // button_HFRT_SET
            //
            this.button_HFRT_SET.BackColor = System.Drawing.Color.IndianRed;
            this.button_HFRT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_HFRT_SET, "button_HFRT_SET");
            this.button_HFRT_SET.ForeColor = System.Drawing.Color.Black;
            this.button_HFRT_SET.Name = "button_HFRT_SET";
            this.button_HFRT_SET.UseVisualStyleBackColor = false;
            this.button_HFRT_SET.Click += new System.EventHandler(this.button_HFRT_SET_Click);
            //
            // label410
            //
            resources.ApplyResources(this.label410, "label410");
            this.label410.ForeColor = System.Drawing.Color.Black;
            this.label410.Name = "label410";
            //
            // button_LVRT_SET
            //
            this.button_LVRT_SET.BackColor = System.Drawing.Color.IndianRed;
            this.button_LVRT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_LVRT_SET, "button_LVRT_SET");
            this.button_LVRT_SET.ForeColor = System.Drawing.Color.Black;
            this.button_LVRT_SET.Name = "button_LVRT_SET";
            this.button_LVRT_SET.UseVisualStyleBackColor = false;
            this.button_LVRT_SET.Click += new System.EventHandler(this.button_LVRT_SET_Click);
            //
            // TEXT_LFRT_READ
            //
            resources.ApplyResources(this.TEXT_LFRT_READ, "TEXT_LFRT_READ");
            this.TEXT_LFRT_READ.Name = "TEXT_LFRT_READ";
            this.TEXT_LFRT_READ.ReadOnly = true;
            this.TEXT_LFRT_READ.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_ReadValue_TextChanged);
            //
            // TEXT_LFRT_SET
            //
            resources.ApplyResources(this.TEXT_LFRT_SET, "TEXT_LFRT_SET");
            this.TEXT_LFRT_SET.Name = "TEXT_LFRT_SET";
            this.TEXT_LFRT_SET.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_Value_TextChanged);
            //
            // label411
            //
            resources.ApplyResources(this.label411, "label411");
            this.label411.ForeColor = System.Drawing.Color.Black;
            this.label411.Name = "label411";
            //
            // button_HVRT_SET
            //
            this.button_HVRT_SET.BackColor = System.Drawing.Color.IndianRed;
            this.button_HVRT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_HVRT_SET, "button_HVRT_SET");
            this.button_HVRT_SET.ForeColor = System.Drawing.Color.Black;
            this.button_HVRT_SET.Name = "button_HVRT_SET";
            this.button_HVRT_SET.UseVisualStyleBackColor = false;
            this.button_HVRT_SET.Click += new System.EventHandler(this.button_HVRT_SET_Click);
            //
            // TEXT_HFRT_READ
            //
            resources.ApplyResources(this.TEXT_HFRT_READ, "TEXT_HFRT_READ");
            this.TEXT_HFRT_READ.Name = "TEXT_HFRT_READ";
            this.TEXT_HFRT_READ.ReadOnly = true;
            this.TEXT_HFRT_READ.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_ReadValue_TextChanged);
            //
            // TEXT_HFRT_SET
            //
            resources.ApplyResources(this.TEXT_HFRT_SET, "TEXT_HFRT_SET");
            this.TEXT_HFRT_SET.Name = "TEXT_HFRT_SET";
            this.TEXT_HFRT_SET.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_Value_TextChanged);
            //
            // label412
            //
            resources.ApplyResources(this.label412, "label412");
            this.label412.ForeColor = System.Drawing.Color.Black;
            this.label412.Name = "label412";
            //
            // TEXT_HVRT_READ
            //
            resources.ApplyResources(this.TEXT_HVRT_READ, "TEXT_HVRT_READ");
            this.TEXT_HVRT_READ.Name = "TEXT_HVRT_READ";
            this.TEXT_HVRT_READ.ReadOnly = true;
            this.TEXT_HVRT_READ.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_ReadValue_TextChanged);
            //
            // TEXT_LVRT_READ
            //
            resources.ApplyResources(this.TEXT_LVRT_READ, "TEXT_LVRT_READ");
            this.TEXT_LVRT_READ.Name = "TEXT_LVRT_READ";
            this.TEXT_LVRT_READ.ReadOnly = true;
            this.TEXT_LVRT_READ.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_ReadValue_TextChanged);
            //
            // TEXT_LVRT_SET
            //
            resources.ApplyResources(this.TEXT_LVRT_SET, "TEXT_LVRT_SET");
            this.TEXT_LVRT_SET.Name = "TEXT_LVRT_SET";
            this.TEXT_LVRT_SET.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_Value_TextChanged);
            //
            // label413
            //
            resources.ApplyResources(this.label413, "label413");
            this.label413.ForeColor = System.Drawing.Color.Black;
            this.label413.Name = "label413";
            //
            // TEXT_HVRT_SET
            //
            resources.ApplyResources(this.TEXT_HVRT_SET, "TEXT_HVRT_SET");
            this.TEXT_HVRT_SET.Name = "TEXT_HVRT_SET";
            this.TEXT_HVRT_SET.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_Value_TextChanged);
            //
            // groupBox_VoltageGridSupport
            //
            resources.ApplyResources(this.groupBox_VoltageGridSupport, "groupBox_VoltageGridSupport");
            this.groupBox_VoltageGridSupport.Controls.Add(this.textBox_IBO);
            this.groupBox_VoltageGridSupport.Controls.Add(this.label408);
            this.groupBox_VoltageGridSupport.Controls.Add(this.label409);
            this.groupBox_VoltageGridSupport.Controls.Add(this.switch_preesistent_reactive);
            this.groupBox_VoltageGridSupport.Controls.Add(this.button_set_k_lvrt);
            this.groupBox_VoltageGridSupport.Controls.Add(this.labelK_LVRT);
            this.groupBox_VoltageGridSupport.Controls.Add(this.textK_LVRT_Read);
            this.groupBox_VoltageGridSupport.Controls.Add(this.richTextBox1);
            this.groupBox_VoltageGridSupport.Controls.Add(this.textK_LVRT_Set);
            this.groupBox_VoltageGridSupport.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox_VoltageGridSupport.Name = "groupBox_VoltageGridSupport";
            this.groupBox_VoltageGridSupport.TabStop = false;
            //
            // textBox_IBO
            //
            resources.ApplyResources(this.textBox_IBO, "textBox_IBO");
            this.textBox_IBO.Name = "textBox_IBO";
            //
            // label408
            //
            resources.ApplyResources(this.label408, "label408");
            this.label408.ForeColor = System.Drawing.Color.Black;
            this.label408.Name = "label408";
            //
            // label409
            //
            resources.ApplyResources(this.label409, "label409");
            this.label409.ForeColor = System.Drawing.Color.Black;
            this.label409.Name = "label409";
            //
            // switch_preesistent_reactive
            //
            this.switch_preesistent_reactive.BackColor = System.Drawing.SystemColors.Control;
            this.switch_preesistent_reactive.Border = NationalInstruments.UI.Border.Etched;
            this.switch_preesistent_reactive.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch_preesistent_reactive.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch_preesistent_reactive.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch_preesistent_reactive.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switch_preesistent_reactive.ImmediateUpdates = true;
            resources.ApplyResources(this.switch_preesistent_reactive, "switch_preesistent_reactive");
            this.switch_preesistent_reactive.Name = "switch_preesistent_reactive";
            this.switch_preesistent_reactive.OffColor = System.Drawing.Color.Gold;
            this.switch_preesistent_reactive.OnColor = System.Drawing.Color.Red;
            this.switch_preesistent_reactive.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            //
            // button_set_k_lvrt
            //
            this.button_set_k_lvrt.BackColor = System.Drawing.Color.IndianRed;
            this.button_set_k_lvrt.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_set_k_lvrt, "button_set_k_lvrt");
            this.button_set_k_lvrt.ForeColor = System.Drawing.Color.Black;
            this.button_set_k_lvrt.Name = "button_set_k_lvrt";
            this.button_set_k_lvrt.UseVisualStyleBackColor = false;
            this.button_set_k_lvrt.Click += new System.EventHandler(this.button_set_k_lvrt_Click);
            //
            // labelK_LVRT
            //
            resources.ApplyResources(this.labelK_LVRT, "labelK_LVRT");
            this.labelK_LVRT.ForeColor = System.Drawing.Color.Black;
            this.labelK_LVRT.Name = "labelK_LVRT";
            //
            // textK_LVRT_Read
            //
            resources.ApplyResources(this.textK_LVRT_Read, "textK_LVRT_Read");
            this.textK_LVRT_Read.Name = "textK_LVRT_Read";
            this.textK_LVRT_Read.ReadOnly = true;
            this.textK_LVRT_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_ReadValue_TextChanged);
            //
            // richTextBox1
            //
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            //
            // textK_LVRT_Set
            //
            resources.ApplyResources(this.textK_LVRT_Set, "textK_LVRT_Set");
            this.textK_LVRT_Set.Name = "textK_LVRT_Set";
            this.textK_LVRT_Set.TextChanged += new System.EventHandler(this.textSetup_ACside_HVRTLVRT_Value_TextChanged);
            //
            // tabSetup_ACside_GridProt_New_V
            //
            this.tabSetup_ACside_GridProt_New_V.Controls.Add(this.groupBox13);
            resources.ApplyResources(this.tabSetup_ACside_GridProt_New_V, "tabSetup_ACside_GridProt_New_V");
            this.tabSetup_ACside_GridProt_New_V.Name = "tabSetup_ACside_GridProt_New_V";
            this.tabSetup_ACside_GridProt_New_V.UseVisualStyleBackColor = true;
            //
            // groupBox13
            //
            this.groupBox13.Controls.Add(this.switchOV7_enable);
            this.groupBox13.Controls.Add(this.switchOV8_enable);
            this.groupBox13.Controls.Add(this.label34);
            this.groupBox13.Controls.Add(this.label35);
            this.groupBox13.Controls.Add(this.textOV8_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV8_TripTime);
            this.groupBox13.Controls.Add(this.textOV7_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV7_TripTime);
            this.groupBox13.Controls.Add(this.textOV7_Read);
            this.groupBox13.Controls.Add(this.label36);
            this.groupBox13.Controls.Add(this.textOV7);
            this.groupBox13.Controls.Add(this.textOV8_Read);
            this.groupBox13.Controls.Add(this.label37);
            this.groupBox13.Controls.Add(this.textOV8);
            this.groupBox13.Controls.Add(this.panel21);
            this.groupBox13.Controls.Add(this.panel22);
            this.groupBox13.Controls.Add(this.switchOV5_enable);
            this.groupBox13.Controls.Add(this.switchOV6_enable);
            this.groupBox13.Controls.Add(this.label38);
            this.groupBox13.Controls.Add(this.label39);
            this.groupBox13.Controls.Add(this.textOV6_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV6_TripTime);
            this.groupBox13.Controls.Add(this.textOV5_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV5_TripTime);
            this.groupBox13.Controls.Add(this.textOV5_Read);
            this.groupBox13.Controls.Add(this.label40);
            this.groupBox13.Controls.Add(this.textOV5);
            this.groupBox13.Controls.Add(this.textOV6_Read);
            this.groupBox13.Controls.Add(this.label41);
            this.groupBox13.Controls.Add(this.textOV6);
            this.groupBox13.Controls.Add(this.panel23);
            this.groupBox13.Controls.Add(this.panel24);
            this.groupBox13.Controls.Add(this.switchOV3_enable);
            this.groupBox13.Controls.Add(this.switchOV4_enable);
            this.groupBox13.Controls.Add(this.label42);
            this.groupBox13.Controls.Add(this.label43);
            this.groupBox13.Controls.Add(this.textOV4_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV4_TripTime);
            this.groupBox13.Controls.Add(this.textOV3_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV3_TripTime);
            this.groupBox13.Controls.Add(this.textOV3_Read);
            this.groupBox13.Controls.Add(this.label44);
            this.groupBox13.Controls.Add(this.textOV3);
            this.groupBox13.Controls.Add(this.textOV4_Read);
            this.groupBox13.Controls.Add(this.label45);
            this.groupBox13.Controls.Add(this.textOV4);
            this.groupBox13.Controls.Add(this.panel25);
            this.groupBox13.Controls.Add(this.panel26);
            this.groupBox13.Controls.Add(this.switchUV8_enable);
            this.groupBox13.Controls.Add(this.switchUV7_enable);
            this.groupBox13.Controls.Add(this.label47);
            this.groupBox13.Controls.Add(this.label48);
            this.groupBox13.Controls.Add(this.textUV7_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV7_TripTime);
            this.groupBox13.Controls.Add(this.textUV8_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV8_TripTime);
            this.groupBox13.Controls.Add(this.label49);
            this.groupBox13.Controls.Add(this.textUV7_Read);
            this.groupBox13.Controls.Add(this.textUV7);
            this.groupBox13.Controls.Add(this.label50);
            this.groupBox13.Controls.Add(this.textUV8_Read);
            this.groupBox13.Controls.Add(this.textUV8);
            this.groupBox13.Controls.Add(this.panel27);
            this.groupBox13.Controls.Add(this.panel28);
            this.groupBox13.Controls.Add(this.switchUV6_enable);
            this.groupBox13.Controls.Add(this.switchUV5_enable);
            this.groupBox13.Controls.Add(this.label51);
            this.groupBox13.Controls.Add(this.label52);
            this.groupBox13.Controls.Add(this.textUV5_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV5_TripTime);
            this.groupBox13.Controls.Add(this.textUV6_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV6_TripTime);
            this.groupBox13.Controls.Add(this.label55);
            this.groupBox13.Controls.Add(this.textUV5_Read);
            this.groupBox13.Controls.Add(this.textUV5);
            this.groupBox13.Controls.Add(this.label56);
            this.groupBox13.Controls.Add(this.textUV6_Read);
            this.groupBox13.Controls.Add(this.textUV6);
            this.groupBox13.Controls.Add(this.panel29);
            this.groupBox13.Controls.Add(this.panel30);
            this.groupBox13.Controls.Add(this.switchUV4_enable);
            this.groupBox13.Controls.Add(this.switchUV3_enable);
            this.groupBox13.Controls.Add(this.label57);
            this.groupBox13.Controls.Add(this.label58);
            this.groupBox13.Controls.Add(this.textUV3_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV3_TripTime);
            this.groupBox13.Controls.Add(this.textUV4_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV4_TripTime);
            this.groupBox13.Controls.Add(this.label59);
            this.groupBox13.Controls.Add(this.textUV3_Read);
            this.groupBox13.Controls.Add(this.textUV3);
            this.groupBox13.Controls.Add(this.label60);
            this.groupBox13.Controls.Add(this.textUV4_Read);
            this.groupBox13.Controls.Add(this.textUV4);
            this.groupBox13.Controls.Add(this.panel31);
            this.groupBox13.Controls.Add(this.panel32);
            this.groupBox13.Controls.Add(this.text_registergridprot_voltage);
            this.groupBox13.Controls.Add(this.text_registergridprot_voltage_Read);
            this.groupBox13.Controls.Add(this.button1);
            this.groupBox13.Controls.Add(this.label61);
            this.groupBox13.Controls.Add(this.label62);
            this.groupBox13.Controls.Add(this.switchUV2_enable);
            this.groupBox13.Controls.Add(this.switchUV1_enable);
            this.groupBox13.Controls.Add(this.switchOV1_enable);
            this.groupBox13.Controls.Add(this.switchOV2_enable);
            this.groupBox13.Controls.Add(this.textSPLIT_SINGLE_PHASE_voltage);
            this.groupBox13.Controls.Add(this.label67);
            this.groupBox13.Controls.Add(this.label68);
            this.groupBox13.Controls.Add(this.label69);
            this.groupBox13.Controls.Add(this.label70);
            this.groupBox13.Controls.Add(this.label71);
            this.groupBox13.Controls.Add(this.label72);
            this.groupBox13.Controls.Add(this.textOV2_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV2_TripTime);
            this.groupBox13.Controls.Add(this.textOV1_TripTime_Read);
            this.groupBox13.Controls.Add(this.textOV1_TripTime);
            this.groupBox13.Controls.Add(this.textUV1_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV1_TripTime);
            this.groupBox13.Controls.Add(this.textUV2_TripTime_Read);
            this.groupBox13.Controls.Add(this.textUV2_TripTime);
            this.groupBox13.Controls.Add(this.label75);
            this.groupBox13.Controls.Add(this.textUV1_Read);
            this.groupBox13.Controls.Add(this.textUV1);
            this.groupBox13.Controls.Add(this.textOV1_Read);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.textOV1);
            this.groupBox13.Controls.Add(this.label79);
            this.groupBox13.Controls.Add(this.label80);
            this.groupBox13.Controls.Add(this.label81);
            this.groupBox13.Controls.Add(this.textUV2_Read);
            this.groupBox13.Controls.Add(this.textUV2);
            this.groupBox13.Controls.Add(this.textOV2_Read);
            this.groupBox13.Controls.Add(this.label82);
            this.groupBox13.Controls.Add(this.textOV2);
            this.groupBox13.Controls.Add(this.panel37);
            this.groupBox13.Controls.Add(this.panel38);
            this.groupBox13.Controls.Add(this.panel39);
            this.groupBox13.Controls.Add(this.panel40);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            //
            // switchOV7_enable
            //
            this.switchOV7_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchOV7_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchOV7_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchOV7_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchOV7_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchOV7_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchOV7_enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchOV7_enable, "switchOV7_enable");
            this.switchOV7_enable.Name = "switchOV7_enable";
            this.switchOV7_enable.OffColor = System.Drawing.Color.Gold;
            this.switchOV7_enable.OnColor = System.Drawing.Color.Red;
            this.switchOV7_enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchOV7_enable.Value = true;
            //
            // switchOV8_enable
            //
            this.switchOV8_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchOV8_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchOV8_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchOV8_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchOV8_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchOV8_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchOV8_enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchOV8_enable, "switchOV8_enable");
            this.switchOV8_enable.Name = "switchOV8_enable";
            this.switchOV8_enable.OffColor = System.Drawing.Color.Gold;
            this.switchOV8_enable.OnColor = System.Drawing.Color.Red;
            this.switchOV8_enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchOV8_enable.Value = true;
            //
            // label34
            //
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Name = "label34";
            //
            // label35
            //
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Name = "label35";
            //
            // textOV8_TripTime_Read
            //
            resources.ApplyResources(this.textOV8_TripTime_Read, "textOV8_TripTime_Read");
            this.textOV8_TripTime_Read.Name = "textOV8_TripTime_Read";
            this.textOV8_TripTime_Read.ReadOnly = true;
            //
            // textOV8_TripTime
            //
            resources.ApplyResources(this.textOV8_TripTime, "textOV8_TripTime");
            this.textOV8_TripTime.Name = "textOV8_TripTime";
            //
            // textOV7_TripTime_Read
            //
            resources.ApplyResources(this.textOV7_TripTime_Read, "textOV7_TripTime_Read");
            this.textOV7_TripTime_Read.Name = "textOV7_TripTime_Read";
            this.textOV7_TripTime_Read.ReadOnly = true;
            //
            // textOV7_TripTime
            //
            resources.ApplyResources(this.textOV7_TripTime, "textOV7_TripTime");
            this.textOV7_TripTime.Name = "textOV7_TripTime";
            //
            // textOV7_Read
            //
            resources.ApplyResources(this.textOV7_Read, "textOV7_Read");
            this.textOV7_Read.Name = "textOV7_Read";
            this.textOV7_Read.ReadOnly = true;
            //
            // label36
            //
            resources.ApplyResources(this.label36, "label36");
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            //
            // textOV7
            //
            resources.ApplyResources(this.textOV7, "textOV7");
            this.textOV7.Name = "textOV7";
            //
            // textOV8_Read
            //
            resources.ApplyResources(this.textOV8_Read, "textOV8_Read");
            this.textOV8_Read.Name = "textOV8_Read";
            this.textOV8_Read.ReadOnly = true;
            //
            // label37
            //
            resources.ApplyResources(this.label37, "label37");
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Name = "label37";
            //
            // textOV8
            //
            resources.ApplyResources(this.textOV8, "textOV8");
            this.textOV8.Name = "textOV8";
            //
            // panel21
            //
            this.panel21.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel21, "panel21");
            this.panel21.Name = "panel21";
            //
            // panel22
            //
            this.panel22.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel22, "panel22");
            this.panel22.Name = "panel22";
            //
            // switchOV5_enable
            //
            this.switchOV5_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchOV5_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchOV5_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchOV5_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchOV5_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchOV5_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchOV5_enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchOV5_enable, "switchOV5_enable");
            this.switchOV5_enable.Name = "switchOV5_enable";
            this.switchOV5_enable.OffColor = System.Drawing.Color.Gold;
            this.switchOV5_enable.OnColor = System.Drawing.Color.Red;
            this.switchOV5_enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchOV5_enable.Value = true;
            //
            // switchOV6_enable
            //
            this.switchOV6_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchOV6_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchOV6_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchOV6_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchOV6_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchOV6_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchOV6_enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchOV6_enable, "switchOV6_enable");
            this.switchOV6_enable.Name = "switchOV6_enable";
            this.switchOV6_enable.OffColor = System.Drawing.Color.Gold;
            this.switchOV6_enable.OnColor = System.Drawing.Color.Red;
            this.switchOV6_enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchOV6_enable.Value = true;
            //
            // label38
            //
            resources.ApplyResources(this.label38, "label38");
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Name = "label38";
            //
            // label39
            //
            resources.ApplyResources(this.label39, "label39");
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Name = "label39";
            //
            // textOV6_TripTime_Read
            //
            resources.ApplyResources(this.textOV6_TripTime_Read, "textOV6_TripTime_Read");
            this.textOV6_TripTime_Read.Name = "textOV6_TripTime_Read";
            this.textOV6_TripTime_Read.ReadOnly = true;
            //
            // textOV6_TripTime
            //
            resources.ApplyResources(this.textOV6_TripTime, "textOV6_TripTime");
            this.textOV6_TripTime.Name = "textOV6_TripTime";
            //
            // textOV5_TripTime_Read
            //
            resources.ApplyResources(this.textOV5_TripTime_Read, "textOV5_TripTime_Read");
            this.textOV5_TripTime_Read.Name = "textOV5_TripTime_Read";
            this.textOV5_TripTime_Read.ReadOnly = true;
            //
            // textOV5_TripTime
            //
            resources.ApplyResources(this.textOV5_TripTime, "textOV5_TripTime");
            this.textOV5_TripTime.Name = "textOV5_TripTime";
            //
            // textOV5_Read
            //
            resources.ApplyResources(this.textOV5_Read, "textOV5_Read");
            this.textOV5_Read.Name = "textOV5_Read";
            this.textOV5_Read.ReadOnly = true;
            //
            // label40
            //
            resources.ApplyResources(this.label40, "label40");
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Name = "label40";
            //
            // textOV5
            //
            resources.ApplyResources(this.textOV5, "textOV5");
            this.textOV5.Name = "textOV5";
            //
            // textOV6_Read
            //
            resources.ApplyResources(this.textOV6_Read, "textOV6_Read");
            this.textOV6_Read.Name = "textOV6_Read";
            this.textOV6_Read.ReadOnly = true;
            //
            // label41
            //
            resources.ApplyResources(this.label41, "label41");
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Name = "label41";
            //
            // textOV6
            //
            resources.ApplyResources(this.textOV6, "textOV6");
            this.textOV6.Name = "textOV6";
            //
            // panel23
            //
            this.panel23.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel23, "panel23");
            this.panel23.Name = "panel23";
            //
            // panel24
            //
            this.panel24.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel24, "panel24");
            this.panel24.Name = "panel24";
            //
            // switchOV3_enable
            //
            this.switchOV3_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchOV3_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchOV3_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchOV3_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchOV3_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchOV3_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchOV3_enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchOV3_enable, "switchOV3_enable");
            this.switchOV3_enable.Name = "switchOV3_enable";
            this.switchOV3_enable.OffColor = System.Drawing.Color.Gold;
            this.switchOV3_enable.OnColor = System.Drawing.Color.Red;
            this.switchOV3_enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchOV3_enable.Value = true;
            //
            // switchOV4_enable
            //
            this.switchOV4_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchOV4_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchOV4_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchOV4_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchOV4_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchOV4_enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchOV4_enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchOV4_enable, "switchOV4_enable");
            this.switchOV4_enable.Name = "switchOV4_enable";
            this.switchOV4_enable.OffColor = System.Drawing.Color.Gold;
            this.switchOV4_enable.OnColor = System.Drawing.Color.Red;
            this.switchOV4_enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchOV4_enable.Value = true;
            //
            // label42
            //
            resources.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            //
            // label43
            //
            resources.ApplyResources(this.label43, "label43");
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Name = "label43";
            //
            // textOV4_TripTime_Read
            //
            resources.ApplyResources(this.textOV4_TripTime_Read, "textOV4_TripTime_Read");
            this.textOV4_TripTime_Read.Name = "textOV4_TripTime_Read";
            this.textOV4_TripTime_Read.ReadOnly = true;
            //
            // textOV4_TripTime
            //
            resources.ApplyResources(this.textOV4_TripTime, "textOV4_TripTime");
            this.textOV4_TripTime.Name = "textOV4_TripTime";
            //
            // textOV3_TripTime_Read
            //
            resources.ApplyResources(this.textOV3_TripTime_Read, "textOV3_TripTime_Read");
            this.textOV3_TripTime_Read.Name = "textOV3_TripTime_Read";
            this.textOV3_TripTime_Read.ReadOnly = true;
            //
            // textOV3_TripTime
            //
            resources.ApplyResources(this.textOV3_TripTime, "textOV3_TripTime");
            this.textOV3_TripTime.Name = "textOV3_TripTime";
            //
            // textOV3_Read
            //
            resources.ApplyResources(this.textOV3_Read, "textOV3_Read");
            this.textOV3_Read.Name = "textOV3_Read";
            this.textOV3_Read.ReadOnly = true;
            //
            // label44
            //
            resources.ApplyResources(this.label44, "label44");
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Name = "label44";
            //
            // textOV3
            //
            resources.ApplyResources(this.textOV3, "textOV3");
            this.textOV3.Name = "textOV3";
            //
            // textOV4_Read
            //
            resources.ApplyResources(this.textOV4_Read, "textOV4_Read");
            this.textOV4_Read.Name = "textOV4_Read";
            this.textOV4_Read.ReadOnly = true;
            //
            // label45
            //
            resources.ApplyResources(this.label45, "label45");
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Name = "label45";
            //
            // textOV4
            //
            resources.ApplyResources(this.textOV4, "textOV4");
            this.textOV4.Name = "textOV4";
            //
            // panel25
            //
            this.panel25.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel25, "panel25");
            this.panel25.Name = "panel25";
            //
            // panel26
            //
            this.panel26.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel26, "panel26");
            this.panel26.Name = "panel26";
            //
            // switchUV8_enable
            //
            this.switchUV8_enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchUV8_enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchUV8_enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchUV8_enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchUV8_enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchUV8_enable.Cursor = System.Windows.Forms.Cursors.Hand;
        }
    }
}
