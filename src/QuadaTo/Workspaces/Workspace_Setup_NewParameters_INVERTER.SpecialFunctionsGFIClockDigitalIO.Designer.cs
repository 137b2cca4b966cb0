namespace QuadaTo.Workspaces
{
    public partial class Workspace_Setup_NewParameters_INVERTER : System.Windows.Forms.UserControl
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters_INVERTER));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();

            // labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac
            resources.ApplyResources(this.labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac, "labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac");
            this.labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Name = "labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac";

            // labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac
            resources.ApplyResources(this.labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac, "labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac");
            this.labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Name = "labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac";

            // textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf, "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf.ReadOnly = true;

            // textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run, "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run.ReadOnly = true;

            // textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac, "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.TextChanged += new System.EventHandler(this.textSetup_ACside_OutputRating_Settings_Value_TextChanged);
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_KeyPress);
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac.Leave += new System.EventHandler(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Leave);

            // textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read, "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read.ReadOnly = true;
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OutputRating_Settings_ReadValue_TextChanged);

            // labelSetup_ACside_OutputRating_Settings_Conf
            resources.ApplyResources(this.labelSetup_ACside_OutputRating_Settings_Conf, "labelSetup_ACside_OutputRating_Settings_Conf");
            this.labelSetup_ACside_OutputRating_Settings_Conf.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_OutputRating_Settings_Conf.Name = "labelSetup_ACside_OutputRating_Settings_Conf";

            // labelSetup_ACside_OutputRating_Settings_Run
            resources.ApplyResources(this.labelSetup_ACside_OutputRating_Settings_Run, "labelSetup_ACside_OutputRating_Settings_Run");
            this.labelSetup_ACside_OutputRating_Settings_Run.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_OutputRating_Settings_Run.Name = "labelSetup_ACside_OutputRating_Settings_Run";

            // labelSetup_ACside_OutputRating_Settings_New
            resources.ApplyResources(this.labelSetup_ACside_OutputRating_Settings_New, "labelSetup_ACside_OutputRating_Settings_New");
            this.labelSetup_ACside_OutputRating_Settings_New.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_OutputRating_Settings_New.Name = "labelSetup_ACside_OutputRating_Settings_New";

            // labelSetup_ACside_OutputRating_Settings_Actual
            resources.ApplyResources(this.labelSetup_ACside_OutputRating_Settings_Actual, "labelSetup_ACside_OutputRating_Settings_Actual");
            this.labelSetup_ACside_OutputRating_Settings_Actual.ForeColor = System.Drawing.Color.Black;
            this.labelSetup_ACside_OutputRating_Settings_Actual.Name = "labelSetup_ACside_OutputRating_Settings_Actual";

            // textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf, "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf.ReadOnly = true;

            // textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run, "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run.ReadOnly = true;

            // textSetup_ACside_OutputRating_Settings_MaxAbsolutePac
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac, "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.TextChanged += new System.EventHandler(this.textSetup_ACside_OutputRating_Settings_Value_TextChanged);
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_KeyPress);
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac.Leave += new System.EventHandler(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Leave);

            // textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read, "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read");
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read.Name = "textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read";
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read.ReadOnly = true;
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OutputRating_Settings_ReadValue_TextChanged);

            // tabSetup_SpecialFunctions
            this.tabSetup_SpecialFunctions.Controls.Add(this.groupSpecialFunctions_CR);
            this.tabSetup_SpecialFunctions.Controls.Add(this.groupSpecialFunctions_RBH);
            this.tabSetup_SpecialFunctions.Controls.Add(this.groupBox28);
            this.tabSetup_SpecialFunctions.Controls.Add(this.groupSetup_SpecialFunctions_RemoteServiceMode);
            this.tabSetup_SpecialFunctions.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.tabSetup_SpecialFunctions, "tabSetup_SpecialFunctions");
            this.tabSetup_SpecialFunctions.Name = "tabSetup_SpecialFunctions";
            this.tabSetup_SpecialFunctions.UseVisualStyleBackColor = true;

            // groupSpecialFunctions_CR
            this.groupSpecialFunctions_CR.Controls.Add(this.buttonSpecialFunctions_CR_Reset);
            resources.ApplyResources(this.groupSpecialFunctions_CR, "groupSpecialFunctions_CR");
            this.groupSpecialFunctions_CR.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSpecialFunctions_CR.Name = "groupSpecialFunctions_CR";
            this.groupSpecialFunctions_CR.TabStop = false;

            // buttonSpecialFunctions_CR_Reset
            this.buttonSpecialFunctions_CR_Reset.BackColor = System.Drawing.Color.IndianRed;
            this.buttonSpecialFunctions_CR_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttonSpecialFunctions_CR_Reset, "buttonSpecialFunctions_CR_Reset");
            this.buttonSpecialFunctions_CR_Reset.ForeColor = System.Drawing.Color.Black;
            this.buttonSpecialFunctions_CR_Reset.Name = "buttonSpecialFunctions_CR_Reset";
            this.buttonSpecialFunctions_CR_Reset.UseVisualStyleBackColor = false;
            this.buttonSpecialFunctions_CR_Reset.Click += new System.EventHandler(this.buttonSpecialFunctions_CR_Reset_Click);

            // groupSpecialFunctions_RBH
            resources.ApplyResources(this.groupSpecialFunctions_RBH, "groupSpecialFunctions_RBH");
            this.groupSpecialFunctions_RBH.Controls.Add(this.buttonSpecialFunctions_RBH_RemoveLatch);
            this.groupSpecialFunctions_RBH.Controls.Add(this.textSpecialFunctions_RBH_Run);
            this.groupSpecialFunctions_RBH.Controls.Add(this.textSpecialFunctions_RBH_Conf);
            this.groupSpecialFunctions_RBH.Controls.Add(this.label53);
            this.groupSpecialFunctions_RBH.Controls.Add(this.labelSpecialFunctions_RBH_ResetEnabled);
            this.groupSpecialFunctions_RBH.Controls.Add(this.textSpecialFunctions_RBH_ConfigurationRegister);
            this.groupSpecialFunctions_RBH.Controls.Add(this.switchSpecialFunctions_RBH_Enable);
            this.groupSpecialFunctions_RBH.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSpecialFunctions_RBH.Name = "groupSpecialFunctions_RBH";
            this.groupSpecialFunctions_RBH.TabStop = false;

            // buttonSpecialFunctions_RBH_RemoveLatch
            resources.ApplyResources(this.buttonSpecialFunctions_RBH_RemoveLatch, "buttonSpecialFunctions_RBH_RemoveLatch");
            this.buttonSpecialFunctions_RBH_RemoveLatch.BackColor = System.Drawing.Color.IndianRed;
            this.buttonSpecialFunctions_RBH_RemoveLatch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSpecialFunctions_RBH_RemoveLatch.ForeColor = System.Drawing.Color.Black;
            this.buttonSpecialFunctions_RBH_RemoveLatch.Name = "buttonSpecialFunctions_RBH_RemoveLatch";
            this.buttonSpecialFunctions_RBH_RemoveLatch.UseVisualStyleBackColor = false;
            this.buttonSpecialFunctions_RBH_RemoveLatch.Click += new System.EventHandler(this.buttonSpecialFunctions_RBH_RemoveLatch_Click);

            // textSpecialFunctions_RBH_Run
            resources.ApplyResources(this.textSpecialFunctions_RBH_Run, "textSpecialFunctions_RBH_Run");
            this.textSpecialFunctions_RBH_Run.Name = "textSpecialFunctions_RBH_Run";

            // textSpecialFunctions_RBH_Conf
            resources.ApplyResources(this.textSpecialFunctions_RBH_Conf, "textSpecialFunctions_RBH_Conf");
            this.textSpecialFunctions_RBH_Conf.Name = "textSpecialFunctions_RBH_Conf";

            // label53
            resources.ApplyResources(this.label53, "label53");
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Name = "label53";

            // labelSpecialFunctions_RBH_ResetEnabled
            resources.ApplyResources(this.labelSpecialFunctions_RBH_ResetEnabled, "labelSpecialFunctions_RBH_ResetEnabled");
            this.labelSpecialFunctions_RBH_ResetEnabled.ForeColor = System.Drawing.Color.Black;
            this.labelSpecialFunctions_RBH_ResetEnabled.Name = "labelSpecialFunctions_RBH_ResetEnabled";

            // textSpecialFunctions_RBH_ConfigurationRegister
            resources.ApplyResources(this.textSpecialFunctions_RBH_ConfigurationRegister, "textSpecialFunctions_RBH_ConfigurationRegister");
            this.textSpecialFunctions_RBH_ConfigurationRegister.Name = "textSpecialFunctions_RBH_ConfigurationRegister";

            // switchSpecialFunctions_RBH_Enable
            this.switchSpecialFunctions_RBH_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchSpecialFunctions_RBH_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchSpecialFunctions_RBH_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchSpecialFunctions_RBH_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchSpecialFunctions_RBH_Enable, "switchSpecialFunctions_RBH_Enable");
            this.switchSpecialFunctions_RBH_Enable.Name = "switchSpecialFunctions_RBH_Enable";
            this.switchSpecialFunctions_RBH_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchSpecialFunctions_RBH_Enable.OnColor = System.Drawing.Color.Red;
            this.switchSpecialFunctions_RBH_Enable.Value = true;
            this.switchSpecialFunctions_RBH_Enable.Click += new System.EventHandler(this.switchSpecialFunctions_RBH_Enable_Click);

            // groupBox28
            this.groupBox28.Controls.Add(this.label632);
            this.groupBox28.Controls.Add(this.label633);
            this.groupBox28.Controls.Add(this.label647);
            this.groupBox28.Controls.Add(this.text_RadioFrequencyInjection_Read);
            this.groupBox28.Controls.Add(this.text_RadioFrequencyInjection_Set);
            this.groupBox28.Controls.Add(this.butSetup_SpecialFunctions_RadioFrequencyInjection);
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;

            // label632
            resources.ApplyResources(this.label632, "label632");
            this.label632.ForeColor = System.Drawing.Color.Black;
            this.label632.Name = "label632";

            // label633
            resources.ApplyResources(this.label633, "label633");
            this.label633.ForeColor = System.Drawing.Color.Black;
            this.label633.Name = "label633";

            // label647
            resources.ApplyResources(this.label647, "label647");
            this.label647.ForeColor = System.Drawing.Color.Black;
            this.label647.Name = "label647";

            // text_RadioFrequencyInjection_Read
            resources.ApplyResources(this.text_RadioFrequencyInjection_Read, "text_RadioFrequencyInjection_Read");
            this.text_RadioFrequencyInjection_Read.Name = "text_RadioFrequencyInjection_Read";
            this.text_RadioFrequencyInjection_Read.ReadOnly = true;

            // text_RadioFrequencyInjection_Set
            resources.ApplyResources(this.text_RadioFrequencyInjection_Set, "text_RadioFrequencyInjection_Set");
            this.text_RadioFrequencyInjection_Set.Name = "text_RadioFrequencyInjection_Set";

            // butSetup_SpecialFunctions_RadioFrequencyInjection
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_SpecialFunctions_RadioFrequencyInjection, "butSetup_SpecialFunctions_RadioFrequencyInjection");
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.ForeColor = System.Drawing.Color.Black;
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.Name = "butSetup_SpecialFunctions_RadioFrequencyInjection";
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.UseVisualStyleBackColor = false;

            // groupSetup_SpecialFunctions_RemoteServiceMode
            this.groupSetup_SpecialFunctions_RemoteServiceMode.Controls.Add(this.butSetup_SpecialFunctions_RemoteServiceMode);
            this.groupSetup_SpecialFunctions_RemoteServiceMode.Controls.Add(this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF);
            this.groupSetup_SpecialFunctions_RemoteServiceMode.Controls.Add(this.radioSetup_SpecialFunctions_RemoteServiceMode_ON);
            resources.ApplyResources(this.groupSetup_SpecialFunctions_RemoteServiceMode, "groupSetup_SpecialFunctions_RemoteServiceMode");
            this.groupSetup_SpecialFunctions_RemoteServiceMode.ForeColor = System.Drawing.Color.Firebrick;
            this.groupSetup_SpecialFunctions_RemoteServiceMode.Name = "groupSetup_SpecialFunctions_RemoteServiceMode";
            this.groupSetup_SpecialFunctions_RemoteServiceMode.TabStop = false;

            // butSetup_SpecialFunctions_RemoteServiceMode
            this.butSetup_SpecialFunctions_RemoteServiceMode.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_SpecialFunctions_RemoteServiceMode.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_SpecialFunctions_RemoteServiceMode, "butSetup_SpecialFunctions_RemoteServiceMode");
            this.butSetup_SpecialFunctions_RemoteServiceMode.ForeColor = System.Drawing.Color.Black;
            this.butSetup_SpecialFunctions_RemoteServiceMode.Name = "butSetup_SpecialFunctions_RemoteServiceMode";
            this.butSetup_SpecialFunctions_RemoteServiceMode.UseVisualStyleBackColor = false;
            this.butSetup_SpecialFunctions_RemoteServiceMode.Click += new System.EventHandler(this.butSetup_SpecialFunctions_RemoteServiceMode_Click);

            // radioSetup_SpecialFunctions_RemoteServiceMode_OFF
            resources.ApplyResources(this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF, "radioSetup_SpecialFunctions_RemoteServiceMode_OFF");
            this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF.Checked = true;
            this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF.Name = "radioSetup_SpecialFunctions_RemoteServiceMode_OFF";
            this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF.TabStop = true;
            this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF.UseVisualStyleBackColor = true;

            // radioSetup_SpecialFunctions_RemoteServiceMode_ON
            resources.ApplyResources(this.radioSetup_SpecialFunctions_RemoteServiceMode_ON, "radioSetup_SpecialFunctions_RemoteServiceMode_ON");
            this.radioSetup_SpecialFunctions_RemoteServiceMode_ON.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioSetup_SpecialFunctions_RemoteServiceMode_ON.Name = "radioSetup_SpecialFunctions_RemoteServiceMode_ON";
            this.radioSetup_SpecialFunctions_RemoteServiceMode_ON.UseVisualStyleBackColor = true;

            // groupBox9
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.label322);
            this.groupBox9.Controls.Add(this.label323);
            this.groupBox9.Controls.Add(this.switchRemoteOnOff_Enable);
            this.groupBox9.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;

            // label322
            resources.ApplyResources(this.label322, "label322");
            this.label322.ForeColor = System.Drawing.Color.Black;
            this.label322.Name = "label322";

            // label323
            resources.ApplyResources(this.label323, "label323");
            this.label323.ForeColor = System.Drawing.Color.Black;
            this.label323.Name = "label323";

            // switchRemoteOnOff_Enable
            this.switchRemoteOnOff_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchRemoteOnOff_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchRemoteOnOff_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchRemoteOnOff_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchRemoteOnOff_Enable, "switchRemoteOnOff_Enable");
            this.switchRemoteOnOff_Enable.Name = "switchRemoteOnOff_Enable";
            this.switchRemoteOnOff_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchRemoteOnOff_Enable.OnColor = System.Drawing.Color.Red;
            this.switchRemoteOnOff_Enable.Value = true;
            this.switchRemoteOnOff_Enable.Click += new System.EventHandler(this.switchRemoteOnOff_Enable_Click);

            // tabSetup_GFI
            this.tabSetup_GFI.Controls.Add(this.groupBox_RisoCheck_new);
            this.tabSetup_GFI.Controls.Add(this.groupGroundingKitSettings);
            this.tabSetup_GFI.Controls.Add(this.butSetup_GFI_Set);
            this.tabSetup_GFI.Controls.Add(this.groupBox_RisoCheck);
            resources.ApplyResources(this.tabSetup_GFI, "tabSetup_GFI");
            this.tabSetup_GFI.Name = "tabSetup_GFI";
            this.tabSetup_GFI.UseVisualStyleBackColor = true;

            // groupBox_RisoCheck_new
            resources.ApplyResources(this.groupBox_RisoCheck_new, "groupBox_RisoCheck_new");
            this.groupBox_RisoCheck_new.Controls.Add(this.label89);
            this.groupBox_RisoCheck_new.Controls.Add(this.label93);
            this.groupBox_RisoCheck_new.Controls.Add(this.label94);
            this.groupBox_RisoCheck_new.Controls.Add(this.textTimeR_ISO_Read_new);
            this.groupBox_RisoCheck_new.Controls.Add(this.textTimeR_ISO_new);
            this.groupBox_RisoCheck_new.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox_RisoCheck_new.Name = "groupBox_RisoCheck_new";
            this.groupBox_RisoCheck_new.TabStop = false;

            // label89
            resources.ApplyResources(this.label89, "label89");
            this.label89.ForeColor = System.Drawing.Color.Black;
            this.label89.Name = "label89";

            // label93
            resources.ApplyResources(this.label93, "label93");
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Name = "label93";

            // label94
            resources.ApplyResources(this.label94, "label94");
            this.label94.ForeColor = System.Drawing.Color.Black;
            this.label94.Name = "label94";

            // textTimeR_ISO_Read_new
            resources.ApplyResources(this.textTimeR_ISO_Read_new, "textTimeR_ISO_Read_new");
            this.textTimeR_ISO_Read_new.Name = "textTimeR_ISO_Read_new";
            this.textTimeR_ISO_Read_new.ReadOnly = true;
            this.textTimeR_ISO_Read_new.TextChanged += new System.EventHandler(this.textSetup_GFI_ReadValue_TextChanged);

            // textTimeR_ISO_new
            resources.ApplyResources(this.textTimeR_ISO_new, "textTimeR_ISO_new");
            this.textTimeR_ISO_new.Name = "textTimeR_ISO_new";
            this.textTimeR_ISO_new.TextChanged += new System.EventHandler(this.textSetup_GFI_Value_TextChanged);

            // groupGroundingKitSettings
            resources.ApplyResources(this.groupGroundingKitSettings, "groupGroundingKitSettings");
            this.groupGroundingKitSettings.Controls.Add(this.text_gndkitenable);
            this.groupGroundingKitSettings.Controls.Add(this.text_gndkitenable_read);
            this.groupGroundingKitSettings.Controls.Add(this.panelMinVgnd);
            this.groupGroundingKitSettings.Controls.Add(this.label370);
            this.groupGroundingKitSettings.Controls.Add(this.label372);
            this.groupGroundingKitSettings.Controls.Add(this.switchGroundingKit);
            this.groupGroundingKitSettings.ForeColor = System.Drawing.Color.Firebrick;
            this.groupGroundingKitSettings.Name = "groupGroundingKitSettings";
            this.groupGroundingKitSettings.TabStop = false;

            // text_gndkitenable
            resources.ApplyResources(this.text_gndkitenable, "text_gndkitenable");
            this.text_gndkitenable.Name = "text_gndkitenable";

            // text_gndkitenable_read
            resources.ApplyResources(this.text_gndkitenable_read, "text_gndkitenable_read");
            this.text_gndkitenable_read.Name = "text_gndkitenable_read";
            this.text_gndkitenable_read.ReadOnly = true;
            this.text_gndkitenable_read.TextChanged += new System.EventHandler(this.text_gndkitenable_read_TextChanged);

            // panelMinVgnd
            this.panelMinVgnd.Controls.Add(this.label369);
            this.panelMinVgnd.Controls.Add(this.label371);
            this.panelMinVgnd.Controls.Add(this.textMaxVgnd);
            this.panelMinVgnd.Controls.Add(this.textMaxVgnd_Read);
            this.panelMinVgnd.Controls.Add(this.label368);
            resources.ApplyResources(this.panelMinVgnd, "panelMinVgnd");
            this.panelMinVgnd.Name = "panelMinVgnd";

            // label369
            resources.ApplyResources(this.label369, "label369");
            this.label369.ForeColor = System.Drawing.Color.Black;
            this.label369.Name = "label369";

            // label371
            resources.ApplyResources(this.label371, "label371");
            this.label371.ForeColor = System.Drawing.Color.Black;
            this.label371.Name = "label371";

            // textMaxVgnd
            resources.ApplyResources(this.textMaxVgnd, "textMaxVgnd");
            this.textMaxVgnd.Name = "textMaxVgnd";
            this.textMaxVgnd.TextChanged += new System.EventHandler(this.textSetup_GFI_Value_TextChanged);

            // textMaxVgnd_Read
            resources.ApplyResources(this.textMaxVgnd_Read, "textMaxVgnd_Read");
            this.textMaxVgnd_Read.Name = "textMaxVgnd_Read";
            this.textMaxVgnd_Read.ReadOnly = true;
            this.textMaxVgnd_Read.TextChanged += new System.EventHandler(this.textSetup_GFI_ReadValue_TextChanged);

            // label368
            resources.ApplyResources(this.label368, "label368");
            this.label368.ForeColor = System.Drawing.Color.Black;
            this.label368.Name = "label368";

            // label370
            resources.ApplyResources(this.label370, "label370");
            this.label370.ForeColor = System.Drawing.Color.Black;
            this.label370.Name = "label370";

            // label372
            resources.ApplyResources(this.label372, "label372");
            this.label372.ForeColor = System.Drawing.Color.Black;
            this.label372.Name = "label372";

            // switchGroundingKit
            this.switchGroundingKit.Border = NationalInstruments.UI.Border.Etched;
            this.switchGroundingKit.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchGroundingKit.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchGroundingKit.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switchGroundingKit, "switchGroundingKit");
            this.switchGroundingKit.Name = "switchGroundingKit";
            this.switchGroundingKit.OffColor = System.Drawing.Color.Gold;
            this.switchGroundingKit.OnColor = System.Drawing.Color.Red;
            this.switchGroundingKit.Click += new System.EventHandler(this.switchGroundingKit_Click_1);

            // butSetup_GFI_Set
            this.butSetup_GFI_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_GFI_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_GFI_Set, "butSetup_GFI_Set");
            this.butSetup_GFI_Set.Name = "butSetup_GFI_Set";
            this.butSetup_GFI_Set.UseVisualStyleBackColor = false;
            this.butSetup_GFI_Set.Click += new System.EventHandler(this.butSetup_GFI_Set_Click);

            // groupBox_RisoCheck
            resources.ApplyResources(this.groupBox_RisoCheck, "groupBox_RisoCheck");
            this.groupBox_RisoCheck.Controls.Add(this.text_KRiso);
            this.groupBox_RisoCheck.Controls.Add(this.label324);
            this.groupBox_RisoCheck.Controls.Add(this.text_KRiso_read);
            this.groupBox_RisoCheck.Controls.Add(this.label325);
            this.groupBox_RisoCheck.Controls.Add(this.text_var13);
            this.groupBox_RisoCheck.Controls.Add(this.label326);
            this.groupBox_RisoCheck.Controls.Add(this.text_var13_read);
            this.groupBox_RisoCheck.Controls.Add(this.textTimeR_ISO_Read);
            this.groupBox_RisoCheck.Controls.Add(this.textTimeR_ISO);
            this.groupBox_RisoCheck.Controls.Add(this.textMinR_ISO_Read);
            this.groupBox_RisoCheck.Controls.Add(this.label327);
            this.groupBox_RisoCheck.Controls.Add(this.textMinR_ISO);
            this.groupBox_RisoCheck.Controls.Add(this.textMinR_ISO_Read_new);
            this.groupBox_RisoCheck.Controls.Add(this.textMinR_ISO_new);
            this.groupBox_RisoCheck.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox_RisoCheck.Name = "groupBox_RisoCheck";
            this.groupBox_RisoCheck.TabStop = false;

            // text_KRiso
            resources.ApplyResources(this.text_KRiso, "text_KRiso");
            this.text_KRiso.Name = "text_KRiso";

            // label324
            resources.ApplyResources(this.label324, "label324");
            this.label324.ForeColor = System.Drawing.Color.Black;
            this.label324.Name = "label324";

            // text_KRiso_read
            resources.ApplyResources(this.text_KRiso_read, "text_KRiso_read");
            this.text_KRiso_read.Name = "text_KRiso_read";
            this.text_KRiso_read.ReadOnly = true;
            this.text_KRiso_read.TextChanged += new System.EventHandler(this.text_KRiso_read_TextChanged);

            // label325
            resources.ApplyResources(this.label325, "label325");
            this.label325.ForeColor = System.Drawing.Color.Black;
            this.label325.Name = "label325";

            // text_var13
            resources.ApplyResources(this.text_var13, "text_var13");
            this.text_var13.Name = "text_var13";
            this.text_var13.TextChanged += new System.EventHandler(this.text_var13_TextChanged);

            // label326
            resources.ApplyResources(this.label326, "label326");
            this.label326.ForeColor = System.Drawing.Color.Black;
            this.label326.Name = "label326";

            // text_var13_read
            resources.ApplyResources(this.text_var13_read, "text_var13_read");
            this.text_var13_read.Name = "text_var13_read";
            this.text_var13_read.ReadOnly = true;
            this.text_var13_read.TextChanged += new System.EventHandler(this.text_var13_read_TextChanged);

            // textTimeR_ISO_Read
            resources.ApplyResources(this.textTimeR_ISO_Read, "textTimeR_ISO_Read");
            this.textTimeR_ISO_Read.Name = "textTimeR_ISO_Read";
            this.textTimeR_ISO_Read.ReadOnly = true;
            this.textTimeR_ISO_Read.TextChanged += new System.EventHandler(this.textSetup_GFI_ReadValue_TextChanged);

            // textTimeR_ISO
            resources.ApplyResources(this.textTimeR_ISO, "textTimeR_ISO");
            this.textTimeR_ISO.Name = "textTimeR_ISO";
            this.textTimeR_ISO.TextChanged += new System.EventHandler(this.textSetup_GFI_Value_TextChanged);

            // textMinR_ISO_Read
            resources.ApplyResources(this.textMinR_ISO_Read, "textMinR_ISO_Read");
            this.textMinR_ISO_Read.Name = "textMinR_ISO_Read";
            this.textMinR_ISO_Read.ReadOnly = true;
            this.textMinR_ISO_Read.TextChanged += new System.EventHandler(this.textSetup_GFI_ReadValue_TextChanged);

            // label327
            resources.ApplyResources(this.label327, "label327");
            this.label327.ForeColor = System.Drawing.Color.Black;
            this.label327.Name = "label327";

            // textMinR_ISO
            resources.ApplyResources(this.textMinR_ISO, "textMinR_ISO");
            this.textMinR_ISO.Name = "textMinR_ISO";
            this.textMinR_ISO.TextChanged += new System.EventHandler(this.textSetup_GFI_Value_TextChanged);

            // textMinR_ISO_Read_new
            resources.ApplyResources(this.textMinR_ISO_Read_new, "textMinR_ISO_Read_new");
            this.textMinR_ISO_Read_new.Name = "textMinR_ISO_Read_new";
            this.textMinR_ISO_Read_new.ReadOnly = true;
            this.textMinR_ISO_Read_new.TextChanged += new System.EventHandler(this.textSetup_GFI_ReadValue_TextChanged);

            // textMinR_ISO_new
            resources.ApplyResources(this.textMinR_ISO_new, "textMinR_ISO_new");
            this.textMinR_ISO_new.Name = "textMinR_ISO_new";
            this.textMinR_ISO_new.TextChanged += new System.EventHandler(this.textSetup_GFI_Value_TextChanged);

            // tabSetup_Clock
            this.tabSetup_Clock.Controls.Add(this.butSetInnerClock_Setup);
            this.tabSetup_Clock.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.tabSetup_Clock, "tabSetup_Clock");
            this.tabSetup_Clock.Name = "tabSetup_Clock";
            this.tabSetup_Clock.UseVisualStyleBackColor = true;

            // butSetInnerClock_Setup
            this.butSetInnerClock_Setup.BackColor = System.Drawing.Color.IndianRed;
            this.butSetInnerClock_Setup.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetInnerClock_Setup, "butSetInnerClock_Setup");
            this.butSetInnerClock_Setup.ForeColor = System.Drawing.Color.Black;
            this.butSetInnerClock_Setup.Name = "butSetInnerClock_Setup";
            this.butSetInnerClock_Setup.UseVisualStyleBackColor = false;
            this.butSetInnerClock_Setup.Click += new System.EventHandler(this.butSetInnerClock_Setup_Click);

            // groupBox4
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.textDateTimeDebugClock);
            this.groupBox4.Controls.Add(this.dateDebugClock);
            this.groupBox4.Controls.Add(this.radioSelectTime_Setup);
            this.groupBox4.Controls.Add(this.radioUseSystemTime_Setup);
            this.groupBox4.Controls.Add(this.textDateTimeDebugClock_Setup);
            this.groupBox4.Controls.Add(this.dateDebugClock_Setup);
            this.groupBox4.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;

            // textDateTimeDebugClock
            this.textDateTimeDebugClock.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textDateTimeDebugClock, "textDateTimeDebugClock");
            this.textDateTimeDebugClock.Name = "textDateTimeDebugClock";
            this.textDateTimeDebugClock.ReadOnly = true;

            // dateDebugClock
            resources.ApplyResources(this.dateDebugClock, "dateDebugClock");
            this.dateDebugClock.CalendarTitleForeColor = System.Drawing.SystemColors.Window;
            this.dateDebugClock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateDebugClock.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateDebugClock.Name = "dateDebugClock";
            this.dateDebugClock.ValueChanged += new System.EventHandler(this.dateDebugClock_ValueChanged);

            // radioSelectTime_Setup
            resources.ApplyResources(this.radioSelectTime_Setup, "radioSelectTime_Setup");
            this.radioSelectTime_Setup.ForeColor = System.Drawing.Color.Black;
            this.radioSelectTime_Setup.Name = "radioSelectTime_Setup";
            this.radioSelectTime_Setup.UseVisualStyleBackColor = true;
            this.radioSelectTime_Setup.Click += new System.EventHandler(this.radioUseSystemTime_Setup_Click);

            // radioUseSystemTime_Setup
            resources.ApplyResources(this.radioUseSystemTime_Setup, "radioUseSystemTime_Setup");
            this.radioUseSystemTime_Setup.Checked = true;
            this.radioUseSystemTime_Setup.ForeColor = System.Drawing.Color.Black;
            this.radioUseSystemTime_Setup.Name = "radioUseSystemTime_Setup";
            this.radioUseSystemTime_Setup.TabStop = true;
            this.radioUseSystemTime_Setup.UseVisualStyleBackColor = true;
            this.radioUseSystemTime_Setup.Click += new System.EventHandler(this.radioUseSystemTime_Setup_Click);

            // textDateTimeDebugClock_Setup
            this.textDateTimeDebugClock_Setup.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.textDateTimeDebugClock_Setup, "textDateTimeDebugClock_Setup");
            this.textDateTimeDebugClock_Setup.Name = "textDateTimeDebugClock_Setup";
            this.textDateTimeDebugClock_Setup.ReadOnly = true;

            // dateDebugClock_Setup
            resources.ApplyResources(this.dateDebugClock_Setup, "dateDebugClock_Setup");
            this.dateDebugClock_Setup.CalendarTitleForeColor = System.Drawing.SystemColors.Window;
            this.dateDebugClock_Setup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.dateDebugClock_Setup.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateDebugClock_Setup.Name = "dateDebugClock_Setup";
            this.dateDebugClock_Setup.ValueChanged += new System.EventHandler(this.dateDebugClock_Setup_ValueChanged);

            // tabSetup_Digital_IO
            this.tabSetup_Digital_IO.Controls.Add(this.gridDigitalOutput_Alarm_Configuration_Slot0);
            this.tabSetup_Digital_IO.Controls.Add(this.groupDigital_IO_Outputs);
            this.tabSetup_Digital_IO.Controls.Add(this.groupDigital_IO_Inputs);
            resources.ApplyResources(this.tabSetup_Digital_IO, "tabSetup_Digital_IO");
            this.tabSetup_Digital_IO.Name = "tabSetup_Digital_IO";
            this.tabSetup_Digital_IO.UseVisualStyleBackColor = true;

            // gridDigitalOutput_Alarm_Configuration_Slot0
            this.gridDigitalOutput_Alarm_Configuration_Slot0.AllowUserToAddRows = false;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.AllowUserToDeleteRows = false;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.AllowUserToResizeColumns = false;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridDigitalOutput_Alarm_Configuration_Slot0, "gridDigitalOutput_Alarm_Configuration_Slot0");
            this.gridDigitalOutput_Alarm_Configuration_Slot0.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.Column9,
            this.Column10,
            this.Column11});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.DefaultCellStyle = dataGridViewCellStyle18;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.MultiSelect = false;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.Name = "gridDigitalOutput_Alarm_Configuration_Slot0";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.RowHeadersVisible = false;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.Black;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            this.gridDigitalOutput_Alarm_Configuration_Slot0.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            // dataGridViewTextBoxColumn18
            this.dataGridViewTextBoxColumn18.FillWeight = 123.7418F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn18, "dataGridViewTextBoxColumn18");
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // dataGridViewTextBoxColumn19
            this.dataGridViewTextBoxColumn19.FillWeight = 297.0579F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn19, "dataGridViewTextBoxColumn19");
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // Column9
            this.Column9.FalseValue = "0";
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.TrueValue = "1";

            // Column10
            this.Column10.FalseValue = "0";
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.TrueValue = "1";

            // Column11
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Items.AddRange(new object[] {
            "NO LATCH",
            "LATCH"});
            this.Column11.Name = "Column11";

            // groupDigital_IO_Outputs
            resources.ApplyResources(this.groupDigital_IO_Outputs, "groupDigital_IO_Outputs");
            this.groupDigital_IO_Outputs.Controls.Add(this.gridDigital_Outputs);
            this.groupDigital_IO_Outputs.ForeColor = System.Drawing.Color.Firebrick;
            this.groupDigital_IO_Outputs.Name = "groupDigital_IO_Outputs";
            this.groupDigital_IO_Outputs.TabStop = false;

            // gridDigital_Outputs
            this.gridDigital_Outputs.AllowUserToAddRows = false;
            this.gridDigital_Outputs.AllowUserToDeleteRows = false;
            this.gridDigital_Outputs.AllowUserToResizeColumns = false;
            this.gridDigital_Outputs.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridDigital_Outputs, "gridDigital_Outputs");
            this.gridDigital_Outputs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDigital_Outputs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridDigital_Outputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDigital_Outputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_DOUT_INDEX,
            this.CH_DOUT_MODE,
            this.CH_DOUT_SET,
            this.CH_DOUT_SLOT_INDEX});
            this.gridDigital_Outputs.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridDigital_Outputs.MultiSelect = false;
            this.gridDigital_Outputs.Name = "gridDigital_Outputs";
            this.gridDigital_Outputs.RowHeadersVisible = false;
            this.gridDigital_Outputs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Black;
            this.gridDigital_Outputs.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.gridDigital_Outputs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDigital_Outputs_CellContentClick);

            // CH_DOUT_INDEX
            this.CH_DOUT_INDEX.FillWeight = 57.6571F;
            resources.ApplyResources(this.CH_DOUT_INDEX, "CH_DOUT_INDEX");
            this.CH_DOUT_INDEX.Name = "CH_DOUT_INDEX";
            this.CH_DOUT_INDEX.ReadOnly = true;
            this.CH_DOUT_INDEX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // CH_DOUT_MODE
            this.CH_DOUT_MODE.FillWeight = 406.3994F;
            resources.ApplyResources(this.CH_DOUT_MODE, "CH_DOUT_MODE");
            this.CH_DOUT_MODE.Name = "CH_DOUT_MODE";

            // CH_DOUT_SET
            this.CH_DOUT_SET.FillWeight = 103.8659F;
            resources.ApplyResources(this.CH_DOUT_SET, "CH_DOUT_SET");
            this.CH_DOUT_SET.Name = "CH_DOUT_SET";

            // CH_DOUT_SLOT_INDEX
            resources.ApplyResources(this.CH_DOUT_SLOT_INDEX, "CH_DOUT_SLOT_INDEX");
            this.CH_DOUT_SLOT_INDEX.Name = "CH_DOUT_SLOT_INDEX";

            // groupDigital_IO_Inputs
            resources.ApplyResources(this.groupDigital_IO_Inputs, "groupDigital_IO_Inputs");
            this.groupDigital_IO_Inputs.Controls.Add(this.gridDigital_Inputs);
            this.groupDigital_IO_Inputs.ForeColor = System.Drawing.Color.Firebrick;
            this.groupDigital_IO_Inputs.Name = "groupDigital_IO_Inputs";
            this.groupDigital_IO_Inputs.TabStop = false;

            // gridDigital_Inputs
            this.gridDigital_Inputs.AllowUserToAddRows = false;
            this.gridDigital_Inputs.AllowUserToDeleteRows = false;
            this.gridDigital_Inputs.AllowUserToResizeColumns = false;
            this.gridDigital_Inputs.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridDigital_Inputs, "gridDigital_Inputs");
            this.gridDigital_Inputs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridDigital_Inputs.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridDigital_Inputs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridDigital_Inputs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_DIN_INDEX,
            this.CH_DIN_MODE,
            this.CH_DIN_SET,
            this.CH_DIN_SLOT_INDEX});
            this.gridDigital_Inputs.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridDigital_Inputs.MultiSelect = false;
            this.gridDigital_Inputs.Name = "gridDigital_Inputs";
            this.gridDigital_Inputs.RowHeadersVisible = false;
            this.gridDigital_Inputs.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.gridDigital_Inputs.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.gridDigital_Inputs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridDigital_Inputs_CellContentClick);

            // CH_DIN_INDEX
            this.CH_DIN_INDEX.FillWeight = 57.6571F;
            resources.ApplyResources(this.CH_DIN_INDEX, "CH_DIN_INDEX");
            this.CH_DIN_INDEX.Name = "CH_DIN_INDEX";
            this.CH_DIN_INDEX.ReadOnly = true;
            this.CH_DIN_INDEX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // CH_DIN_MODE
            this.CH_DIN_MODE.FillWeight = 406.3994F;
            resources.ApplyResources(this.CH_DIN_MODE, "CH_DIN_MODE");
            this.CH_DIN_MODE.Name = "CH_DIN_MODE";

            // CH_DIN_SET
            this.CH_DIN_SET.FillWeight = 103.8659F;
            resources.ApplyResources(this.CH_DIN_SET, "CH_DIN_SET");
            this.CH_DIN_SET.Name = "CH_DIN_SET";

            // CH_DIN_SLOT_INDEX
            resources.ApplyResources(this.CH_DIN_SLOT_INDEX, "CH_DIN_SLOT_INDEX");
            this.CH_DIN_SLOT_INDEX.Name = "CH_DIN_SLOT_INDEX";

            // tabDIO_DOUT
            this.tabDIO_DOUT.Controls.Add(this.label97);
            this.tabDIO_DOUT.Controls.Add(this.comboDOUTSlot_Sel);
            this.tabDIO_DOUT.Controls.Add(this.grouper5);
            resources.ApplyResources(this.tabDIO_DOUT, "tabDIO_DOUT");
            this.tabDIO_DOUT.Name = "tabDIO_DOUT";
            this.tabDIO_DOUT.UseVisualStyleBackColor = true;

            // label97
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";

            // comboDOUTSlot_Sel
            resources.ApplyResources(this.comboDOUTSlot_Sel, "comboDOUTSlot_Sel");
            this.comboDOUTSlot_Sel.FormattingEnabled = true;
            this.comboDOUTSlot_Sel.Name = "comboDOUTSlot_Sel";
            this.comboDOUTSlot_Sel.SelectionChangeCommitted += new System.EventHandler(this.comboDOUTSlot_Sel_SelectedIndexChanged);

            // grouper5
            resources.ApplyResources(this.grouper5, "grouper5");
            this.grouper5.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper5.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper5.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper5.BorderColor = System.Drawing.Color.Black;
            this.grouper5.BorderThickness = 1F;
            this.grouper5.Controls.Add(this.gridAlarmContact_Conf);
            this.grouper5.Controls.Add(this.butDOUTSlot_Set);
            this.grouper5.Controls.Add(this.groupDOUTSlot);
            this.grouper5.Controls.Add(this.checkDOUTSlot_Enable);
            this.grouper5.Controls.Add(this.butDOUTSlot_Get);
            this.grouper5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper5.GroupImage = null;
            this.grouper5.GroupTitle = "Slot settings";
            this.grouper5.Name = "grouper5";
            this.grouper5.PaintGroupBox = false;
            this.grouper5.RoundCorners = UNIT_RESTART_Startup_Timeout_s;
            this.grouper5.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper5.ShadowControl = false;
            this.grouper5.ShadowThickness = 3;

            // gridAlarmContact_Conf
            this.gridAlarmContact_Conf.AllowUserToAddRows = false;
            this.gridAlarmContact_Conf.AllowUserToDeleteRows = false;
            this.gridAlarmContact_Conf.AllowUserToResizeColumns = false;
            this.gridAlarmContact_Conf.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridAlarmContact_Conf, "gridAlarmContact_Conf");
            this.gridAlarmContact_Conf.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAlarmContact_Conf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridAlarmContact_Conf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridAlarmContact_Conf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewComboBoxColumn2});
            this.gridAlarmContact_Conf.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridAlarmContact_Conf.MultiSelect = false;
            this.gridAlarmContact_Conf.Name = "gridAlarmContact_Conf";
            this.gridAlarmContact_Conf.RowHeadersVisible = false;
            this.gridAlarmContact_Conf.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Black;
            this.gridAlarmContact_Conf.RowsDefaultCellStyle = dataGridViewCellStyle23;
            this.gridAlarmContact_Conf.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            this.gridAlarmContact_Conf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;

            // dataGridViewTextBoxColumn3
            this.dataGridViewTextBoxColumn3.FillWeight = 123.7418F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // dataGridViewTextBoxColumn4
            this.dataGridViewTextBoxColumn4.FillWeight = 297.0579F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;

            // dataGridViewCheckBoxColumn3
            this.dataGridViewCheckBoxColumn3.FalseValue = "0";
            resources.ApplyResources(this.dataGridViewCheckBoxColumn3, "dataGridViewCheckBoxColumn3");
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.TrueValue = "1";

            // dataGridViewCheckBoxColumn4
            this.dataGridViewCheckBoxColumn4.FalseValue = "0";
            resources.ApplyResources(this.dataGridViewCheckBoxColumn4, "dataGridViewCheckBoxColumn4");
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.TrueValue = "1";

            // dataGridViewComboBoxColumn2
            resources.ApplyResources(this.dataGridViewComboBoxColumn2, "dataGridViewComboBoxColumn2");
            this.dataGridViewComboBoxColumn2.Items.AddRange(new object[] {
            "NO LATCH",
            "LATCH"});
            this.dataGridViewComboBoxColumn2.Name = "dataGridViewComboBoxColumn2";

            // butDOUTSlot_Set
            resources.ApplyResources(this.butDOUTSlot_Set, "butDOUTSlot_Set");
            this.butDOUTSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butDOUTSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDOUTSlot_Set.Name = "butDOUTSlot_Set";
            this.butDOUTSlot_Set.UseVisualStyleBackColor = false;
            this.butDOUTSlot_Set.Click += new System.EventHandler(this.butDOUTSlot_Set_Click);

            // groupDOUTSlot
            this.groupDOUTSlot.Controls.Add(this.textDOUT_CustomMode);
            this.groupDOUTSlot.Controls.Add(this.checkDOUT_CustomMode);
            this.groupDOUTSlot.Controls.Add(this.comboDOUTMode);
            this.groupDOUTSlot.Controls.Add(this.label98);
            this.groupDOUTSlot.Controls.Add(this.textBox49);
            this.groupDOUTSlot.Controls.Add(this.label104);
            this.groupDOUTSlot.Controls.Add(this.textBox50);
            this.groupDOUTSlot.Controls.Add(this.label108);
            resources.ApplyResources(this.groupDOUTSlot, "groupDOUTSlot");
            this.groupDOUTSlot.Name = "groupDOUTSlot";
            this.groupDOUTSlot.TabStop = false;

            // textDOUT_CustomMode
            resources.ApplyResources(this.textDOUT_CustomMode, "textDOUT_CustomMode");
            this.textDOUT_CustomMode.Name = "textDOUT_CustomMode";

            // checkDOUT_CustomMode
            resources.ApplyResources(this.checkDOUT_CustomMode, "checkDOUT_CustomMode");
            this.checkDOUT_CustomMode.Name = "checkDOUT_CustomMode";
            this.checkDOUT_CustomMode.UseVisualStyleBackColor = true;

            // comboDOUTMode
            this.comboDOUTMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboDOUTMode, "comboDOUTMode");
            this.comboDOUTMode.Name = "comboDOUTMode";
            this.comboDOUTMode.SelectedIndexChanged += new System.EventHandler(this.comboDOUTMode_SelectedIndexChanged);

            // label98
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";

            // textBox49
            resources.ApplyResources(this.textBox49, "textBox49");
            this.textBox49.Name = "textBox49";

            // label104
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";

            // textBox50
            resources.ApplyResources(this.textBox50, "textBox50");
            this.textBox50.Name = "textBox50";

            // label108
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";

            // checkDOUTSlot_Enable
            resources.ApplyResources(this.checkDOUTSlot_Enable, "checkDOUTSlot_Enable");
            this.checkDOUTSlot_Enable.Name = "checkDOUTSlot_Enable";
            this.checkDOUTSlot_Enable.UseVisualStyleBackColor = true;
            this.checkDOUTSlot_Enable.CheckedChanged += new System.EventHandler(this.checkDOUTSlot_Enable_CheckedChanged);

            // butDOUTSlot_Get
            resources.ApplyResources(this.butDOUTSlot_Get, "butDOUTSlot_Get");
            this.butDOUTSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDOUTSlot_Get.Name = "butDOUTSlot_Get";
            this.butDOUTSlot_Get.UseVisualStyleBackColor = true;
            this.butDOUTSlot_Get.Click += new System.EventHandler(this.butDOUTSlot_Get_Click);

            // tabSetup_Serial_Links
            this.tabSetup_Serial_Links.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabSetup_Serial_Links, "tabSetup_Serial_Links");
            this.tabSetup_Serial_Links.Name = "tabSetup_Serial_Links";
            this.tabSetup_Serial_Links.UseVisualStyleBackColor = true;

            // groupBox1
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.gridSerialLinks);
            this.groupBox1.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;

            // gridSerialLinks
            this.gridSerialLinks.AllowUserToAddRows = false;
            this.gridSerialLinks.AllowUserToDeleteRows = false;
            this.gridSerialLinks.AllowUserToResizeColumns = false;
            this.gridSerialLinks.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridSerialLinks, "gridSerialLinks");
            this.gridSerialLinks.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridSerialLinks.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridSerialLinks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridSerialLinks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_SERIAL_LINK_INDEX,
            this.CH_SERIAL_LINK_PROTOCOL,
            this.CH_SERIAL_LINK_ADDRESS,
            this.CH_SERIAL_LINK_BPS,
            this.CH_SERIAL_LINK_PARITY,
            this.CH_SERIAL_LINK_SET,
            this.CH_SERIAL_LINK_SLOT_INDEX});
            this.gridSerialLinks.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridSerialLinks.MultiSelect = false;
            this.gridSerialLinks.Name = "gridSerialLinks";
            this.gridSerialLinks.RowHeadersVisible = false;
            this.gridSerialLinks.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.Color.Black;
            this.gridSerialLinks.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.gridSerialLinks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSerialLink_CellContentClick);
        }
    }
}
