namespace QuadaTo.Workspaces
{
    partial class Workspace_Setup_NewParameters_INVERTER
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters_INVERTER));
            // 
            // textTimeForGridCheck
            // 
            this.textTimeForGridCheck.Name = "textTimeForGridCheck";
            this.textTimeForGridCheck.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // label287
            // 
            resources.ApplyResources(this.label287, "label287");
            this.label287.ForeColor = System.Drawing.Color.Black;
            this.label287.Name = "label287";
            // 
            // textMinFAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMinFAC_BeforeConn_Read, "textMinFAC_BeforeConn_Read");
            this.textMinFAC_BeforeConn_Read.Name = "textMinFAC_BeforeConn_Read";
            this.textMinFAC_BeforeConn_Read.ReadOnly = true;
            this.textMinFAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // textMinFAC_BeforeConn
            // 
            resources.ApplyResources(this.textMinFAC_BeforeConn, "textMinFAC_BeforeConn");
            this.textMinFAC_BeforeConn.Name = "textMinFAC_BeforeConn";
            this.textMinFAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // textMaxFAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMaxFAC_BeforeConn_Read, "textMaxFAC_BeforeConn_Read");
            this.textMaxFAC_BeforeConn_Read.Name = "textMaxFAC_BeforeConn_Read";
            this.textMaxFAC_BeforeConn_Read.ReadOnly = true;
            this.textMaxFAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // label288
            // 
            resources.ApplyResources(this.label288, "label288");
            this.label288.ForeColor = System.Drawing.Color.Black;
            this.label288.Name = "label288";
            // 
            // textMaxFAC_BeforeConn
            // 
            resources.ApplyResources(this.textMaxFAC_BeforeConn, "textMaxFAC_BeforeConn");
            this.textMaxFAC_BeforeConn.Name = "textMaxFAC_BeforeConn";
            this.textMaxFAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // label283
            // 
            resources.ApplyResources(this.label283, "label283");
            this.label283.ForeColor = System.Drawing.Color.Black;
            this.label283.Name = "label283";
            // 
            // label284
            // 
            resources.ApplyResources(this.label284, "label284");
            this.label284.ForeColor = System.Drawing.Color.Black;
            this.label284.Name = "label284";
            // 
            // label285
            // 
            resources.ApplyResources(this.label285, "label285");
            this.label285.ForeColor = System.Drawing.Color.Black;
            this.label285.Name = "label285";
            // 
            // textMinVAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMinVAC_BeforeConn_Read, "textMinVAC_BeforeConn_Read");
            this.textMinVAC_BeforeConn_Read.Name = "textMinVAC_BeforeConn_Read";
            this.textMinVAC_BeforeConn_Read.ReadOnly = true;
            this.textMinVAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // textMinVAC_BeforeConn
            // 
            resources.ApplyResources(this.textMinVAC_BeforeConn, "textMinVAC_BeforeConn");
            this.textMinVAC_BeforeConn.Name = "textMinVAC_BeforeConn";
            this.textMinVAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // textMaxVAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMaxVAC_BeforeConn_Read, "textMaxVAC_BeforeConn_Read");
            this.textMaxVAC_BeforeConn_Read.Name = "textMaxVAC_BeforeConn_Read";
            this.textMaxVAC_BeforeConn_Read.ReadOnly = true;
            this.textMaxVAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // label286
            // 
            resources.ApplyResources(this.label286, "label286");
            this.label286.ForeColor = System.Drawing.Color.Black;
            this.label286.Name = "label286";
            // 
            // textMaxVAC_BeforeConn
            // 
            resources.ApplyResources(this.textMaxVAC_BeforeConn, "textMaxVAC_BeforeConn");
            this.textMaxVAC_BeforeConn.Name = "textMaxVAC_BeforeConn";
            this.textMaxVAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // tabSetup_ACside_GridProt
            // 
            this.tabSetup_ACside_GridProt.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabSetup_ACside_GridProt, "tabSetup_ACside_GridProt");
            this.tabSetup_ACside_GridProt.Name = "tabSetup_ACside_GridProt";
            this.tabSetup_ACside_GridProt.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.switchMinVAC_Uminminmin_Enable);
            this.groupBox7.Controls.Add(this.label95);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_minminmin_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_minminmin);
            this.groupBox7.Controls.Add(this.label96);
            this.groupBox7.Controls.Add(this.textMinVAC_uminminmin_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_minminmin);
            this.groupBox7.Controls.Add(this.panel41);
            this.groupBox7.Controls.Add(this.label_KLVRT);
            this.groupBox7.Controls.Add(this.textKLVRT_Read);
            this.groupBox7.Controls.Add(this.textKLVRT);
            this.groupBox7.Controls.Add(this.checkUpdateRelatedParsByForm);
            this.groupBox7.Controls.Add(this.text_registergridprot_F);
            this.groupBox7.Controls.Add(this.text_registergridprot_F_Read);
            this.groupBox7.Controls.Add(this.text_registergridprot);
            this.groupBox7.Controls.Add(this.text_registergridprot_Read);
            this.groupBox7.Controls.Add(this.butSetup_ACside_GridProt_Set);
            this.groupBox7.Controls.Add(this.label342);
            this.groupBox7.Controls.Add(this.label341);
            this.groupBox7.Controls.Add(this.switchMinFAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.switchMinFAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxFAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxFAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.switchMinVAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.switchMinVAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxVAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxVAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.label315);
            this.groupBox7.Controls.Add(this.label312);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_CONV);
            this.groupBox7.Controls.Add(this.textSPLIT_SINGLE_PHASE);
            this.groupBox7.Controls.Add(this.label314);
            this.groupBox7.Controls.Add(this.label313);
            this.groupBox7.Controls.Add(this.label311);
            this.groupBox7.Controls.Add(this.label310);
            this.groupBox7.Controls.Add(this.label309);
            this.groupBox7.Controls.Add(this.label308);
            this.groupBox7.Controls.Add(this.label307);
            this.groupBox7.Controls.Add(this.label306);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_HighProt);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt);
            this.groupBox7.Controls.Add(this.label305);
            this.groupBox7.Controls.Add(this.textMinFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textMinFAC_LowProt);
            this.groupBox7.Controls.Add(this.textMaxFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.label304);
            this.groupBox7.Controls.Add(this.textMaxFAC_LowProt);
            this.groupBox7.Controls.Add(this.label297);
            this.groupBox7.Controls.Add(this.textMinVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_LowProt);
            this.groupBox7.Controls.Add(this.textMaxVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.label295);
            this.groupBox7.Controls.Add(this.textMaxVAC_LowProt);
            this.groupBox7.Controls.Add(this.label298);
            this.groupBox7.Controls.Add(this.textMinFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textMinFAC_HighProt);
            this.groupBox7.Controls.Add(this.textMaxFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.label299);
            this.groupBox7.Controls.Add(this.textMaxFAC_HighProt);
            this.groupBox7.Controls.Add(this.label300);
            this.groupBox7.Controls.Add(this.label301);
            this.groupBox7.Controls.Add(this.label302);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.label303);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt);
            this.groupBox7.Controls.Add(this.panel5);
            this.groupBox7.Controls.Add(this.panel6);
            this.groupBox7.Controls.Add(this.panel7);
            this.groupBox7.Controls.Add(this.panel8);
            this.groupBox7.Controls.Add(this.panel9);
            this.groupBox7.Controls.Add(this.panel11);
            this.groupBox7.Controls.Add(this.panel12);
            this.groupBox7.Controls.Add(this.panel10);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // switchMinVAC_Uminminmin_Enable
            // 
            this.switchMinVAC_Uminminmin_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_Uminminmin_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_Uminminmin_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_Uminminmin_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_Uminminmin_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_Uminminmin_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_Uminminmin_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_Uminminmin_Enable, "switchMinVAC_Uminminmin_Enable");
            this.switchMinVAC_Uminminmin_Enable.Name = "switchMinVAC_Uminminmin_Enable";
            this.switchMinVAC_Uminminmin_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_Uminminmin_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_Uminminmin_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_Uminminmin_Enable.Value = true;
            this.switchMinVAC_Uminminmin_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Name = "label95";
            // 
            // textTripTime_MinVAC_minminmin_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_minminmin_Read, "textTripTime_MinVAC_minminmin_Read");
            this.textTripTime_MinVAC_minminmin_Read.Name = "textTripTime_MinVAC_minminmin_Read";
            this.textTripTime_MinVAC_minminmin_Read.ReadOnly = true;
            this.textTripTime_MinVAC_minminmin_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_minminmin
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_minminmin, "textTripTime_MinVAC_minminmin");
            this.textTripTime_MinVAC_minminmin.Name = "textTripTime_MinVAC_minminmin";
            this.textTripTime_MinVAC_minminmin.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Name = "label96";
            // 
            // textMinVAC_uminminmin_Read
            // 
            resources.ApplyResources(this.textMinVAC_uminminmin_Read, "textMinVAC_uminminmin_Read");
            this.textMinVAC_uminminmin_Read.Name = "textMinVAC_uminminmin_Read";
            this.textMinVAC_uminminmin_Read.ReadOnly = true;
            this.textMinVAC_uminminmin_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_minminmin
            // 
            resources.ApplyResources(this.textMinVAC_minminmin, "textMinVAC_minminmin");
            this.textMinVAC_minminmin.Name = "textMinVAC_minminmin";
            this.textMinVAC_minminmin.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // label_KLVRT
            // 
            resources.ApplyResources(this.label_KLVRT, "label_KLVRT");
            this.label_KLVRT.ForeColor = System.Drawing.Color.Black;
            this.label_KLVRT.Name = "label_KLVRT";
            // 
            // textKLVRT_Read
            // 
            resources.ApplyResources(this.textKLVRT_Read, "textKLVRT_Read");
            this.textKLVRT_Read.Name = "textKLVRT_Read";
            this.textKLVRT_Read.ReadOnly = true;
            this.textKLVRT_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textKLVRT
            // 
            resources.ApplyResources(this.textKLVRT, "textKLVRT");
            this.textKLVRT.Name = "textKLVRT";
            this.textKLVRT.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // checkUpdateRelatedParsByForm
            // 
            resources.ApplyResources(this.checkUpdateRelatedParsByForm, "checkUpdateRelatedParsByForm");
            this.checkUpdateRelatedParsByForm.Checked = true;
            this.checkUpdateRelatedParsByForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUpdateRelatedParsByForm.Name = "checkUpdateRelatedParsByForm";
            this.checkUpdateRelatedParsByForm.UseVisualStyleBackColor = true;
            // 
            // text_registergridprot_F
            // 
            resources.ApplyResources(this.text_registergridprot_F, "text_registergridprot_F");
            this.text_registergridprot_F.Name = "text_registergridprot_F";
            // 
            // text_registergridprot_F_Read
            // 
            resources.ApplyResources(this.text_registergridprot_F_Read, "text_registergridprot_F_Read");
            this.text_registergridprot_F_Read.Name = "text_registergridprot_F_Read";
            this.text_registergridprot_F_Read.ReadOnly = true;
            // 
            // text_registergridprot
            // 
            resources.ApplyResources(this.text_registergridprot, "text_registergridprot");
            this.text_registergridprot.Name = "text_registergridprot";
            // 
            // text_registergridprot_Read
            // 
            resources.ApplyResources(this.text_registergridprot_Read, "text_registergridprot_Read");
            this.text_registergridprot_Read.Name = "text_registergridprot_Read";
            this.text_registergridprot_Read.ReadOnly = true;
            // 
            // butSetup_ACside_GridProt_Set
            // 
            this.butSetup_ACside_GridProt_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_GridProt_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_GridProt_Set, "butSetup_ACside_GridProt_Set");
            this.butSetup_ACside_GridProt_Set.ForeColor = System.Drawing.Color.Black;
            this.butSetup_ACside_GridProt_Set.Name = "butSetup_ACside_GridProt_Set";
            this.butSetup_ACside_GridProt_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_GridProt_Set.Click += new System.EventHandler(this.butSetup_ACside_GridProt_Set_Click);
            // 
            // label342
            // 
            resources.ApplyResources(this.label342, "label342");
            this.label342.ForeColor = System.Drawing.Color.Black;
            this.label342.Name = "label342";
            // 
            // label341
            // 
            resources.ApplyResources(this.label341, "label341");
            this.label341.ForeColor = System.Drawing.Color.Black;
            this.label341.Name = "label341";
            // 
            // switchMinFAC_HighProt_Enable
            // 
            this.switchMinFAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinFAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinFAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinFAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinFAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinFAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinFAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinFAC_HighProt_Enable, "switchMinFAC_HighProt_Enable");
            this.switchMinFAC_HighProt_Enable.Name = "switchMinFAC_HighProt_Enable";
            this.switchMinFAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinFAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinFAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinFAC_HighProt_Enable.Value = true;
            this.switchMinFAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMinFAC_LowProt_Enable
            // 
            this.switchMinFAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinFAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinFAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinFAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinFAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinFAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinFAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinFAC_LowProt_Enable, "switchMinFAC_LowProt_Enable");
            this.switchMinFAC_LowProt_Enable.Name = "switchMinFAC_LowProt_Enable";
            this.switchMinFAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinFAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinFAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinFAC_LowProt_Enable.Value = true;
            this.switchMinFAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMaxFAC_LowProt_Enable
            // 
            this.switchMaxFAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxFAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxFAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxFAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxFAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxFAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxFAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxFAC_LowProt_Enable, "switchMaxFAC_LowProt_Enable");
            this.switchMaxFAC_LowProt_Enable.Name = "switchMaxFAC_LowProt_Enable";
            this.switchMaxFAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxFAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxFAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxFAC_LowProt_Enable.Value = true;
            this.switchMaxFAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMaxFAC_HighProt_Enable
            // 
            this.switchMaxFAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxFAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxFAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxFAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxFAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxFAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxFAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxFAC_HighProt_Enable, "switchMaxFAC_HighProt_Enable");
            this.switchMaxFAC_HighProt_Enable.Name = "switchMaxFAC_HighProt_Enable";
            this.switchMaxFAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxFAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxFAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxFAC_HighProt_Enable.Value = true;
            this.switchMaxFAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMinVAC_HighProt_Enable
            // 
            this.switchMinVAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_HighProt_Enable, "switchMinVAC_HighProt_Enable");
            this.switchMinVAC_HighProt_Enable.Name = "switchMinVAC_HighProt_Enable";
            this.switchMinVAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_HighProt_Enable.Value = true;
            this.switchMinVAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // switchMinVAC_LowProt_Enable
            // 
            this.switchMinVAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_LowProt_Enable, "switchMinVAC_LowProt_Enable");
            this.switchMinVAC_LowProt_Enable.Name = "switchMinVAC_LowProt_Enable";
            this.switchMinVAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_LowProt_Enable.Value = true;
            this.switchMinVAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // switchMaxVAC_LowProt_Enable
            // 
            this.switchMaxVAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxVAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxVAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxVAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxVAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxVAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxVAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxVAC_LowProt_Enable, "switchMaxVAC_LowProt_Enable");
            this.switchMaxVAC_LowProt_Enable.Name = "switchMaxVAC_LowProt_Enable";
            this.switchMaxVAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxVAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxVAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxVAC_LowProt_Enable.Value = true;
            this.switchMaxVAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // switchMaxVAC_HighProt_Enable
            // 
            this.switchMaxVAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxVAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxVAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxVAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxVAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxVAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxVAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxVAC_HighProt_Enable, "switchMaxVAC_HighProt_Enable");
            this.switchMaxVAC_HighProt_Enable.Name = "switchMaxVAC_HighProt_Enable";
            this.switchMaxVAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxVAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxVAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxVAC_HighProt_Enable.Value = true;
            this.switchMaxVAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // label315
            // 
            resources.ApplyResources(this.label315, "label315");
            this.label315.BackColor = System.Drawing.SystemColors.Control;
            this.label315.ForeColor = System.Drawing.Color.Black;
            this.label315.Name = "label315";
            // 
            // label312
            // 
            resources.ApplyResources(this.label312, "label312");
            this.label312.BackColor = System.Drawing.SystemColors.Control;
            this.label312.ForeColor = System.Drawing.Color.Black;
            this.label312.Name = "label312";
            // 
            // textTripTime_MaxFAC_HighProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_CONV_Read, "textTripTime_MaxFAC_HighProt_CONV_Read");
            this.textTripTime_MaxFAC_HighProt_CONV_Read.Name = "textTripTime_MaxFAC_HighProt_CONV_Read";
            this.textTripTime_MaxFAC_HighProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MaxFAC_HighProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxFAC_HighProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_CONV, "textTripTime_MaxFAC_HighProt_CONV");
            this.textTripTime_MaxFAC_HighProt_CONV.Name = "textTripTime_MaxFAC_HighProt_CONV";
            this.textTripTime_MaxFAC_HighProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MaxFAC_LowProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_CONV_Read, "textTripTime_MaxFAC_LowProt_CONV_Read");
            this.textTripTime_MaxFAC_LowProt_CONV_Read.Name = "textTripTime_MaxFAC_LowProt_CONV_Read";
            this.textTripTime_MaxFAC_LowProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MaxFAC_LowProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxFAC_LowProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_CONV, "textTripTime_MaxFAC_LowProt_CONV");
            this.textTripTime_MaxFAC_LowProt_CONV.Name = "textTripTime_MaxFAC_LowProt_CONV";
            this.textTripTime_MaxFAC_LowProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinFAC_LowProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_CONV_Read, "textTripTime_MinFAC_LowProt_CONV_Read");
            this.textTripTime_MinFAC_LowProt_CONV_Read.Name = "textTripTime_MinFAC_LowProt_CONV_Read";
            this.textTripTime_MinFAC_LowProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MinFAC_LowProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinFAC_HighProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_CONV_Read, "textTripTime_MinFAC_HighProt_CONV_Read");
            this.textTripTime_MinFAC_HighProt_CONV_Read.Name = "textTripTime_MinFAC_HighProt_CONV_Read";
            this.textTripTime_MinFAC_HighProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MinFAC_HighProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinFAC_LowProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_CONV, "textTripTime_MinFAC_LowProt_CONV");
            this.textTripTime_MinFAC_LowProt_CONV.Name = "textTripTime_MinFAC_LowProt_CONV";
            this.textTripTime_MinFAC_LowProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinFAC_HighProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_CONV, "textTripTime_MinFAC_HighProt_CONV");
            this.textTripTime_MinFAC_HighProt_CONV.Name = "textTripTime_MinFAC_HighProt_CONV";
            this.textTripTime_MinFAC_HighProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textSPLIT_SINGLE_PHASE
            // 
            resources.ApplyResources(this.textSPLIT_SINGLE_PHASE, "textSPLIT_SINGLE_PHASE");
            this.textSPLIT_SINGLE_PHASE.Name = "textSPLIT_SINGLE_PHASE";
            this.textSPLIT_SINGLE_PHASE.ReadOnly = true;
            this.textSPLIT_SINGLE_PHASE.UseWaitCursor = true;
            // 
            // label314
            // 
            resources.ApplyResources(this.label314, "label314");
            this.label314.BackColor = System.Drawing.SystemColors.Control;
            this.label314.ForeColor = System.Drawing.Color.Black;
            this.label314.Name = "label314";
            // 
            // label313
            // 
            resources.ApplyResources(this.label313, "label313");
            this.label313.BackColor = System.Drawing.SystemColors.Control;
            this.label313.ForeColor = System.Drawing.Color.Black;
            this.label313.Name = "label313";
            // 
            // label311
            // 
            resources.ApplyResources(this.label311, "label311");
            this.label311.ForeColor = System.Drawing.Color.Black;
            this.label311.Name = "label311";
            // 
            // label310
            // 
            resources.ApplyResources(this.label310, "label310");
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Name = "label310";
            // 
            // label309
            // 
            resources.ApplyResources(this.label309, "label309");
            this.label309.ForeColor = System.Drawing.Color.Black;
            this.label309.Name = "label309";
            // 
            // label308
            // 
            resources.ApplyResources(this.label308, "label308");
            this.label308.ForeColor = System.Drawing.Color.Black;
            this.label308.Name = "label308";
            // 
            // label307
            // 
            resources.ApplyResources(this.label307, "label307");
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Name = "label307";
            // 
            // label306
            // 
            resources.ApplyResources(this.label306, "label306");
            this.label306.ForeColor = System.Drawing.Color.Black;
            this.label306.Name = "label306";
            // 
            // textTripTime_MaxVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt_Read, "textTripTime_MaxVAC_HighProt_Read");
            this.textTripTime_MaxVAC_HighProt_Read.Name = "textTripTime_MaxVAC_HighProt_Read";
            this.textTripTime_MaxVAC_HighProt_Read.ReadOnly = true;
            this.textTripTime_MaxVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxVAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt, "textTripTime_MaxVAC_HighProt");
            this.textTripTime_MaxVAC_HighProt.Name = "textTripTime_MaxVAC_HighProt";
            this.textTripTime_MaxVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MaxVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_LowProt_Read, "textTripTime_MaxVAC_LowProt_Read");
            this.textTripTime_MaxVAC_LowProt_Read.Name = "textTripTime_MaxVAC_LowProt_Read";
            this.textTripTime_MaxVAC_LowProt_Read.ReadOnly = true;
            this.textTripTime_MaxVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxVAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_LowProt, "textTripTime_MaxVAC_LowProt");
            this.textTripTime_MaxVAC_LowProt.Name = "textTripTime_MaxVAC_LowProt";
            this.textTripTime_MaxVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_LowProt_Read, "textTripTime_MinVAC_LowProt_Read");
            this.textTripTime_MinVAC_LowProt_Read.Name = "textTripTime_MinVAC_LowProt_Read";
            this.textTripTime_MinVAC_LowProt_Read.ReadOnly = true;
            this.textTripTime_MinVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_LowProt, "textTripTime_MinVAC_LowProt");
            this.textTripTime_MinVAC_LowProt.Name = "textTripTime_MinVAC_LowProt";
            this.textTripTime_MinVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_Read, "textTripTime_MinVAC_HighProt_Read");
            this.textTripTime_MinVAC_HighProt_Read.Name = "textTripTime_MinVAC_HighProt_Read";
            this.textTripTime_MinVAC_HighProt_Read.ReadOnly = true;
            this.textTripTime_MinVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt, "textTripTime_MinVAC_HighProt");
            this.textTripTime_MinVAC_HighProt.Name = "textTripTime_MinVAC_HighProt";
            this.textTripTime_MinVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MaxFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_Read, "textTripTime_MaxFAC_HighProt_Read");
            this.textTripTime_MaxFAC_HighProt_Read.Name = "textTripTime_MaxFAC_HighProt_Read";
            this.textTripTime_MaxFAC_HighProt_Read.ReadOnly = true;
            // 
            // textTripTime_MaxFAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt, "textTripTime_MaxFAC_HighProt");
            this.textTripTime_MaxFAC_HighProt.Name = "textTripTime_MaxFAC_HighProt";
            // 
            // textTripTime_MaxFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_Read, "textTripTime_MaxFAC_LowProt_Read");
            this.textTripTime_MaxFAC_LowProt_Read.Name = "textTripTime_MaxFAC_LowProt_Read";
            this.textTripTime_MaxFAC_LowProt_Read.ReadOnly = true;
            // 
            // textTripTime_MaxFAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt, "textTripTime_MaxFAC_LowProt");
            this.textTripTime_MaxFAC_LowProt.Name = "textTripTime_MaxFAC_LowProt";
            // 
            // textTripTime_MinFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_Read, "textTripTime_MinFAC_LowProt_Read");
            this.textTripTime_MinFAC_LowProt_Read.Name = "textTripTime_MinFAC_LowProt_Read";
            this.textTripTime_MinFAC_LowProt_Read.ReadOnly = true;
            // 
            // textTripTime_MinFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_Read, "textTripTime_MinFAC_HighProt_Read");
            this.textTripTime_MinFAC_HighProt_Read.Name = "textTripTime_MinFAC_HighProt_Read";
            this.textTripTime_MinFAC_HighProt_Read.ReadOnly = true;
            // 
            // textTripTime_MinFAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt, "textTripTime_MinFAC_LowProt");
            this.textTripTime_MinFAC_LowProt.Name = "textTripTime_MinFAC_LowProt";
            // 
            // textTripTime_MinFAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt, "textTripTime_MinFAC_HighProt");
            this.textTripTime_MinFAC_HighProt.Name = "textTripTime_MinFAC_HighProt";
            // 
            // label305
            // 
            resources.ApplyResources(this.label305, "label305");
            this.label305.ForeColor = System.Drawing.Color.Black;
            this.label305.Name = "label305";
            // 
            // textMinFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMinFAC_LowProt_Read, "textMinFAC_LowProt_Read");
            this.textMinFAC_LowProt_Read.Name = "textMinFAC_LowProt_Read";
            this.textMinFAC_LowProt_Read.ReadOnly = true;
            this.textMinFAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinFAC_LowProt
            // 
            resources.ApplyResources(this.textMinFAC_LowProt, "textMinFAC_LowProt");
            this.textMinFAC_LowProt.Name = "textMinFAC_LowProt";
            this.textMinFAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMaxFAC_LowProt_Read, "textMaxFAC_LowProt_Read");
            this.textMaxFAC_LowProt_Read.Name = "textMaxFAC_LowProt_Read";
            this.textMaxFAC_LowProt_Read.ReadOnly = true;
            this.textMaxFAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label304
            // 
            resources.ApplyResources(this.label304, "label304");
            this.label304.ForeColor = System.Drawing.Color.Black;
            this.label304.Name = "label304";
            // 
            // textMaxFAC_LowProt
            // 
            resources.ApplyResources(this.textMaxFAC_LowProt, "textMaxFAC_LowProt");
            this.textMaxFAC_LowProt.Name = "textMaxFAC_LowProt";
            this.textMaxFAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label297
            // 
            resources.ApplyResources(this.label297, "label297");
            this.label297.ForeColor = System.Drawing.Color.Black;
            this.label297.Name = "label297";
            // 
            // textMinVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMinVAC_LowProt_Read, "textMinVAC_LowProt_Read");
            this.textMinVAC_LowProt_Read.Name = "textMinVAC_LowProt_Read";
            this.textMinVAC_LowProt_Read.ReadOnly = true;
            this.textMinVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_LowProt
            // 
            resources.ApplyResources(this.textMinVAC_LowProt, "textMinVAC_LowProt");
            this.textMinVAC_LowProt.Name = "textMinVAC_LowProt";
            this.textMinVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMaxVAC_LowProt_Read, "textMaxVAC_LowProt_Read");
            this.textMaxVAC_LowProt_Read.Name = "textMaxVAC_LowProt_Read";
            this.textMaxVAC_LowProt_Read.ReadOnly = true;
            this.textMaxVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label295
            // 
            resources.ApplyResources(this.label295, "label295");
            this.label295.ForeColor = System.Drawing.Color.Black;
            this.label295.Name = "label295";
            // 
            // textMaxVAC_LowProt
            // 
            resources.ApplyResources(this.textMaxVAC_LowProt, "textMaxVAC_LowProt");
            this.textMaxVAC_LowProt.Name = "textMaxVAC_LowProt";
            this.textMaxVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label298
            // 
            resources.ApplyResources(this.label298, "label298");
            this.label298.ForeColor = System.Drawing.Color.Black;
            this.label298.Name = "label298";
            // 
            // textMinFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMinFAC_HighProt_Read, "textMinFAC_HighProt_Read");
            this.textMinFAC_HighProt_Read.Name = "textMinFAC_HighProt_Read";
            this.textMinFAC_HighProt_Read.ReadOnly = true;
            this.textMinFAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinFAC_HighProt
            // 
            resources.ApplyResources(this.textMinFAC_HighProt, "textMinFAC_HighProt");
            this.textMinFAC_HighProt.Name = "textMinFAC_HighProt";
            this.textMinFAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMaxFAC_HighProt_Read, "textMaxFAC_HighProt_Read");
            this.textMaxFAC_HighProt_Read.Name = "textMaxFAC_HighProt_Read";
            this.textMaxFAC_HighProt_Read.ReadOnly = true;
            this.textMaxFAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label299
            // 
            resources.ApplyResources(this.label299, "label299");
            this.label299.ForeColor = System.Drawing.Color.Black;
            this.label299.Name = "label299";
            // 
            // textMaxFAC_HighProt
            // 
            resources.ApplyResources(this.textMaxFAC_HighProt, "textMaxFAC_HighProt");
            this.textMaxFAC_HighProt.Name = "textMaxFAC_HighProt";
            this.textMaxFAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label300
            // 
            resources.ApplyResources(this.label300, "label300");
            this.label300.ForeColor = System.Drawing.Color.Black;
            this.label300.Name = "label300";
            // 
            // label301
            // 
            resources.ApplyResources(this.label301, "label301");
            this.label301.ForeColor = System.Drawing.Color.Black;
            this.label301.Name = "label301";
            // 
            // label302
            // 
            resources.ApplyResources(this.label302, "label302");
            this.label302.ForeColor = System.Drawing.Color.Black;
            this.label302.Name = "label302";
            // 
            // textMinVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_Read, "textMinVAC_HighProt_Read");
            this.textMinVAC_HighProt_Read.Name = "textMinVAC_HighProt_Read";
            this.textMinVAC_HighProt_Read.ReadOnly = true;
            this.textMinVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_HighProt
            // 
            resources.ApplyResources(this.textMinVAC_HighProt, "textMinVAC_HighProt");
            this.textMinVAC_HighProt.Name = "textMinVAC_HighProt";
            this.textMinVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt_Read, "textMaxVAC_HighProt_Read");
            this.textMaxVAC_HighProt_Read.Name = "textMaxVAC_HighProt_Read";
            this.textMaxVAC_HighProt_Read.ReadOnly = true;
            this.textMaxVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label303
            // 
            resources.ApplyResources(this.label303, "label303");
            this.label303.ForeColor = System.Drawing.Color.Black;
            this.label303.Name = "label303";
            // 
            // textMaxVAC_HighProt
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt, "textMaxVAC_HighProt");
            this.textMaxVAC_HighProt.Name = "textMaxVAC_HighProt";
            this.textMaxVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // tabSetup_ACside_OFderating
            // 
            this.tabSetup_ACside_OFderating.Controls.Add(this.butSetup_ACside_OFderating_Set);
            this.tabSetup_ACside_OFderating.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabSetup_ACside_OFderating, "tabSetup_ACside_OFderating");
            this.tabSetup_ACside_OFderating.Name = "tabSetup_ACside_OFderating";
            this.tabSetup_ACside_OFderating.UseVisualStyleBackColor = true;
            // 
            // butSetup_ACside_OFderating_Set
            // 
            this.butSetup_ACside_OFderating_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_OFderating_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_OFderating_Set, "butSetup_ACside_OFderating_Set");
            this.butSetup_ACside_OFderating_Set.Name = "butSetup_ACside_OFderating_Set";
            this.butSetup_ACside_OFderating_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_OFderating_Set.Click += new System.EventHandler(this.butSetup_ACside_OFderating_Set_Click);
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.label670);
            this.groupBox8.Controls.Add(this.textOFDerating_IntentionalDelay_ms_Read);
            this.groupBox8.Controls.Add(this.textOFDerating_IntentionalDelay_ms);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.switch_releaseramp);
            this.groupBox8.Controls.Add(this.label353);
            this.groupBox8.Controls.Add(this.textRestoreTime_AfterOFDerating_Read);
            this.groupBox8.Controls.Add(this.textRestoreTime_AfterOFDerating);
            this.groupBox8.Controls.Add(this.comboOF_DeratingType);
            this.groupBox8.Controls.Add(this.label_deratingmode);
            this.groupBox8.Controls.Add(this.textOF_DeratingType_Read);
            this.groupBox8.Controls.Add(this.textOF_DeratingType);
            this.groupBox8.Controls.Add(this.label316);
            this.groupBox8.Controls.Add(this.textOF_Derating_SlewRate_Read);
            this.groupBox8.Controls.Add(this.textOF_Derating_SlewRate);
            this.groupBox8.Controls.Add(this.textMaxFAC_ForDeratingStart_Read);
            this.groupBox8.Controls.Add(this.label319);
            this.groupBox8.Controls.Add(this.textMaxFAC_ForDeratingStart);
            this.groupBox8.Controls.Add(this.label320);
            this.groupBox8.Controls.Add(this.label321);
            this.groupBox8.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label670
            // 
            resources.ApplyResources(this.label670, "label670");
            this.label670.ForeColor = System.Drawing.Color.Black;
            this.label670.Name = "label670";
            // 
            // textOFDerating_IntentionalDelay_ms_Read
            // 
            resources.ApplyResources(this.textOFDerating_IntentionalDelay_ms_Read, "textOFDerating_IntentionalDelay_ms_Read");
            this.textOFDerating_IntentionalDelay_ms_Read.Name = "textOFDerating_IntentionalDelay_ms_Read";
            this.textOFDerating_IntentionalDelay_ms_Read.ReadOnly = true;
            this.textOFDerating_IntentionalDelay_ms_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // textOFDerating_IntentionalDelay_ms
            // 
            resources.ApplyResources(this.textOFDerating_IntentionalDelay_ms, "textOFDerating_IntentionalDelay_ms");
            this.textOFDerating_IntentionalDelay_ms.Name = "textOFDerating_IntentionalDelay_ms";
            this.textOFDerating_IntentionalDelay_ms.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // switch_releaseramp
            // 
            this.switch_releaseramp.Border = NationalInstruments.UI.Border.Etched;
            this.switch_releaseramp.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch_releaseramp.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch_releaseramp.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switch_releaseramp, "switch_releaseramp");
            this.switch_releaseramp.Name = "switch_releaseramp";
            this.switch_releaseramp.OffColor = System.Drawing.Color.Gold;
            this.switch_releaseramp.OnColor = System.Drawing.Color.Red;
            this.switch_releaseramp.Click += new System.EventHandler(this.switch_releaseramp_Click);
            // 
            // label353
            // 
            resources.ApplyResources(this.label353, "label353");
            this.label353.ForeColor = System.Drawing.Color.Black;
            this.label353.Name = "label353";
            // 
            // textRestoreTime_AfterOFDerating_Read
            // 
            resources.ApplyResources(this.textRestoreTime_AfterOFDerating_Read, "textRestoreTime_AfterOFDerating_Read");
            this.textRestoreTime_AfterOFDerating_Read.Name = "textRestoreTime_AfterOFDerating_Read";
            this.textRestoreTime_AfterOFDerating_Read.ReadOnly = true;
            this.textRestoreTime_AfterOFDerating_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // textRestoreTime_AfterOFDerating
            // 
            resources.ApplyResources(this.textRestoreTime_AfterOFDerating, "textRestoreTime_AfterOFDerating");
            this.textRestoreTime_AfterOFDerating.Name = "textRestoreTime_AfterOFDerating";
            this.textRestoreTime_AfterOFDerating.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // comboOF_DeratingType
            // 
            resources.ApplyResources(this.comboOF_DeratingType, "comboOF_DeratingType");
            this.comboOF_DeratingType.FormattingEnabled = true;
            this.comboOF_DeratingType.Items.AddRange(new object[] {
            resources.GetString("comboOF_DeratingType.Items"),
            resources.GetString("comboOF_DeratingType.Items1"),
            resources.GetString("comboOF_DeratingType.Items2")});
            this.comboOF_DeratingType.Name = "comboOF_DeratingType";
            this.comboOF_DeratingType.SelectedIndexChanged += new System.EventHandler(this.comboOF_DeratingType_SelectedIndexChanged);
            // 
            // label_deratingmode
            // 
            resources.ApplyResources(this.label_deratingmode, "label_deratingmode");
            this.label_deratingmode.ForeColor = System.Drawing.Color.Black;
            this.label_deratingmode.Name = "label_deratingmode";
            // 
            // textOF_DeratingType_Read
            // 
            resources.ApplyResources(this.textOF_DeratingType_Read, "textOF_DeratingType_Read");
            this.textOF_DeratingType_Read.Name = "textOF_DeratingType_Read";
            this.textOF_DeratingType_Read.ReadOnly = true;
            // 
            // textOF_DeratingType
            // 
            resources.ApplyResources(this.textOF_DeratingType, "textOF_DeratingType");
            this.textOF_DeratingType.Name = "textOF_DeratingType";
            // 
            // label316
            // 
            resources.ApplyResources(this.label316, "label316");
            this.label316.ForeColor = System.Drawing.Color.Black;
            this.label316.Name = "label316";
            // 
            // textOF_Derating_SlewRate_Read
            // 
            resources.ApplyResources(this.textOF_Derating_SlewRate_Read, "textOF_Derating_SlewRate_Read");
            this.textOF_Derating_SlewRate_Read.Name = "textOF_Derating_SlewRate_Read";
            this.textOF_Derating_SlewRate_Read.ReadOnly = true;
            this.textOF_Derating_SlewRate_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // textOF_Derating_SlewRate
            // 
            resources.ApplyResources(this.textOF_Derating_SlewRate, "textOF_Derating_SlewRate");
            this.textOF_Derating_SlewRate.Name = "textOF_Derating_SlewRate";
            this.textOF_Derating_SlewRate.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // textMaxFAC_ForDeratingStart_Read
            // 
            resources.ApplyResources(this.textMaxFAC_ForDeratingStart_Read, "textMaxFAC_ForDeratingStart_Read");
            this.textMaxFAC_ForDeratingStart_Read.Name = "textMaxFAC_ForDeratingStart_Read";
            this.textMaxFAC_ForDeratingStart_Read.ReadOnly = true;
            this.textMaxFAC_ForDeratingStart_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // label319
            // 
            resources.ApplyResources(this.label319, "label319");
            this.label319.ForeColor = System.Drawing.Color.Black;
            this.label319.Name = "label319";
            // 
            // textMaxFAC_ForDeratingStart
            // 
            resources.ApplyResources(this.textMaxFAC_ForDeratingStart, "textMaxFAC_ForDeratingStart");
            this.textMaxFAC_ForDeratingStart.Name = "textMaxFAC_ForDeratingStart";
            this.textMaxFAC_ForDeratingStart.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // label320
            // 
            resources.ApplyResources(this.label320, "label320");
            this.label320.ForeColor = System.Drawing.Color.Black;
            this.label320.Name = "label320";
            // 
            // label321
            // 
            resources.ApplyResources(this.label321, "label321");
            this.label321.ForeColor = System.Drawing.Color.Black;
            this.label321.Name = "label321";
            // 
            // tabSetup_ACside_VgridAvgDerating
            // 
            this.tabSetup_ACside_VgridAvgDerating.Controls.Add(this.butSetup_ACside_VoutAvgDerating_Set);
            this.tabSetup_ACside_VgridAvgDerating.Controls.Add(this.groupBox11);
            resources.ApplyResources(this.tabSetup_ACside_VgridAvgDerating, "tabSetup_ACside_VgridAvgDerating");
            this.tabSetup_ACside_VgridAvgDerating.Name = "tabSetup_ACside_VgridAvgDerating";
        }
    }
}
