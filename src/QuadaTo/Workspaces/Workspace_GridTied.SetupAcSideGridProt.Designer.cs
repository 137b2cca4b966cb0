namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart12()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            this.label_normalrampup.Name = "label_normalrampup";
            resources.ApplyResources(this.textNormalRampUp_SlewRate, "textNormalRampUp_SlewRate");
            this.textNormalRampUp_SlewRate.Name = "textNormalRampUp_SlewRate";
            this.textNormalRampUp_SlewRate.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set, "textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set");
            this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.Name = "textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set";
            this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.ReadOnly = true;
            this.butSetup_ACside_GridConn_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_GridConn_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_GridConn_Set, "butSetup_ACside_GridConn_Set");
            this.butSetup_ACside_GridConn_Set.Name = "butSetup_ACside_GridConn_Set";
            this.butSetup_ACside_GridConn_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_GridConn_Set.Click += new System.EventHandler(this.butSetup_ACside_GridConn_Set_Click);
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set, "textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set");
            this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.Name = "textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set";
            this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_ValForBooster_Set.ReadOnly = true;
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read);
            this.groupBox6.Controls.Add(this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read);
            this.groupBox6.Controls.Add(this.textVar93_Read);
            this.groupBox6.Controls.Add(this.label291);
            this.groupBox6.Controls.Add(this.label292);
            this.groupBox6.Controls.Add(this.switchSlowRamp_Enable);
            this.groupBox6.Controls.Add(this.labelSlowRamp_2);
            this.groupBox6.Controls.Add(this.labelSlowRamp_1);
            this.groupBox6.Controls.Add(this.textSlowRamp_SlewRate_Read);
            this.groupBox6.Controls.Add(this.labelSlowRamp_3);
            this.groupBox6.Controls.Add(this.textSlowRamp_SlewRate);
            this.groupBox6.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read, "textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read");
            this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read.Name = "textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read";
            this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read.ReadOnly = true;
            // 
            // textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read, "textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read");
            this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read.Name = "textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read";
            this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read.ReadOnly = true;
            // 
            // textVar93_Read
            // 
            resources.ApplyResources(this.textVar93_Read, "textVar93_Read");
            this.textVar93_Read.Name = "textVar93_Read";
            this.textVar93_Read.ReadOnly = true;
            // 
            // label291
            // 
            resources.ApplyResources(this.label291, "label291");
            this.label291.ForeColor = System.Drawing.Color.Black;
            this.label291.Name = "label291";
            // 
            // label292
            // 
            resources.ApplyResources(this.label292, "label292");
            this.label292.ForeColor = System.Drawing.Color.Black;
            this.label292.Name = "label292";
            // 
            // switchSlowRamp_Enable
            // 
            this.switchSlowRamp_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSlowRamp_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSlowRamp_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSlowRamp_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSlowRamp_Enable, "switchSlowRamp_Enable");
            this.switchSlowRamp_Enable.Name = "switchSlowRamp_Enable";
            this.switchSlowRamp_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSlowRamp_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSlowRamp_Enable.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switchSlowRamp_Enable_StateChanged);
            this.switchSlowRamp_Enable.Click += new System.EventHandler(this.switchSlowRamp_Enable_Click);
            // 
            // labelSlowRamp_2
            // 
            resources.ApplyResources(this.labelSlowRamp_2, "labelSlowRamp_2");
            this.labelSlowRamp_2.ForeColor = System.Drawing.Color.Black;
            this.labelSlowRamp_2.Name = "labelSlowRamp_2";
            // 
            // labelSlowRamp_1
            // 
            resources.ApplyResources(this.labelSlowRamp_1, "labelSlowRamp_1");
            this.labelSlowRamp_1.ForeColor = System.Drawing.Color.Black;
            this.labelSlowRamp_1.Name = "labelSlowRamp_1";
            // 
            // textSlowRamp_SlewRate_Read
            // 
            resources.ApplyResources(this.textSlowRamp_SlewRate_Read, "textSlowRamp_SlewRate_Read");
            this.textSlowRamp_SlewRate_Read.Name = "textSlowRamp_SlewRate_Read";
            this.textSlowRamp_SlewRate_Read.ReadOnly = true;
            this.textSlowRamp_SlewRate_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // labelSlowRamp_3
            // 
            resources.ApplyResources(this.labelSlowRamp_3, "labelSlowRamp_3");
            this.labelSlowRamp_3.ForeColor = System.Drawing.Color.Black;
            this.labelSlowRamp_3.Name = "labelSlowRamp_3";
            // 
            // textSlowRamp_SlewRate
            // 
            resources.ApplyResources(this.textSlowRamp_SlewRate, "textSlowRamp_SlewRate");
            this.textSlowRamp_SlewRate.Name = "textSlowRamp_SlewRate";
            this.textSlowRamp_SlewRate.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            this.textSlowRamp_SlewRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_1_255_KeyPress);
            this.textSlowRamp_SlewRate.Leave += new System.EventHandler(this.textFloat0_1_255_Leave);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.label289);
            this.groupBox5.Controls.Add(this.textTimeForGridCheck_AfterGridFault_Read);
            this.groupBox5.Controls.Add(this.textTimeForGridCheck_AfterGridFault);
            this.groupBox5.Controls.Add(this.textTimeForGridCheck_Read);
            this.groupBox5.Controls.Add(this.label290);
            this.groupBox5.Controls.Add(this.textTimeForGridCheck);
            this.groupBox5.Controls.Add(this.label287);
            this.groupBox5.Controls.Add(this.textMinFAC_BeforeConn_Read);
            this.groupBox5.Controls.Add(this.textMinFAC_BeforeConn);
            this.groupBox5.Controls.Add(this.textMaxFAC_BeforeConn_Read);
            this.groupBox5.Controls.Add(this.label288);
            this.groupBox5.Controls.Add(this.textMaxFAC_BeforeConn);
            this.groupBox5.Controls.Add(this.label283);
            this.groupBox5.Controls.Add(this.label284);
            this.groupBox5.Controls.Add(this.label285);
            this.groupBox5.Controls.Add(this.textMinVAC_BeforeConn_Read);
            this.groupBox5.Controls.Add(this.textMinVAC_BeforeConn);
            this.groupBox5.Controls.Add(this.textMaxVAC_BeforeConn_Read);
            this.groupBox5.Controls.Add(this.label286);
            this.groupBox5.Controls.Add(this.textMaxVAC_BeforeConn);
            this.groupBox5.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label289
            // 
            resources.ApplyResources(this.label289, "label289");
            this.label289.ForeColor = System.Drawing.Color.Black;
            this.label289.Name = "label289";
            // 
            // textTimeForGridCheck_AfterGridFault_Read
            // 
            resources.ApplyResources(this.textTimeForGridCheck_AfterGridFault_Read, "textTimeForGridCheck_AfterGridFault_Read");
            this.textTimeForGridCheck_AfterGridFault_Read.Name = "textTimeForGridCheck_AfterGridFault_Read";
            this.textTimeForGridCheck_AfterGridFault_Read.ReadOnly = true;
            this.textTimeForGridCheck_AfterGridFault_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // textTimeForGridCheck_AfterGridFault
            // 
            resources.ApplyResources(this.textTimeForGridCheck_AfterGridFault, "textTimeForGridCheck_AfterGridFault");
            this.textTimeForGridCheck_AfterGridFault.Name = "textTimeForGridCheck_AfterGridFault";
            this.textTimeForGridCheck_AfterGridFault.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            this.textTimeForGridCheck_AfterGridFault.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTimeForGridCheck_AfterGridFault.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textTimeForGridCheck_Read
            // 
            resources.ApplyResources(this.textTimeForGridCheck_Read, "textTimeForGridCheck_Read");
            this.textTimeForGridCheck_Read.Name = "textTimeForGridCheck_Read";
            this.textTimeForGridCheck_Read.ReadOnly = true;
            this.textTimeForGridCheck_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // label290
            // 
            resources.ApplyResources(this.label290, "label290");
            this.label290.ForeColor = System.Drawing.Color.Black;
            this.label290.Name = "label290";
            // 
            // textTimeForGridCheck
            // 
            resources.ApplyResources(this.textTimeForGridCheck, "textTimeForGridCheck");
            this.textTimeForGridCheck.Name = "textTimeForGridCheck";
            this.textTimeForGridCheck.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            this.textTimeForGridCheck.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTimeForGridCheck.Leave += new System.EventHandler(this.textFloat0_Leave);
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
            this.textMinFAC_BeforeConn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMinFAC_BeforeConn.Leave += new System.EventHandler(this.textFloat2_Leave);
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
            this.textMaxFAC_BeforeConn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat2_KeyPress);
            this.textMaxFAC_BeforeConn.Leave += new System.EventHandler(this.textFloat2_Leave);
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
            this.textMinVAC_BeforeConn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat1_KeyPress);
            this.textMinVAC_BeforeConn.Leave += new System.EventHandler(this.textFloat1_Leave);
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
            this.textMaxVAC_BeforeConn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat1_KeyPress);
            this.textMaxVAC_BeforeConn.Leave += new System.EventHandler(this.textFloat1_Leave);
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
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_INV1_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_INV1);
            this.groupBox7.Controls.Add(this.label416);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt_Read1);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt1);
            this.groupBox7.Controls.Add(this.label417);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_Read1);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt1);
            this.groupBox7.Controls.Add(this.panel14);
            this.groupBox7.Controls.Add(this.switchMinVAC_HighProt_Enable1);
            this.groupBox7.Controls.Add(this.butSetup_ACside_GridProt_Set);
            this.groupBox7.Controls.Add(this.label50);
            this.groupBox7.Controls.Add(this.label49);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt_2_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt_2);
            this.groupBox7.Controls.Add(this.switchMinVAC_HighProt_2_Enable);
            this.groupBox7.Controls.Add(this.panel13);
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
            this.groupBox7.Controls.Add(this.switchTripTime_FAC_Scale);
            this.groupBox7.Controls.Add(this.label339);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_CONV);
            this.groupBox7.Controls.Add(this.label340);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_CONV);
            this.groupBox7.Controls.Add(this.textSPLIT_SINGLE_PHASE);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt_PEAK);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_INV);
            this.groupBox7.Controls.Add(this.textMinVAC_LowProt_INV);
            this.groupBox7.Controls.Add(this.textMaxVAC_LowProt_INV);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt_INV);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt_BOOSTER);
            this.groupBox7.Controls.Add(this.switchSlowRamp_Enable_ForBoosterOvTripTime);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_HighProt_BOOSTER);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_CAT);
            this.groupBox7.Controls.Add(this.textMinVAC_LowProt_CAT);
            this.groupBox7.Controls.Add(this.textMaxVAC_LowProt_CAT);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt_CAT);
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
            this.groupBox7.Controls.Add(this.textBox5);
            this.groupBox7.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // textMinVAC_HighProt_INV1_Read
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_INV1_Read, "textMinVAC_HighProt_INV1_Read");
            this.textMinVAC_HighProt_INV1_Read.Name = "textMinVAC_HighProt_INV1_Read";
            this.textMinVAC_HighProt_INV1_Read.ReadOnly = true;
            this.textMinVAC_HighProt_INV1_Read.UseWaitCursor = true;
            this.textMinVAC_HighProt_INV1_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_HighProt_INV1
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_INV1, "textMinVAC_HighProt_INV1");
            this.textMinVAC_HighProt_INV1.Name = "textMinVAC_HighProt_INV1";
            this.textMinVAC_HighProt_INV1.ReadOnly = true;
            this.textMinVAC_HighProt_INV1.UseWaitCursor = true;
            // 
            // label416
            // 
            resources.ApplyResources(this.label416, "label416");
            this.label416.ForeColor = System.Drawing.Color.Black;
            this.label416.Name = "label416";
            // 
            // textTripTime_MinVAC_HighProt_Read1
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_Read1, "textTripTime_MinVAC_HighProt_Read1");
            this.textTripTime_MinVAC_HighProt_Read1.Name = "textTripTime_MinVAC_HighProt_Read1";
            this.textTripTime_MinVAC_HighProt_Read1.ReadOnly = true;
            this.textTripTime_MinVAC_HighProt_Read1.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_HighProt1
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt1, "textTripTime_MinVAC_HighProt1");
            this.textTripTime_MinVAC_HighProt1.Name = "textTripTime_MinVAC_HighProt1";
            this.textTripTime_MinVAC_HighProt1.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label417
            // 
            resources.ApplyResources(this.label417, "label417");
            this.label417.ForeColor = System.Drawing.Color.Black;
            this.label417.Name = "label417";
            // 
            // textMinVAC_HighProt_Read1
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_Read1, "textMinVAC_HighProt_Read1");
            this.textMinVAC_HighProt_Read1.Name = "textMinVAC_HighProt_Read1";
            this.textMinVAC_HighProt_Read1.ReadOnly = true;
            this.textMinVAC_HighProt_Read1.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_HighProt1
            // 
            resources.ApplyResources(this.textMinVAC_HighProt1, "textMinVAC_HighProt1");
            this.textMinVAC_HighProt1.Name = "textMinVAC_HighProt1";
            this.textMinVAC_HighProt1.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // switchMinVAC_HighProt_Enable1
            // 
            this.switchMinVAC_HighProt_Enable1.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_HighProt_Enable1.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_HighProt_Enable1.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_HighProt_Enable1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_HighProt_Enable1.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_HighProt_Enable1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_HighProt_Enable1.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_HighProt_Enable1, "switchMinVAC_HighProt_Enable1");
            this.switchMinVAC_HighProt_Enable1.Name = "switchMinVAC_HighProt_Enable1";
            this.switchMinVAC_HighProt_Enable1.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_HighProt_Enable1.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_HighProt_Enable1.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_HighProt_Enable1.Value = true;
            this.switchMinVAC_HighProt_Enable1.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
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
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Name = "label50";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Name = "label49";
            // 
            // textTripTime_MinVAC_HighProt_2_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_2_Read, "textTripTime_MinVAC_HighProt_2_Read");
            this.textTripTime_MinVAC_HighProt_2_Read.Name = "textTripTime_MinVAC_HighProt_2_Read";
            this.textTripTime_MinVAC_HighProt_2_Read.ReadOnly = true;
            this.textTripTime_MinVAC_HighProt_2_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_HighProt_2
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_2, "textTripTime_MinVAC_HighProt_2");
            this.textTripTime_MinVAC_HighProt_2.Name = "textTripTime_MinVAC_HighProt_2";
            this.textTripTime_MinVAC_HighProt_2.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            this.textTripTime_MinVAC_HighProt_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTripTime_MinVAC_HighProt_2.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // switchMinVAC_HighProt_2_Enable
            // 
            this.switchMinVAC_HighProt_2_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_HighProt_2_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_HighProt_2_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_HighProt_2_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_HighProt_2_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_HighProt_2_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_HighProt_2_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_HighProt_2_Enable, "switchMinVAC_HighProt_2_Enable");
            this.switchMinVAC_HighProt_2_Enable.Name = "switchMinVAC_HighProt_2_Enable";
            this.switchMinVAC_HighProt_2_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_HighProt_2_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_HighProt_2_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_HighProt_2_Enable.Value = true;
            this.switchMinVAC_HighProt_2_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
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
            this.switchMinFAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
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
            this.switchMinFAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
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
            this.switchMaxFAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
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
            this.switchMaxFAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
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
            // switchTripTime_FAC_Scale
            // 
            this.switchTripTime_FAC_Scale.BackColor = System.Drawing.SystemColors.Control;
            this.switchTripTime_FAC_Scale.Border = NationalInstruments.UI.Border.Etched;
            this.switchTripTime_FAC_Scale.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchTripTime_FAC_Scale.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchTripTime_FAC_Scale.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchTripTime_FAC_Scale.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.switchTripTime_FAC_Scale, "switchTripTime_FAC_Scale");
            this.switchTripTime_FAC_Scale.Name = "switchTripTime_FAC_Scale";
            this.switchTripTime_FAC_Scale.OffColor = System.Drawing.Color.Gold;
            this.switchTripTime_FAC_Scale.OnColor = System.Drawing.Color.Gold;
            this.switchTripTime_FAC_Scale.StateChanged += new NationalInstruments.UI.ActionEventHandler(this.switchTripTime_FAC_Scale_StateChanged);
            // 
            // label339
            // 
            this.label339.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.label339, "label339");
            this.label339.ForeColor = System.Drawing.Color.Black;
            this.label339.Name = "label339";
            // 
            // textTripTime_MaxFAC_HighProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_CONV_Read, "textTripTime_MaxFAC_HighProt_CONV_Read");
            this.textTripTime_MaxFAC_HighProt_CONV_Read.Name = "textTripTime_MaxFAC_HighProt_CONV_Read";
            this.textTripTime_MaxFAC_HighProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MaxFAC_HighProt_CONV_Read.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_Read_TextChanged);
            // 
            // textTripTime_MaxFAC_HighProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_CONV, "textTripTime_MaxFAC_HighProt_CONV");
            this.textTripTime_MaxFAC_HighProt_CONV.Name = "textTripTime_MaxFAC_HighProt_CONV";
            this.textTripTime_MaxFAC_HighProt_CONV.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_TextChanged);
            this.textTripTime_MaxFAC_HighProt_CONV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTripTime_MaxFAC_HighProt_CONV.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // label340
            // 
            this.label340.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.label340, "label340");
            this.label340.ForeColor = System.Drawing.Color.Black;
            this.label340.Name = "label340";
            // 
            // textTripTime_MaxFAC_LowProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_CONV_Read, "textTripTime_MaxFAC_LowProt_CONV_Read");
            this.textTripTime_MaxFAC_LowProt_CONV_Read.Name = "textTripTime_MaxFAC_LowProt_CONV_Read";
            this.textTripTime_MaxFAC_LowProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MaxFAC_LowProt_CONV_Read.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_Read_TextChanged);
            // 
            // textTripTime_MaxFAC_LowProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_CONV, "textTripTime_MaxFAC_LowProt_CONV");
            this.textTripTime_MaxFAC_LowProt_CONV.Name = "textTripTime_MaxFAC_LowProt_CONV";
            this.textTripTime_MaxFAC_LowProt_CONV.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_TextChanged);
            this.textTripTime_MaxFAC_LowProt_CONV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTripTime_MaxFAC_LowProt_CONV.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textTripTime_MinFAC_LowProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_CONV_Read, "textTripTime_MinFAC_LowProt_CONV_Read");
            this.textTripTime_MinFAC_LowProt_CONV_Read.Name = "textTripTime_MinFAC_LowProt_CONV_Read";
            this.textTripTime_MinFAC_LowProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MinFAC_LowProt_CONV_Read.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_Read_TextChanged);
            // 
            // textTripTime_MinFAC_HighProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_CONV_Read, "textTripTime_MinFAC_HighProt_CONV_Read");
            this.textTripTime_MinFAC_HighProt_CONV_Read.Name = "textTripTime_MinFAC_HighProt_CONV_Read";
            this.textTripTime_MinFAC_HighProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MinFAC_HighProt_CONV_Read.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_Read_TextChanged);
            // 
            // textTripTime_MinFAC_LowProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_CONV, "textTripTime_MinFAC_LowProt_CONV");
            this.textTripTime_MinFAC_LowProt_CONV.Name = "textTripTime_MinFAC_LowProt_CONV";
            this.textTripTime_MinFAC_LowProt_CONV.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_TextChanged);
            this.textTripTime_MinFAC_LowProt_CONV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTripTime_MinFAC_LowProt_CONV.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textTripTime_MinFAC_HighProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_CONV, "textTripTime_MinFAC_HighProt_CONV");
            this.textTripTime_MinFAC_HighProt_CONV.Name = "textTripTime_MinFAC_HighProt_CONV";
            this.textTripTime_MinFAC_HighProt_CONV.TextChanged += new System.EventHandler(this.textTripTime_FAC_Prot_CONV_TextChanged);
            this.textTripTime_MinFAC_HighProt_CONV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textTripTime_MinFAC_HighProt_CONV.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // textSPLIT_SINGLE_PHASE
            // 
            resources.ApplyResources(this.textSPLIT_SINGLE_PHASE, "textSPLIT_SINGLE_PHASE");
            this.textSPLIT_SINGLE_PHASE.Name = "textSPLIT_SINGLE_PHASE";
            this.textSPLIT_SINGLE_PHASE.ReadOnly = true;
            this.textSPLIT_SINGLE_PHASE.UseWaitCursor = true;
            // 
            // textMaxVAC_HighProt_PEAK
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt_PEAK, "textMaxVAC_HighProt_PEAK");
            this.textMaxVAC_HighProt_PEAK.Name = "textMaxVAC_HighProt_PEAK";
            this.textMaxVAC_HighProt_PEAK.ReadOnly = true;
            this.textMaxVAC_HighProt_PEAK.UseWaitCursor = true;
            // 
            // textMinVAC_HighProt_INV
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_INV, "textMinVAC_HighProt_INV");
            this.textMinVAC_HighProt_INV.Name = "textMinVAC_HighProt_INV";
            this.textMinVAC_HighProt_INV.ReadOnly = true;
            this.textMinVAC_HighProt_INV.UseWaitCursor = true;
            // 
            // textMinVAC_LowProt_INV
            // 
            resources.ApplyResources(this.textMinVAC_LowProt_INV, "textMinVAC_LowProt_INV");
            this.textMinVAC_LowProt_INV.Name = "textMinVAC_LowProt_INV";
            this.textMinVAC_LowProt_INV.ReadOnly = true;
            this.textMinVAC_LowProt_INV.UseWaitCursor = true;
            // 
            // textMaxVAC_LowProt_INV
            // 
            resources.ApplyResources(this.textMaxVAC_LowProt_INV, "textMaxVAC_LowProt_INV");
            this.textMaxVAC_LowProt_INV.Name = "textMaxVAC_LowProt_INV";
            this.textMaxVAC_LowProt_INV.ReadOnly = true;
            this.textMaxVAC_LowProt_INV.UseWaitCursor = true;
            // 
            // textMaxVAC_HighProt_INV
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt_INV, "textMaxVAC_HighProt_INV");
            this.textMaxVAC_HighProt_INV.Name = "textMaxVAC_HighProt_INV";
            this.textMaxVAC_HighProt_INV.ReadOnly = true;
            this.textMaxVAC_HighProt_INV.UseWaitCursor = true;
            // 
            // textTripTime_MinVAC_HighProt_BOOSTER
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_BOOSTER, "textTripTime_MinVAC_HighProt_BOOSTER");
            this.textTripTime_MinVAC_HighProt_BOOSTER.Name = "textTripTime_MinVAC_HighProt_BOOSTER";
            this.textTripTime_MinVAC_HighProt_BOOSTER.ReadOnly = true;
            this.textTripTime_MinVAC_HighProt_BOOSTER.UseWaitCursor = true;
            // 
            // switchSlowRamp_Enable_ForBoosterOvTripTime
            // 
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.Border = NationalInstruments.UI.Border.Etched;
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSlowRamp_Enable_ForBoosterOvTripTime, "switchSlowRamp_Enable_ForBoosterOvTripTime");
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.Name = "switchSlowRamp_Enable_ForBoosterOvTripTime";
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.OffColor = System.Drawing.Color.Gold;
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.OnColor = System.Drawing.Color.Red;
            this.switchSlowRamp_Enable_ForBoosterOvTripTime.UseWaitCursor = true;
            // 
            // textTripTime_MaxVAC_HighProt_BOOSTER
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt_BOOSTER, "textTripTime_MaxVAC_HighProt_BOOSTER");
            this.textTripTime_MaxVAC_HighProt_BOOSTER.Name = "textTripTime_MaxVAC_HighProt_BOOSTER";
            this.textTripTime_MaxVAC_HighProt_BOOSTER.ReadOnly = true;
            this.textTripTime_MaxVAC_HighProt_BOOSTER.UseWaitCursor = true;
            // 
            // textMinVAC_HighProt_CAT
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_CAT, "textMinVAC_HighProt_CAT");
            this.textMinVAC_HighProt_CAT.Name = "textMinVAC_HighProt_CAT";
            this.textMinVAC_HighProt_CAT.ReadOnly = true;
            this.textMinVAC_HighProt_CAT.UseWaitCursor = true;
            // 
            // textMinVAC_LowProt_CAT
            // 
            resources.ApplyResources(this.textMinVAC_LowProt_CAT, "textMinVAC_LowProt_CAT");
            this.textMinVAC_LowProt_CAT.Name = "textMinVAC_LowProt_CAT";
            this.textMinVAC_LowProt_CAT.ReadOnly = true;
            this.textMinVAC_LowProt_CAT.UseWaitCursor = true;
            // 
            // textMaxVAC_LowProt_CAT
            // 
            resources.ApplyResources(this.textMaxVAC_LowProt_CAT, "textMaxVAC_LowProt_CAT");
            this.textMaxVAC_LowProt_CAT.Name = "textMaxVAC_LowProt_CAT";
            this.textMaxVAC_LowProt_CAT.ReadOnly = true;
            this.textMaxVAC_LowProt_CAT.UseWaitCursor = true;
            // 
            // textMaxVAC_HighProt_CAT
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt_CAT, "textMaxVAC_HighProt_CAT");
            this.textMaxVAC_HighProt_CAT.Name = "textMaxVAC_HighProt_CAT";
            this.textMaxVAC_HighProt_CAT.ReadOnly = true;
            this.textMaxVAC_HighProt_CAT.UseWaitCursor = true;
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
        }
    }
}
