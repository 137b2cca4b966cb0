namespace QuadaTo.Workspaces
{
    partial class Workspace_Debug_Core
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabDebug_Core_Options = new System.Windows.Forms.TabControl();
            this.tabDebug_Core_GFI = new System.Windows.Forms.TabPage();
            this.groupGroundingKitSettings = new System.Windows.Forms.GroupBox();
            this.text_debugCore_GNDMode = new System.Windows.Forms.TextBox();
            this.text_debugCore_GNDMode_read = new System.Windows.Forms.TextBox();
            this.combo_debugCore_GNDMode = new System.Windows.Forms.ComboBox();
            this.text_debugcore_gndkitenable = new System.Windows.Forms.TextBox();
            this.text_debugcore_gndkitenable_read = new System.Windows.Forms.TextBox();
            this.label370 = new System.Windows.Forms.Label();
            this.label372 = new System.Windows.Forms.Label();
            this.switchGroundingKit = new NationalInstruments.UI.WindowsForms.Switch();
            this.butSetup_GFI_Set = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.textRunAppoggio = new System.Windows.Forms.TextBox();
            this.textConfAppoggio = new System.Windows.Forms.TextBox();
            this.label324 = new System.Windows.Forms.Label();
            this.label325 = new System.Windows.Forms.Label();
            this.textMinR_ISO_Read = new System.Windows.Forms.TextBox();
            this.label327 = new System.Windows.Forms.Label();
            this.textMinR_ISO = new System.Windows.Forms.TextBox();
            this.text_RISOenable = new System.Windows.Forms.TextBox();
            this.text_RISOenable_read = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.switch_enable_RISO = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupSetup_ConfSettings = new CallaVio.Controls.Grouper();
            this.checkRestrictSetupOnlyToSameModels = new System.Windows.Forms.CheckBox();
            this.label268 = new System.Windows.Forms.Label();
            this.label269 = new System.Windows.Forms.Label();
            this.switchApplyToAllUnits = new NationalInstruments.UI.WindowsForms.Switch();
            this.tabDebug_Core_Options.SuspendLayout();
            this.tabDebug_Core_GFI.SuspendLayout();
            this.groupGroundingKitSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchGroundingKit)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_enable_RISO)).BeginInit();
            this.groupSetup_ConfSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchApplyToAllUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // tabDebug_Core_Options
            // 
            this.tabDebug_Core_Options.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabDebug_Core_Options.Controls.Add(this.tabDebug_Core_GFI);
            this.tabDebug_Core_Options.Location = new System.Drawing.Point(4, 110);
            this.tabDebug_Core_Options.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDebug_Core_Options.Name = "tabDebug_Core_Options";
            this.tabDebug_Core_Options.SelectedIndex = 0;
            this.tabDebug_Core_Options.Size = new System.Drawing.Size(1271, 826);
            this.tabDebug_Core_Options.TabIndex = 114;
            this.tabDebug_Core_Options.SelectedIndexChanged += new System.EventHandler(this.tabDebug_Core_Options_SelectedIndexChanged);
            // 
            // tabDebug_Core_GFI
            // 
            this.tabDebug_Core_GFI.Controls.Add(this.groupGroundingKitSettings);
            this.tabDebug_Core_GFI.Controls.Add(this.butSetup_GFI_Set);
            this.tabDebug_Core_GFI.Controls.Add(this.groupBox10);
            this.tabDebug_Core_GFI.Location = new System.Drawing.Point(4, 25);
            this.tabDebug_Core_GFI.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDebug_Core_GFI.Name = "tabDebug_Core_GFI";
            this.tabDebug_Core_GFI.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabDebug_Core_GFI.Size = new System.Drawing.Size(1263, 797);
            this.tabDebug_Core_GFI.TabIndex = 0;
            this.tabDebug_Core_GFI.Text = "Ground Fault Interface";
            this.tabDebug_Core_GFI.UseVisualStyleBackColor = true;
            // 
            // groupGroundingKitSettings
            // 
            this.groupGroundingKitSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGroundingKitSettings.Controls.Add(this.text_debugCore_GNDMode);
            this.groupGroundingKitSettings.Controls.Add(this.text_debugCore_GNDMode_read);
            this.groupGroundingKitSettings.Controls.Add(this.combo_debugCore_GNDMode);
            this.groupGroundingKitSettings.Controls.Add(this.text_debugcore_gndkitenable);
            this.groupGroundingKitSettings.Controls.Add(this.text_debugcore_gndkitenable_read);
            this.groupGroundingKitSettings.Controls.Add(this.label370);
            this.groupGroundingKitSettings.Controls.Add(this.label372);
            this.groupGroundingKitSettings.Controls.Add(this.switchGroundingKit);
            this.groupGroundingKitSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupGroundingKitSettings.ForeColor = System.Drawing.Color.Firebrick;
            this.groupGroundingKitSettings.Location = new System.Drawing.Point(5, 156);
            this.groupGroundingKitSettings.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupGroundingKitSettings.Name = "groupGroundingKitSettings";
            this.groupGroundingKitSettings.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupGroundingKitSettings.Size = new System.Drawing.Size(1248, 192);
            this.groupGroundingKitSettings.TabIndex = 112;
            this.groupGroundingKitSettings.TabStop = false;
            this.groupGroundingKitSettings.Text = "  Grounding kit  ";
            // 
            // text_debugCore_GNDMode
            // 
            this.text_debugCore_GNDMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_debugCore_GNDMode.Location = new System.Drawing.Point(435, 114);
            this.text_debugCore_GNDMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_debugCore_GNDMode.Name = "text_debugCore_GNDMode";
            this.text_debugCore_GNDMode.Size = new System.Drawing.Size(93, 23);
            this.text_debugCore_GNDMode.TabIndex = 305;
            this.text_debugCore_GNDMode.Text = "0";
            this.text_debugCore_GNDMode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text_debugCore_GNDMode.Visible = false;
            // 
            // text_debugCore_GNDMode_read
            // 
            this.text_debugCore_GNDMode_read.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_debugCore_GNDMode_read.Location = new System.Drawing.Point(332, 114);
            this.text_debugCore_GNDMode_read.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_debugCore_GNDMode_read.Name = "text_debugCore_GNDMode_read";
            this.text_debugCore_GNDMode_read.ReadOnly = true;
            this.text_debugCore_GNDMode_read.Size = new System.Drawing.Size(93, 23);
            this.text_debugCore_GNDMode_read.TabIndex = 304;
            this.text_debugCore_GNDMode_read.Text = "0";
            this.text_debugCore_GNDMode_read.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text_debugCore_GNDMode_read.Visible = false;
            // 
            // combo_debugCore_GNDMode
            // 
            this.combo_debugCore_GNDMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_debugCore_GNDMode.FormattingEnabled = true;
            this.combo_debugCore_GNDMode.Items.AddRange(new object[] {
            "Negative Solid Grounding",
            "Positive Solid Grounding",
            "Negative Soft Grounding",
            "Positive Soft Grounding"});
            this.combo_debugCore_GNDMode.Location = new System.Drawing.Point(20, 113);
            this.combo_debugCore_GNDMode.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.combo_debugCore_GNDMode.Name = "combo_debugCore_GNDMode";
            this.combo_debugCore_GNDMode.Size = new System.Drawing.Size(245, 25);
            this.combo_debugCore_GNDMode.TabIndex = 303;
            this.combo_debugCore_GNDMode.SelectedIndexChanged += new System.EventHandler(this.combo_debugCore_GNDMode_SelectedIndexChanged);
            // 
            // text_debugcore_gndkitenable
            // 
            this.text_debugcore_gndkitenable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_debugcore_gndkitenable.Location = new System.Drawing.Point(332, 27);
            this.text_debugcore_gndkitenable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_debugcore_gndkitenable.Name = "text_debugcore_gndkitenable";
            this.text_debugcore_gndkitenable.Size = new System.Drawing.Size(93, 23);
            this.text_debugcore_gndkitenable.TabIndex = 302;
            this.text_debugcore_gndkitenable.Text = "0";
            this.text_debugcore_gndkitenable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text_debugcore_gndkitenable.Visible = false;
            // 
            // text_debugcore_gndkitenable_read
            // 
            this.text_debugcore_gndkitenable_read.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_debugcore_gndkitenable_read.Location = new System.Drawing.Point(229, 27);
            this.text_debugcore_gndkitenable_read.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_debugcore_gndkitenable_read.Name = "text_debugcore_gndkitenable_read";
            this.text_debugcore_gndkitenable_read.ReadOnly = true;
            this.text_debugcore_gndkitenable_read.Size = new System.Drawing.Size(93, 23);
            this.text_debugcore_gndkitenable_read.TabIndex = 301;
            this.text_debugcore_gndkitenable_read.Text = "0";
            this.text_debugcore_gndkitenable_read.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text_debugcore_gndkitenable_read.Visible = false;
            // 
            // label370
            // 
            this.label370.AutoSize = true;
            this.label370.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label370.ForeColor = System.Drawing.Color.Black;
            this.label370.Location = new System.Drawing.Point(61, 63);
            this.label370.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label370.Name = "label370";
            this.label370.Size = new System.Drawing.Size(143, 17);
            this.label370.TabIndex = 188;
            this.label370.Text = "Protection DISABLED";
            this.label370.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label372
            // 
            this.label372.AutoSize = true;
            this.label372.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label372.ForeColor = System.Drawing.Color.Black;
            this.label372.Location = new System.Drawing.Point(61, 36);
            this.label372.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label372.Name = "label372";
            this.label372.Size = new System.Drawing.Size(140, 17);
            this.label372.TabIndex = 186;
            this.label372.Text = "Protection ENABLED";
            this.label372.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switchGroundingKit
            // 
            this.switchGroundingKit.Border = NationalInstruments.UI.Border.Etched;
            this.switchGroundingKit.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchGroundingKit.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchGroundingKit.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchGroundingKit.Location = new System.Drawing.Point(16, 32);
            this.switchGroundingKit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.switchGroundingKit.Name = "switchGroundingKit";
            this.switchGroundingKit.OffColor = System.Drawing.Color.Gold;
            this.switchGroundingKit.OnColor = System.Drawing.Color.Red;
            this.switchGroundingKit.Size = new System.Drawing.Size(37, 50);
            this.switchGroundingKit.TabIndex = 187;
            this.switchGroundingKit.Click += new System.EventHandler(this.switchGroundingKit_Click);
            // 
            // butSetup_GFI_Set
            // 
            this.butSetup_GFI_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_GFI_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSetup_GFI_Set.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butSetup_GFI_Set.ForeColor = System.Drawing.Color.Black;
            this.butSetup_GFI_Set.Location = new System.Drawing.Point(8, 356);
            this.butSetup_GFI_Set.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butSetup_GFI_Set.Name = "butSetup_GFI_Set";
            this.butSetup_GFI_Set.Size = new System.Drawing.Size(213, 32);
            this.butSetup_GFI_Set.TabIndex = 111;
            this.butSetup_GFI_Set.Text = "SET";
            this.butSetup_GFI_Set.UseVisualStyleBackColor = false;
            this.butSetup_GFI_Set.Click += new System.EventHandler(this.butSetup_GFI_Set_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox10.Controls.Add(this.textRunAppoggio);
            this.groupBox10.Controls.Add(this.textConfAppoggio);
            this.groupBox10.Controls.Add(this.label324);
            this.groupBox10.Controls.Add(this.label325);
            this.groupBox10.Controls.Add(this.textMinR_ISO_Read);
            this.groupBox10.Controls.Add(this.label327);
            this.groupBox10.Controls.Add(this.textMinR_ISO);
            this.groupBox10.Controls.Add(this.text_RISOenable);
            this.groupBox10.Controls.Add(this.text_RISOenable_read);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.switch_enable_RISO);
            this.groupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox10.Location = new System.Drawing.Point(4, 7);
            this.groupBox10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox10.Size = new System.Drawing.Size(1248, 142);
            this.groupBox10.TabIndex = 110;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "  Riso check  ";
            // 
            // textRunAppoggio
            // 
            this.textRunAppoggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textRunAppoggio.Location = new System.Drawing.Point(1061, 18);
            this.textRunAppoggio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textRunAppoggio.Name = "textRunAppoggio";
            this.textRunAppoggio.Size = new System.Drawing.Size(93, 23);
            this.textRunAppoggio.TabIndex = 311;
            this.textRunAppoggio.Text = "0";
            this.textRunAppoggio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textRunAppoggio.Visible = false;
            // 
            // textConfAppoggio
            // 
            this.textConfAppoggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textConfAppoggio.Location = new System.Drawing.Point(959, 18);
            this.textConfAppoggio.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textConfAppoggio.Name = "textConfAppoggio";
            this.textConfAppoggio.Size = new System.Drawing.Size(93, 23);
            this.textConfAppoggio.TabIndex = 310;
            this.textConfAppoggio.Text = "0";
            this.textConfAppoggio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textConfAppoggio.Visible = false;
            // 
            // label324
            // 
            this.label324.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label324.ForeColor = System.Drawing.Color.Black;
            this.label324.Location = new System.Drawing.Point(119, 79);
            this.label324.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(95, 16);
            this.label324.TabIndex = 309;
            this.label324.Text = "NEW";
            this.label324.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label325
            // 
            this.label325.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label325.ForeColor = System.Drawing.Color.Black;
            this.label325.Location = new System.Drawing.Point(16, 79);
            this.label325.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(95, 16);
            this.label325.TabIndex = 308;
            this.label325.Text = "ACTUAL";
            this.label325.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textMinR_ISO_Read
            // 
            this.textMinR_ISO_Read.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textMinR_ISO_Read.Location = new System.Drawing.Point(16, 98);
            this.textMinR_ISO_Read.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textMinR_ISO_Read.Name = "textMinR_ISO_Read";
            this.textMinR_ISO_Read.ReadOnly = true;
            this.textMinR_ISO_Read.Size = new System.Drawing.Size(93, 23);
            this.textMinR_ISO_Read.TabIndex = 307;
            this.textMinR_ISO_Read.Text = "0.00";
            this.textMinR_ISO_Read.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label327.ForeColor = System.Drawing.Color.Black;
            this.label327.Location = new System.Drawing.Point(221, 102);
            this.label327.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(134, 17);
            this.label327.TabIndex = 306;
            this.label327.Text = "Minimum Riso [ohm]";
            // 
            // textMinR_ISO
            // 
            this.textMinR_ISO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textMinR_ISO.Location = new System.Drawing.Point(119, 98);
            this.textMinR_ISO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.textMinR_ISO.Name = "textMinR_ISO";
            this.textMinR_ISO.Size = new System.Drawing.Size(93, 23);
            this.textMinR_ISO.TabIndex = 305;
            this.textMinR_ISO.Text = "0.00";
            this.textMinR_ISO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // text_RISOenable
            // 
            this.text_RISOenable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_RISOenable.Location = new System.Drawing.Point(387, 27);
            this.text_RISOenable.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_RISOenable.Name = "text_RISOenable";
            this.text_RISOenable.Size = new System.Drawing.Size(93, 23);
            this.text_RISOenable.TabIndex = 304;
            this.text_RISOenable.Text = "0";
            this.text_RISOenable.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text_RISOenable.Visible = false;
            // 
            // text_RISOenable_read
            // 
            this.text_RISOenable_read.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_RISOenable_read.Location = new System.Drawing.Point(275, 27);
            this.text_RISOenable_read.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.text_RISOenable_read.Name = "text_RISOenable_read";
            this.text_RISOenable_read.ReadOnly = true;
            this.text_RISOenable_read.Size = new System.Drawing.Size(93, 23);
            this.text_RISOenable_read.TabIndex = 303;
            this.text_RISOenable_read.Text = "0";
            this.text_RISOenable_read.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.text_RISOenable_read.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(61, 54);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 17);
            this.label1.TabIndex = 191;
            this.label1.Text = "Measuring R-ISO DISABLED";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(61, 27);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 17);
            this.label2.TabIndex = 189;
            this.label2.Text = "Measuring R-ISO ENABLED";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switch_enable_RISO
            // 
            this.switch_enable_RISO.Border = NationalInstruments.UI.Border.Etched;
            this.switch_enable_RISO.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch_enable_RISO.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch_enable_RISO.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switch_enable_RISO.Location = new System.Drawing.Point(16, 23);
            this.switch_enable_RISO.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.switch_enable_RISO.Name = "switch_enable_RISO";
            this.switch_enable_RISO.OffColor = System.Drawing.Color.Gold;
            this.switch_enable_RISO.OnColor = System.Drawing.Color.Red;
            this.switch_enable_RISO.Size = new System.Drawing.Size(37, 50);
            this.switch_enable_RISO.TabIndex = 190;
            this.switch_enable_RISO.Click += new System.EventHandler(this.switch_enable_RISO_Click);
            // 
            // groupSetup_ConfSettings
            // 
            this.groupSetup_ConfSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSetup_ConfSettings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupSetup_ConfSettings.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupSetup_ConfSettings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupSetup_ConfSettings.BorderColor = System.Drawing.Color.Black;
            this.groupSetup_ConfSettings.BorderThickness = 1F;
            this.groupSetup_ConfSettings.Controls.Add(this.checkRestrictSetupOnlyToSameModels);
            this.groupSetup_ConfSettings.Controls.Add(this.label268);
            this.groupSetup_ConfSettings.Controls.Add(this.label269);
            this.groupSetup_ConfSettings.Controls.Add(this.switchApplyToAllUnits);
            this.groupSetup_ConfSettings.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupSetup_ConfSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupSetup_ConfSettings.GroupImage = null;
            this.groupSetup_ConfSettings.GroupTitle = "";
            this.groupSetup_ConfSettings.Location = new System.Drawing.Point(4, 4);
            this.groupSetup_ConfSettings.Margin = new System.Windows.Forms.Padding(4);
            this.groupSetup_ConfSettings.Name = "groupSetup_ConfSettings";
            this.groupSetup_ConfSettings.Padding = new System.Windows.Forms.Padding(27, 25, 27, 25);
            this.groupSetup_ConfSettings.PaintGroupBox = false;
            this.groupSetup_ConfSettings.RoundCorners = 10;
            this.groupSetup_ConfSettings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupSetup_ConfSettings.ShadowControl = false;
            this.groupSetup_ConfSettings.ShadowThickness = 3;
            this.groupSetup_ConfSettings.Size = new System.Drawing.Size(1271, 98);
            this.groupSetup_ConfSettings.TabIndex = 113;
            // 
            // checkRestrictSetupOnlyToSameModels
            // 
            this.checkRestrictSetupOnlyToSameModels.AutoSize = true;
            this.checkRestrictSetupOnlyToSameModels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRestrictSetupOnlyToSameModels.Location = new System.Drawing.Point(387, 30);
            this.checkRestrictSetupOnlyToSameModels.Margin = new System.Windows.Forms.Padding(4);
            this.checkRestrictSetupOnlyToSameModels.Name = "checkRestrictSetupOnlyToSameModels";
            this.checkRestrictSetupOnlyToSameModels.Size = new System.Drawing.Size(472, 21);
            this.checkRestrictSetupOnlyToSameModels.TabIndex = 130;
            this.checkRestrictSetupOnlyToSameModels.Text = "Apply new settings only to units of the same model of the selected one";
            this.checkRestrictSetupOnlyToSameModels.UseVisualStyleBackColor = true;
            this.checkRestrictSetupOnlyToSameModels.Visible = false;
            // 
            // label268
            // 
            this.label268.AutoSize = true;
            this.label268.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label268.Location = new System.Drawing.Point(84, 66);
            this.label268.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(294, 17);
            this.label268.TabIndex = 119;
            this.label268.Text = "Apply setup changes only to the selected unit";
            this.label268.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label269
            // 
            this.label269.AutoSize = true;
            this.label269.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label269.Location = new System.Drawing.Point(84, 31);
            this.label269.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(289, 17);
            this.label269.TabIndex = 118;
            this.label269.Text = "Apply setup changes to ALL connected units";
            this.label269.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // switchApplyToAllUnits
            // 
            this.switchApplyToAllUnits.Border = NationalInstruments.UI.Border.Etched;
            this.switchApplyToAllUnits.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchApplyToAllUnits.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchApplyToAllUnits.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchApplyToAllUnits.Location = new System.Drawing.Point(31, 27);
            this.switchApplyToAllUnits.Margin = new System.Windows.Forms.Padding(4);
            this.switchApplyToAllUnits.Name = "switchApplyToAllUnits";
            this.switchApplyToAllUnits.OffColor = System.Drawing.Color.Gold;
            this.switchApplyToAllUnits.OnColor = System.Drawing.Color.Red;
            this.switchApplyToAllUnits.Size = new System.Drawing.Size(45, 59);
            this.switchApplyToAllUnits.TabIndex = 117;
            // 
            // Workspace_Debug_Core
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabDebug_Core_Options);
            this.Controls.Add(this.groupSetup_ConfSettings);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "Workspace_Debug_Core";
            this.Size = new System.Drawing.Size(1284, 939);
            this.tabDebug_Core_Options.ResumeLayout(false);
            this.tabDebug_Core_GFI.ResumeLayout(false);
            this.groupGroundingKitSettings.ResumeLayout(false);
            this.groupGroundingKitSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchGroundingKit)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_enable_RISO)).EndInit();
            this.groupSetup_ConfSettings.ResumeLayout(false);
            this.groupSetup_ConfSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchApplyToAllUnits)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CallaVio.Controls.Grouper groupSetup_ConfSettings;
        private System.Windows.Forms.CheckBox checkRestrictSetupOnlyToSameModels;
        private System.Windows.Forms.Label label268;
        private System.Windows.Forms.Label label269;
        private NationalInstruments.UI.WindowsForms.Switch switchApplyToAllUnits;
        private System.Windows.Forms.TabControl tabDebug_Core_Options;
        private System.Windows.Forms.TabPage tabDebug_Core_GFI;
        private System.Windows.Forms.GroupBox groupGroundingKitSettings;
        private System.Windows.Forms.TextBox text_debugcore_gndkitenable;
        private System.Windows.Forms.TextBox text_debugcore_gndkitenable_read;
        private System.Windows.Forms.Label label370;
        private System.Windows.Forms.Label label372;
        private NationalInstruments.UI.WindowsForms.Switch switchGroundingKit;
        private System.Windows.Forms.Button butSetup_GFI_Set;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private NationalInstruments.UI.WindowsForms.Switch switch_enable_RISO;
        private System.Windows.Forms.TextBox text_RISOenable;
        private System.Windows.Forms.TextBox text_RISOenable_read;
        private System.Windows.Forms.Label label324;
        private System.Windows.Forms.Label label325;
        private System.Windows.Forms.TextBox textMinR_ISO_Read;
        private System.Windows.Forms.Label label327;
        private System.Windows.Forms.TextBox textMinR_ISO;
        private System.Windows.Forms.TextBox textRunAppoggio;
        private System.Windows.Forms.TextBox textConfAppoggio;
        private System.Windows.Forms.ComboBox combo_debugCore_GNDMode;
        private System.Windows.Forms.TextBox text_debugCore_GNDMode;
        private System.Windows.Forms.TextBox text_debugCore_GNDMode_read;
    }
}
