namespace QuadaTo.Workspaces
{
    partial class Workspace_Calibration_1_PHASE
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_1_PHASE));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.timerCalibrationMonitoring = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabCalibration_Options = new System.Windows.Forms.TabControl();
            this.tabCalibration_ManualVin = new System.Windows.Forms.TabPage();
            this.groupVinRef = new System.Windows.Forms.GroupBox();
            this.textVinRampTime = new System.Windows.Forms.TextBox();
            this.textVinRampStepTime = new System.Windows.Forms.TextBox();
            this.checkUseVinRamp = new System.Windows.Forms.CheckBox();
            this.textVinRef = new System.Windows.Forms.TextBox();
            this.groupManualVinEnable = new System.Windows.Forms.GroupBox();
            this.checkManualVinEnableCh2 = new System.Windows.Forms.CheckBox();
            this.checkManualVinEnableCh1 = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.butSendManualVinSettings = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.tabCalibration_Measures = new System.Windows.Forms.TabPage();
            this.labelSubFW = new System.Windows.Forms.Label();
            this.radioCalibrationMAX = new System.Windows.Forms.RadioButton();
            this.checkUseExplicitFactors = new System.Windows.Forms.CheckBox();
            this.butLoadCalibrations = new System.Windows.Forms.Button();
            this.butSaveCalibrations = new System.Windows.Forms.Button();
            this.butResetAllCalibrations = new System.Windows.Forms.Button();
            this.radioCalibrationMIN = new System.Windows.Forms.RadioButton();
            this.grouper2 = new CallaVio.Controls.Grouper();
            this.butV_OUT_DcDc_SET = new System.Windows.Forms.Button();
            this.textV_OUT_DcDc_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_DcDc_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_DcDc_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_DcDc_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_DcDc_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_DcDc = new System.Windows.Forms.Button();
            this.textV_OUT_DcDc_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textV_OUT_DcDc_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.textDC_Injection_Offset_READ = new System.Windows.Forms.TextBox();
            this.textDC_Injection_Offset_MEAS = new System.Windows.Forms.TextBox();
            this.picDC_Injection_MAX_ToolTip = new System.Windows.Forms.PictureBox();
            this.picDC_Injection_Offset_READ_ToolTip = new System.Windows.Forms.PictureBox();
            this.picDC_Injection_Offset_MEAS_ToolTip = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labelDC_Injection_MEAS = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.butDC_INJECTION_READ_SET_TO_ZERO = new System.Windows.Forms.Button();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.butDC_INJECTION_MEAS_SET_TO_ZERO = new System.Windows.Forms.Button();
            this.butDC_INJECTION_INTEG_MAX_SET = new System.Windows.Forms.Button();
            this.textDC_Injection_MAX = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textDC_Injection_MEAS = new System.Windows.Forms.TextBox();
            this.textDC_Injection_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_BULK_SET = new System.Windows.Forms.Button();
            this.textV_BULK_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK = new System.Windows.Forms.Button();
            this.textV_BULK_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.textV_BULK_ActualVal = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.butP_OUT_SET = new System.Windows.Forms.Button();
            this.textP_OUT_Q = new System.Windows.Forms.TextBox();
            this.textP_OUT_K = new System.Windows.Forms.TextBox();
            this.textP_OUT_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textP_OUT_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textP_OUT_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_P_OUT = new System.Windows.Forms.Button();
            this.textP_OUT_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textP_OUT_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_SET = new System.Windows.Forms.Button();
            this.textI_OUT_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT = new System.Windows.Forms.Button();
            this.textI_OUT_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textI_OUT_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_NEUTR_SET = new System.Windows.Forms.Button();
            this.textV_NEUTR_Q = new System.Windows.Forms.TextBox();
            this.textV_NEUTR_K = new System.Windows.Forms.TextBox();
            this.textV_NEUTR_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_NEUTR_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_NEUTR_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_NEUTR = new System.Windows.Forms.Button();
            this.textV_NEUTR_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textV_NEUTR_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_SET = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.textV_OUT_Q = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textV_OUT_K = new System.Windows.Forms.TextBox();
            this.labelMeasMax_AC = new System.Windows.Forms.Label();
            this.textV_OUT_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.labelMeasMin_AC = new System.Windows.Forms.Label();
            this.textV_OUT_MeasMinVal = new System.Windows.Forms.TextBox();
            this.labelReadMax_AC = new System.Windows.Forms.Label();
            this.textV_OUT_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.labelReadMin_AC = new System.Windows.Forms.Label();
            this.butGet_V_OUT = new System.Windows.Forms.Button();
            this.textV_OUT_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textV_OUT_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.groupDC_Calibration = new CallaVio.Controls.Grouper();
            this.butV_IN_2_SET = new System.Windows.Forms.Button();
            this.textV_IN_2_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_2_K = new System.Windows.Forms.TextBox();
            this.textV_IN_2_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_2_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_2_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_2 = new System.Windows.Forms.Button();
            this.textV_IN_2_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textV_IN_2_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_IN_1_SET = new System.Windows.Forms.Button();
            this.textV_IN_1_Q = new System.Windows.Forms.TextBox();
            this.textV_IN_1_K = new System.Windows.Forms.TextBox();
            this.textV_IN_1_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_IN_1_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_IN_1 = new System.Windows.Forms.Button();
            this.textV_IN_1_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.textV_IN_1_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_IN_2_SET = new System.Windows.Forms.Button();
            this.textI_IN_2_Q = new System.Windows.Forms.TextBox();
            this.textI_IN_2_K = new System.Windows.Forms.TextBox();
            this.textI_IN_2_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_IN_2_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_IN_2 = new System.Windows.Forms.Button();
            this.textI_IN_2_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textI_IN_2_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_IN_1_SET = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.textI_IN_1_Q = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textI_IN_1_K = new System.Windows.Forms.TextBox();
            this.labelMeasMax_DC = new System.Windows.Forms.Label();
            this.textI_IN_1_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.labelMeasMin_DC = new System.Windows.Forms.Label();
            this.textI_IN_1_MeasMinVal = new System.Windows.Forms.TextBox();
            this.labelReadMax_DC = new System.Windows.Forms.Label();
            this.textI_IN_1_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.labelReadMin_DC = new System.Windows.Forms.Label();
            this.butGet_I_IN_1 = new System.Windows.Forms.Button();
            this.textI_IN_1_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textI_IN_1_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTipDC_Injection_Offset_MEAS = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipDC_Injection_Offset_READ = new System.Windows.Forms.ToolTip(this.components);
            this.toolTipDC_Injection_MAX = new System.Windows.Forms.ToolTip(this.components);
            this.timerVinRampStep = new System.Windows.Forms.Timer(this.components);
            this.tabCalibration_Options.SuspendLayout();
            this.tabCalibration_ManualVin.SuspendLayout();
            this.groupVinRef.SuspendLayout();
            this.groupManualVinEnable.SuspendLayout();
            this.tabCalibration_Measures.SuspendLayout();
            this.grouper2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_MAX_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_MEAS_ToolTip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.groupDC_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            // 
            // timerCalibrationMonitoring
            // 
            this.timerCalibrationMonitoring.Interval = 1000;
            this.timerCalibrationMonitoring.Tick += new System.EventHandler(this.timerCalibrationMonitoring_Tick);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // tabCalibration_Options
            // 
            resources.ApplyResources(this.tabCalibration_Options, "tabCalibration_Options");
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_ManualVin);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_Measures);
            this.tabCalibration_Options.Name = "tabCalibration_Options";
            this.tabCalibration_Options.SelectedIndex = 0;
            this.tabCalibration_Options.SelectedIndexChanged += new System.EventHandler(this.tabCalibration_Options_SelectedIndexChanged);
            // 
            // tabCalibration_ManualVin
            // 
            this.tabCalibration_ManualVin.Controls.Add(this.groupVinRef);
            this.tabCalibration_ManualVin.Controls.Add(this.groupManualVinEnable);
            this.tabCalibration_ManualVin.Controls.Add(this.butSendManualVinSettings);
            this.tabCalibration_ManualVin.Controls.Add(this.label82);
            resources.ApplyResources(this.tabCalibration_ManualVin, "tabCalibration_ManualVin");
            this.tabCalibration_ManualVin.Name = "tabCalibration_ManualVin";
            this.tabCalibration_ManualVin.UseVisualStyleBackColor = true;
            // 
            // groupVinRef
            // 
            resources.ApplyResources(this.groupVinRef, "groupVinRef");
            this.groupVinRef.Controls.Add(this.textVinRampTime);
            this.groupVinRef.Controls.Add(this.textVinRampStepTime);
            this.groupVinRef.Controls.Add(this.checkUseVinRamp);
            this.groupVinRef.Controls.Add(this.textVinRef);
            this.groupVinRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupVinRef.ForeColor = System.Drawing.Color.Black;
            this.groupVinRef.Name = "groupVinRef";
            this.groupVinRef.TabStop = false;
            // 
            // textVinRampTime
            // 
            resources.ApplyResources(this.textVinRampTime, "textVinRampTime");
            this.textVinRampTime.Name = "textVinRampTime";
            this.textVinRampTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVinRampTime_KeyPress);
            this.textVinRampTime.Leave += new System.EventHandler(this.checkUseVinRamp_CheckedChanged);
            // 
            // textVinRampStepTime
            // 
            resources.ApplyResources(this.textVinRampStepTime, "textVinRampStepTime");
            this.textVinRampStepTime.Name = "textVinRampStepTime";
            this.textVinRampStepTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVinRampStepTime_KeyPress);
            this.textVinRampStepTime.Leave += new System.EventHandler(this.textVinRampStepTime_Leave);
            // 
            // checkUseVinRamp
            // 
            resources.ApplyResources(this.checkUseVinRamp, "checkUseVinRamp");
            this.checkUseVinRamp.Name = "checkUseVinRamp";
            this.checkUseVinRamp.UseVisualStyleBackColor = true;
            this.checkUseVinRamp.CheckedChanged += new System.EventHandler(this.checkUseVinRamp_CheckedChanged);
            // 
            // textVinRef
            // 
            resources.ApplyResources(this.textVinRef, "textVinRef");
            this.textVinRef.Name = "textVinRef";
            this.textVinRef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textVinRef_KeyPress);
            this.textVinRef.Leave += new System.EventHandler(this.textVinRef_Leave);
            // 
            // groupManualVinEnable
            // 
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh2);
            this.groupManualVinEnable.Controls.Add(this.checkManualVinEnableCh1);
            this.groupManualVinEnable.Controls.Add(this.label79);
            this.groupManualVinEnable.Controls.Add(this.label80);
            this.groupManualVinEnable.Controls.Add(this.label81);
            this.groupManualVinEnable.Controls.Add(this.label83);
            this.groupManualVinEnable.Controls.Add(this.label84);
            this.groupManualVinEnable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupManualVinEnable, "groupManualVinEnable");
            this.groupManualVinEnable.ForeColor = System.Drawing.Color.Black;
            this.groupManualVinEnable.Name = "groupManualVinEnable";
            this.groupManualVinEnable.TabStop = false;
            // 
            // checkManualVinEnableCh2
            // 
            resources.ApplyResources(this.checkManualVinEnableCh2, "checkManualVinEnableCh2");
            this.checkManualVinEnableCh2.Name = "checkManualVinEnableCh2";
            this.checkManualVinEnableCh2.UseVisualStyleBackColor = true;
            // 
            // checkManualVinEnableCh1
            // 
            resources.ApplyResources(this.checkManualVinEnableCh1, "checkManualVinEnableCh1");
            this.checkManualVinEnableCh1.Name = "checkManualVinEnableCh1";
            this.checkManualVinEnableCh1.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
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
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // butSendManualVinSettings
            // 
            resources.ApplyResources(this.butSendManualVinSettings, "butSendManualVinSettings");
            this.butSendManualVinSettings.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
            this.butSendManualVinSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSendManualVinSettings.Name = "butSendManualVinSettings";
            this.butSendManualVinSettings.UseVisualStyleBackColor = true;
            this.butSendManualVinSettings.Click += new System.EventHandler(this.butSendManualVinSettings_Click);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // tabCalibration_Measures
            // 
            this.tabCalibration_Measures.Controls.Add(this.labelSubFW);
            this.tabCalibration_Measures.Controls.Add(this.radioCalibrationMAX);
            this.tabCalibration_Measures.Controls.Add(this.checkUseExplicitFactors);
            this.tabCalibration_Measures.Controls.Add(this.butLoadCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.butSaveCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.butResetAllCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.radioCalibrationMIN);
            this.tabCalibration_Measures.Controls.Add(this.grouper2);
            this.tabCalibration_Measures.Controls.Add(this.groupDC_Calibration);
            resources.ApplyResources(this.tabCalibration_Measures, "tabCalibration_Measures");
            this.tabCalibration_Measures.Name = "tabCalibration_Measures";
            this.tabCalibration_Measures.UseVisualStyleBackColor = true;
            // 
            // labelSubFW
            // 
            resources.ApplyResources(this.labelSubFW, "labelSubFW");
            this.labelSubFW.Name = "labelSubFW";
            // 
            // radioCalibrationMAX
            // 
            resources.ApplyResources(this.radioCalibrationMAX, "radioCalibrationMAX");
            this.radioCalibrationMAX.Name = "radioCalibrationMAX";
            this.radioCalibrationMAX.UseVisualStyleBackColor = true;
            // 
            // checkUseExplicitFactors
            // 
            resources.ApplyResources(this.checkUseExplicitFactors, "checkUseExplicitFactors");
            this.checkUseExplicitFactors.Name = "checkUseExplicitFactors";
            this.checkUseExplicitFactors.UseVisualStyleBackColor = true;
            this.checkUseExplicitFactors.CheckedChanged += new System.EventHandler(this.checkUseExplicitFactors_CheckedChanged);
            // 
            // butLoadCalibrations
            // 
            this.butLoadCalibrations.BackgroundImage = global::QuadaTo.Properties.Resources.open;
            resources.ApplyResources(this.butLoadCalibrations, "butLoadCalibrations");
            this.butLoadCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLoadCalibrations.Name = "butLoadCalibrations";
            this.butLoadCalibrations.UseVisualStyleBackColor = true;
            this.butLoadCalibrations.Click += new System.EventHandler(this.butLoadCalibrations_Click);
            // 
            // butSaveCalibrations
            // 
            this.butSaveCalibrations.BackgroundImage = global::QuadaTo.Properties.Resources.save;
            resources.ApplyResources(this.butSaveCalibrations, "butSaveCalibrations");
            this.butSaveCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSaveCalibrations.Name = "butSaveCalibrations";
            this.butSaveCalibrations.UseVisualStyleBackColor = true;
            this.butSaveCalibrations.Click += new System.EventHandler(this.butSaveCalibrations_Click);
            // 
            // butResetAllCalibrations
            // 
            this.butResetAllCalibrations.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butResetAllCalibrations, "butResetAllCalibrations");
            this.butResetAllCalibrations.Name = "butResetAllCalibrations";
            this.butResetAllCalibrations.UseVisualStyleBackColor = true;
            this.butResetAllCalibrations.Click += new System.EventHandler(this.butResetAllCalibrations_Click);
            // 
            // radioCalibrationMIN
            // 
            resources.ApplyResources(this.radioCalibrationMIN, "radioCalibrationMIN");
            this.radioCalibrationMIN.Checked = true;
            this.radioCalibrationMIN.Name = "radioCalibrationMIN";
            this.radioCalibrationMIN.TabStop = true;
            this.radioCalibrationMIN.UseVisualStyleBackColor = true;
            this.radioCalibrationMIN.CheckedChanged += new System.EventHandler(this.radioCalibrationMIN_CheckedChanged);
            // 
            // grouper2
            // 
            resources.ApplyResources(this.grouper2, "grouper2");
            this.grouper2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper2.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper2.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper2.BorderColor = System.Drawing.Color.Black;
            this.grouper2.BorderThickness = 1F;
            this.grouper2.Controls.Add(this.butV_OUT_DcDc_SET);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_Q);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_K);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_OUT_DcDc);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_ReadMinVal);
            this.grouper2.Controls.Add(this.label4);
            this.grouper2.Controls.Add(this.textV_OUT_DcDc_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox14);
            this.grouper2.Controls.Add(this.textDC_Injection_Offset_READ);
            this.grouper2.Controls.Add(this.textDC_Injection_Offset_MEAS);
            this.grouper2.Controls.Add(this.picDC_Injection_MAX_ToolTip);
            this.grouper2.Controls.Add(this.picDC_Injection_Offset_READ_ToolTip);
            this.grouper2.Controls.Add(this.picDC_Injection_Offset_MEAS_ToolTip);
            this.grouper2.Controls.Add(this.label5);
            this.grouper2.Controls.Add(this.labelDC_Injection_MEAS);
            this.grouper2.Controls.Add(this.label3);
            this.grouper2.Controls.Add(this.label1);
            this.grouper2.Controls.Add(this.pictureBox13);
            this.grouper2.Controls.Add(this.butDC_INJECTION_READ_SET_TO_ZERO);
            this.grouper2.Controls.Add(this.pictureBox12);
            this.grouper2.Controls.Add(this.butDC_INJECTION_MEAS_SET_TO_ZERO);
            this.grouper2.Controls.Add(this.butDC_INJECTION_INTEG_MAX_SET);
            this.grouper2.Controls.Add(this.textDC_Injection_MAX);
            this.grouper2.Controls.Add(this.label2);
            this.grouper2.Controls.Add(this.textDC_Injection_MEAS);
            this.grouper2.Controls.Add(this.textDC_Injection_ActualVal);
            this.grouper2.Controls.Add(this.butV_BULK_SET);
            this.grouper2.Controls.Add(this.textV_BULK_Q);
            this.grouper2.Controls.Add(this.textV_BULK_K);
            this.grouper2.Controls.Add(this.textV_BULK_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_BULK_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_BULK_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_BULK);
            this.grouper2.Controls.Add(this.textV_BULK_ReadMinVal);
            this.grouper2.Controls.Add(this.label72);
            this.grouper2.Controls.Add(this.textV_BULK_ActualVal);
            this.grouper2.Controls.Add(this.label59);
            this.grouper2.Controls.Add(this.butP_OUT_SET);
            this.grouper2.Controls.Add(this.textP_OUT_Q);
            this.grouper2.Controls.Add(this.textP_OUT_K);
            this.grouper2.Controls.Add(this.textP_OUT_MeasMaxVal);
            this.grouper2.Controls.Add(this.textP_OUT_MeasMinVal);
            this.grouper2.Controls.Add(this.textP_OUT_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_P_OUT);
            this.grouper2.Controls.Add(this.textP_OUT_ReadMinVal);
            this.grouper2.Controls.Add(this.label58);
            this.grouper2.Controls.Add(this.textP_OUT_ActualVal);
            this.grouper2.Controls.Add(this.butI_OUT_SET);
            this.grouper2.Controls.Add(this.textI_OUT_Q);
            this.grouper2.Controls.Add(this.textI_OUT_K);
            this.grouper2.Controls.Add(this.textI_OUT_MeasMaxVal);
            this.grouper2.Controls.Add(this.textI_OUT_MeasMinVal);
            this.grouper2.Controls.Add(this.textI_OUT_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_I_OUT);
            this.grouper2.Controls.Add(this.textI_OUT_ReadMinVal);
            this.grouper2.Controls.Add(this.label57);
            this.grouper2.Controls.Add(this.textI_OUT_ActualVal);
            this.grouper2.Controls.Add(this.butV_NEUTR_SET);
            this.grouper2.Controls.Add(this.textV_NEUTR_Q);
            this.grouper2.Controls.Add(this.textV_NEUTR_K);
            this.grouper2.Controls.Add(this.textV_NEUTR_MeasMaxVal);
            this.grouper2.Controls.Add(this.textV_NEUTR_MeasMinVal);
            this.grouper2.Controls.Add(this.textV_NEUTR_ReadMaxVal);
            this.grouper2.Controls.Add(this.butGet_V_NEUTR);
            this.grouper2.Controls.Add(this.textV_NEUTR_ReadMinVal);
            this.grouper2.Controls.Add(this.label48);
            this.grouper2.Controls.Add(this.textV_NEUTR_ActualVal);
            this.grouper2.Controls.Add(this.butV_OUT_SET);
            this.grouper2.Controls.Add(this.label49);
            this.grouper2.Controls.Add(this.textV_OUT_Q);
            this.grouper2.Controls.Add(this.label50);
            this.grouper2.Controls.Add(this.textV_OUT_K);
            this.grouper2.Controls.Add(this.labelMeasMax_AC);
            this.grouper2.Controls.Add(this.textV_OUT_MeasMaxVal);
            this.grouper2.Controls.Add(this.labelMeasMin_AC);
            this.grouper2.Controls.Add(this.textV_OUT_MeasMinVal);
            this.grouper2.Controls.Add(this.labelReadMax_AC);
            this.grouper2.Controls.Add(this.textV_OUT_ReadMaxVal);
            this.grouper2.Controls.Add(this.labelReadMin_AC);
            this.grouper2.Controls.Add(this.butGet_V_OUT);
            this.grouper2.Controls.Add(this.textV_OUT_ReadMinVal);
            this.grouper2.Controls.Add(this.label55);
            this.grouper2.Controls.Add(this.label56);
            this.grouper2.Controls.Add(this.textV_OUT_ActualVal);
            this.grouper2.Controls.Add(this.pictureBox9);
            this.grouper2.Controls.Add(this.pictureBox8);
            this.grouper2.Controls.Add(this.pictureBox7);
            this.grouper2.Controls.Add(this.pictureBox6);
            this.grouper2.Controls.Add(this.pictureBox5);
            this.grouper2.Controls.Add(this.pictureBox10);
            this.grouper2.Controls.Add(this.pictureBox11);
            this.grouper2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper2.GroupImage = null;
            this.grouper2.GroupTitle = "AC side";
            this.grouper2.Name = "grouper2";
            this.grouper2.PaintGroupBox = false;
            this.grouper2.RoundCorners = 10;
            this.grouper2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper2.ShadowControl = false;
            this.grouper2.ShadowThickness = 3;
            // 
            // butV_OUT_DcDc_SET
            // 
            resources.ApplyResources(this.butV_OUT_DcDc_SET, "butV_OUT_DcDc_SET");
            this.butV_OUT_DcDc_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_DcDc_SET.Name = "butV_OUT_DcDc_SET";
            this.butV_OUT_DcDc_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_DcDc_SET.Click += new System.EventHandler(this.butV_OUT_DcDc_SET_Click);
            // 
            // textV_OUT_DcDc_Q
            // 
            this.textV_OUT_DcDc_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_DcDc_Q, "textV_OUT_DcDc_Q");
            this.textV_OUT_DcDc_Q.Name = "textV_OUT_DcDc_Q";
            this.textV_OUT_DcDc_Q.ReadOnly = true;
            this.textV_OUT_DcDc_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_DcDc_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_DcDc_K
            // 
            this.textV_OUT_DcDc_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_DcDc_K, "textV_OUT_DcDc_K");
            this.textV_OUT_DcDc_K.Name = "textV_OUT_DcDc_K";
            this.textV_OUT_DcDc_K.ReadOnly = true;
            this.textV_OUT_DcDc_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_DcDc_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_DcDc_MeasMaxVal
            // 
            this.textV_OUT_DcDc_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_DcDc_MeasMaxVal, "textV_OUT_DcDc_MeasMaxVal");
            this.textV_OUT_DcDc_MeasMaxVal.Name = "textV_OUT_DcDc_MeasMaxVal";
            this.textV_OUT_DcDc_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_DcDc_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_DcDc_MeasMinVal
            // 
            this.textV_OUT_DcDc_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_DcDc_MeasMinVal, "textV_OUT_DcDc_MeasMinVal");
            this.textV_OUT_DcDc_MeasMinVal.Name = "textV_OUT_DcDc_MeasMinVal";
            this.textV_OUT_DcDc_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_DcDc_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_DcDc_ReadMaxVal
            // 
            this.textV_OUT_DcDc_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_DcDc_ReadMaxVal, "textV_OUT_DcDc_ReadMaxVal");
            this.textV_OUT_DcDc_ReadMaxVal.Name = "textV_OUT_DcDc_ReadMaxVal";
            this.textV_OUT_DcDc_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_DcDc_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_OUT_DcDc
            // 
            this.butGet_V_OUT_DcDc.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_DcDc, "butGet_V_OUT_DcDc");
            this.butGet_V_OUT_DcDc.Name = "butGet_V_OUT_DcDc";
            this.butGet_V_OUT_DcDc.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_DcDc.Click += new System.EventHandler(this.butGet_V_OUT_DcDc_Click);
            // 
            // textV_OUT_DcDc_ReadMinVal
            // 
            this.textV_OUT_DcDc_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_DcDc_ReadMinVal, "textV_OUT_DcDc_ReadMinVal");
            this.textV_OUT_DcDc_ReadMinVal.Name = "textV_OUT_DcDc_ReadMinVal";
            this.textV_OUT_DcDc_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_DcDc_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textV_OUT_DcDc_ActualVal
            // 
            this.textV_OUT_DcDc_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_DcDc_ActualVal, "textV_OUT_DcDc_ActualVal");
            this.textV_OUT_DcDc_ActualVal.Name = "textV_OUT_DcDc_ActualVal";
            this.textV_OUT_DcDc_ActualVal.ReadOnly = true;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox14, "pictureBox14");
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.TabStop = false;
            // 
            // textDC_Injection_Offset_READ
            // 
            this.textDC_Injection_Offset_READ.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Injection_Offset_READ, "textDC_Injection_Offset_READ");
            this.textDC_Injection_Offset_READ.Name = "textDC_Injection_Offset_READ";
            this.textDC_Injection_Offset_READ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textDC_Injection_Offset_READ.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // textDC_Injection_Offset_MEAS
            // 
            this.textDC_Injection_Offset_MEAS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Injection_Offset_MEAS, "textDC_Injection_Offset_MEAS");
            this.textDC_Injection_Offset_MEAS.Name = "textDC_Injection_Offset_MEAS";
            this.textDC_Injection_Offset_MEAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textDC_Injection_Offset_MEAS.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // picDC_Injection_MAX_ToolTip
            // 
            this.picDC_Injection_MAX_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_MAX_ToolTip, "picDC_Injection_MAX_ToolTip");
            this.picDC_Injection_MAX_ToolTip.Name = "picDC_Injection_MAX_ToolTip";
            this.picDC_Injection_MAX_ToolTip.TabStop = false;
            // 
            // picDC_Injection_Offset_READ_ToolTip
            // 
            this.picDC_Injection_Offset_READ_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_READ_ToolTip, "picDC_Injection_Offset_READ_ToolTip");
            this.picDC_Injection_Offset_READ_ToolTip.Name = "picDC_Injection_Offset_READ_ToolTip";
            this.picDC_Injection_Offset_READ_ToolTip.TabStop = false;
            // 
            // picDC_Injection_Offset_MEAS_ToolTip
            // 
            this.picDC_Injection_Offset_MEAS_ToolTip.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.picDC_Injection_Offset_MEAS_ToolTip, "picDC_Injection_Offset_MEAS_ToolTip");
            this.picDC_Injection_Offset_MEAS_ToolTip.Name = "picDC_Injection_Offset_MEAS_ToolTip";
            this.picDC_Injection_Offset_MEAS_ToolTip.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Black;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Name = "label5";
            // 
            // labelDC_Injection_MEAS
            // 
            resources.ApplyResources(this.labelDC_Injection_MEAS, "labelDC_Injection_MEAS");
            this.labelDC_Injection_MEAS.BackColor = System.Drawing.Color.Black;
            this.labelDC_Injection_MEAS.ForeColor = System.Drawing.Color.White;
            this.labelDC_Injection_MEAS.Name = "labelDC_Injection_MEAS";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Black;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Name = "label1";
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox13, "pictureBox13");
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.TabStop = false;
            // 
            // butDC_INJECTION_READ_SET_TO_ZERO
            // 
            resources.ApplyResources(this.butDC_INJECTION_READ_SET_TO_ZERO, "butDC_INJECTION_READ_SET_TO_ZERO");
            this.butDC_INJECTION_READ_SET_TO_ZERO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDC_INJECTION_READ_SET_TO_ZERO.Name = "butDC_INJECTION_READ_SET_TO_ZERO";
            this.butDC_INJECTION_READ_SET_TO_ZERO.UseVisualStyleBackColor = true;
            this.butDC_INJECTION_READ_SET_TO_ZERO.Click += new System.EventHandler(this.butDC_INJECTION_READ_SET_TO_ZERO_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // butDC_INJECTION_MEAS_SET_TO_ZERO
            // 
            resources.ApplyResources(this.butDC_INJECTION_MEAS_SET_TO_ZERO, "butDC_INJECTION_MEAS_SET_TO_ZERO");
            this.butDC_INJECTION_MEAS_SET_TO_ZERO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDC_INJECTION_MEAS_SET_TO_ZERO.Name = "butDC_INJECTION_MEAS_SET_TO_ZERO";
            this.butDC_INJECTION_MEAS_SET_TO_ZERO.UseVisualStyleBackColor = true;
            this.butDC_INJECTION_MEAS_SET_TO_ZERO.Click += new System.EventHandler(this.butDC_INJECTION_MEAS_SET_TO_ZERO_Click);
            // 
            // butDC_INJECTION_INTEG_MAX_SET
            // 
            resources.ApplyResources(this.butDC_INJECTION_INTEG_MAX_SET, "butDC_INJECTION_INTEG_MAX_SET");
            this.butDC_INJECTION_INTEG_MAX_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDC_INJECTION_INTEG_MAX_SET.Name = "butDC_INJECTION_INTEG_MAX_SET";
            this.butDC_INJECTION_INTEG_MAX_SET.UseVisualStyleBackColor = true;
            this.butDC_INJECTION_INTEG_MAX_SET.Click += new System.EventHandler(this.butDC_INJECTION_INTEG_MAX_SET_Click);
            // 
            // textDC_Injection_MAX
            // 
            this.textDC_Injection_MAX.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Injection_MAX, "textDC_Injection_MAX");
            this.textDC_Injection_MAX.Name = "textDC_Injection_MAX";
            this.textDC_Injection_MAX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textDC_Injection_MAX.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Name = "label2";
            // 
            // textDC_Injection_MEAS
            // 
            this.textDC_Injection_MEAS.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Injection_MEAS, "textDC_Injection_MEAS");
            this.textDC_Injection_MEAS.Name = "textDC_Injection_MEAS";
            this.textDC_Injection_MEAS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_1Dec_KeyPress);
            this.textDC_Injection_MEAS.Leave += new System.EventHandler(this.textMeasVal_1Dec_Leave);
            // 
            // textDC_Injection_ActualVal
            // 
            this.textDC_Injection_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textDC_Injection_ActualVal, "textDC_Injection_ActualVal");
            this.textDC_Injection_ActualVal.Name = "textDC_Injection_ActualVal";
            this.textDC_Injection_ActualVal.ReadOnly = true;
            // 
            // butV_BULK_SET
            // 
            resources.ApplyResources(this.butV_BULK_SET, "butV_BULK_SET");
            this.butV_BULK_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_BULK_SET.Name = "butV_BULK_SET";
            this.butV_BULK_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_SET.Click += new System.EventHandler(this.butV_BULK_SET_Click);
            // 
            // textV_BULK_Q
            // 
            this.textV_BULK_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_Q, "textV_BULK_Q");
            this.textV_BULK_Q.Name = "textV_BULK_Q";
            this.textV_BULK_Q.ReadOnly = true;
            this.textV_BULK_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_K
            // 
            this.textV_BULK_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_K, "textV_BULK_K");
            this.textV_BULK_K.Name = "textV_BULK_K";
            this.textV_BULK_K.ReadOnly = true;
            this.textV_BULK_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_MeasMaxVal
            // 
            this.textV_BULK_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_MeasMaxVal, "textV_BULK_MeasMaxVal");
            this.textV_BULK_MeasMaxVal.Name = "textV_BULK_MeasMaxVal";
            this.textV_BULK_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_MeasMinVal
            // 
            this.textV_BULK_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_MeasMinVal, "textV_BULK_MeasMinVal");
            this.textV_BULK_MeasMinVal.Name = "textV_BULK_MeasMinVal";
            this.textV_BULK_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_ReadMaxVal
            // 
            this.textV_BULK_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ReadMaxVal, "textV_BULK_ReadMaxVal");
            this.textV_BULK_ReadMaxVal.Name = "textV_BULK_ReadMaxVal";
            this.textV_BULK_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_BULK
            // 
            this.butGet_V_BULK.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK, "butGet_V_BULK");
            this.butGet_V_BULK.Name = "butGet_V_BULK";
            this.butGet_V_BULK.UseVisualStyleBackColor = true;
            this.butGet_V_BULK.Click += new System.EventHandler(this.butGet_V_BULK_Click);
            // 
            // textV_BULK_ReadMinVal
            // 
            this.textV_BULK_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_ReadMinVal, "textV_BULK_ReadMinVal");
            this.textV_BULK_ReadMinVal.Name = "textV_BULK_ReadMinVal";
            this.textV_BULK_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label72
            // 
            resources.ApplyResources(this.label72, "label72");
            this.label72.Name = "label72";
            // 
            // textV_BULK_ActualVal
            // 
            this.textV_BULK_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ActualVal, "textV_BULK_ActualVal");
            this.textV_BULK_ActualVal.Name = "textV_BULK_ActualVal";
            this.textV_BULK_ActualVal.ReadOnly = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // butP_OUT_SET
            // 
            resources.ApplyResources(this.butP_OUT_SET, "butP_OUT_SET");
            this.butP_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butP_OUT_SET.Name = "butP_OUT_SET";
            this.butP_OUT_SET.UseVisualStyleBackColor = true;
            this.butP_OUT_SET.Click += new System.EventHandler(this.butP_OUT_SET_Click);
            // 
            // textP_OUT_Q
            // 
            this.textP_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textP_OUT_Q, "textP_OUT_Q");
            this.textP_OUT_Q.Name = "textP_OUT_Q";
            this.textP_OUT_Q.ReadOnly = true;
            this.textP_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textP_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textP_OUT_K
            // 
            this.textP_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textP_OUT_K, "textP_OUT_K");
            this.textP_OUT_K.Name = "textP_OUT_K";
            this.textP_OUT_K.ReadOnly = true;
            this.textP_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textP_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textP_OUT_MeasMaxVal
            // 
            this.textP_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textP_OUT_MeasMaxVal, "textP_OUT_MeasMaxVal");
            this.textP_OUT_MeasMaxVal.Name = "textP_OUT_MeasMaxVal";
            this.textP_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textP_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // textP_OUT_MeasMinVal
            // 
            this.textP_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textP_OUT_MeasMinVal, "textP_OUT_MeasMinVal");
            this.textP_OUT_MeasMinVal.Name = "textP_OUT_MeasMinVal";
            this.textP_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textP_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // textP_OUT_ReadMaxVal
            // 
            this.textP_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textP_OUT_ReadMaxVal, "textP_OUT_ReadMaxVal");
            this.textP_OUT_ReadMaxVal.Name = "textP_OUT_ReadMaxVal";
            this.textP_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textP_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // butGet_P_OUT
            // 
            this.butGet_P_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_P_OUT, "butGet_P_OUT");
            this.butGet_P_OUT.Name = "butGet_P_OUT";
            this.butGet_P_OUT.UseVisualStyleBackColor = true;
            this.butGet_P_OUT.Click += new System.EventHandler(this.butGet_P_OUT_Click);
            // 
            // textP_OUT_ReadMinVal
            // 
            this.textP_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textP_OUT_ReadMinVal, "textP_OUT_ReadMinVal");
            this.textP_OUT_ReadMinVal.Name = "textP_OUT_ReadMinVal";
            this.textP_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_0Dec_KeyPress);
            this.textP_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_0Dec_Leave);
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.Name = "label58";
            // 
            // textP_OUT_ActualVal
            // 
            this.textP_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textP_OUT_ActualVal, "textP_OUT_ActualVal");
            this.textP_OUT_ActualVal.Name = "textP_OUT_ActualVal";
            this.textP_OUT_ActualVal.ReadOnly = true;
            this.textP_OUT_ActualVal.Click += new System.EventHandler(this.butGet_P_OUT_Click);
            // 
            // butI_OUT_SET
            // 
            resources.ApplyResources(this.butI_OUT_SET, "butI_OUT_SET");
            this.butI_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_SET.Name = "butI_OUT_SET";
            this.butI_OUT_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_SET.Click += new System.EventHandler(this.butI_OUT_SET_Click);
            // 
            // textI_OUT_Q
            // 
            this.textI_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_Q, "textI_OUT_Q");
            this.textI_OUT_Q.Name = "textI_OUT_Q";
            this.textI_OUT_Q.ReadOnly = true;
            this.textI_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_K
            // 
            this.textI_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_K, "textI_OUT_K");
            this.textI_OUT_K.Name = "textI_OUT_K";
            this.textI_OUT_K.ReadOnly = true;
            this.textI_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_MeasMaxVal
            // 
            this.textI_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_MeasMaxVal, "textI_OUT_MeasMaxVal");
            this.textI_OUT_MeasMaxVal.Name = "textI_OUT_MeasMaxVal";
            this.textI_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_MeasMinVal
            // 
            this.textI_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_MeasMinVal, "textI_OUT_MeasMinVal");
            this.textI_OUT_MeasMinVal.Name = "textI_OUT_MeasMinVal";
            this.textI_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_ReadMaxVal
            // 
            this.textI_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_ReadMaxVal, "textI_OUT_ReadMaxVal");
            this.textI_OUT_ReadMaxVal.Name = "textI_OUT_ReadMaxVal";
            this.textI_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_OUT
            // 
            this.butGet_I_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_OUT, "butGet_I_OUT");
            this.butGet_I_OUT.Name = "butGet_I_OUT";
            this.butGet_I_OUT.UseVisualStyleBackColor = true;
            this.butGet_I_OUT.Click += new System.EventHandler(this.butGet_I_OUT_Click);
            // 
            // textI_OUT_ReadMinVal
            // 
            this.textI_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_ReadMinVal, "textI_OUT_ReadMinVal");
            this.textI_OUT_ReadMinVal.Name = "textI_OUT_ReadMinVal";
            this.textI_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // textI_OUT_ActualVal
            // 
            this.textI_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_ActualVal, "textI_OUT_ActualVal");
            this.textI_OUT_ActualVal.Name = "textI_OUT_ActualVal";
            this.textI_OUT_ActualVal.ReadOnly = true;
            this.textI_OUT_ActualVal.Click += new System.EventHandler(this.butGet_I_OUT_Click);
            // 
            // butV_NEUTR_SET
            // 
            resources.ApplyResources(this.butV_NEUTR_SET, "butV_NEUTR_SET");
            this.butV_NEUTR_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_NEUTR_SET.Name = "butV_NEUTR_SET";
            this.butV_NEUTR_SET.UseVisualStyleBackColor = true;
            this.butV_NEUTR_SET.Click += new System.EventHandler(this.butV_NEUTR_SET_Click);
            // 
            // textV_NEUTR_Q
            // 
            this.textV_NEUTR_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_NEUTR_Q, "textV_NEUTR_Q");
            this.textV_NEUTR_Q.Name = "textV_NEUTR_Q";
            this.textV_NEUTR_Q.ReadOnly = true;
            this.textV_NEUTR_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_NEUTR_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_NEUTR_K
            // 
            this.textV_NEUTR_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_NEUTR_K, "textV_NEUTR_K");
            this.textV_NEUTR_K.Name = "textV_NEUTR_K";
            this.textV_NEUTR_K.ReadOnly = true;
            this.textV_NEUTR_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_NEUTR_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_NEUTR_MeasMaxVal
            // 
            this.textV_NEUTR_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_NEUTR_MeasMaxVal, "textV_NEUTR_MeasMaxVal");
            this.textV_NEUTR_MeasMaxVal.Name = "textV_NEUTR_MeasMaxVal";
            this.textV_NEUTR_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_NEUTR_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_NEUTR_MeasMinVal
            // 
            this.textV_NEUTR_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_NEUTR_MeasMinVal, "textV_NEUTR_MeasMinVal");
            this.textV_NEUTR_MeasMinVal.Name = "textV_NEUTR_MeasMinVal";
            this.textV_NEUTR_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_NEUTR_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_NEUTR_ReadMaxVal
            // 
            this.textV_NEUTR_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_NEUTR_ReadMaxVal, "textV_NEUTR_ReadMaxVal");
            this.textV_NEUTR_ReadMaxVal.Name = "textV_NEUTR_ReadMaxVal";
            this.textV_NEUTR_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_NEUTR_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_NEUTR
            // 
            this.butGet_V_NEUTR.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_NEUTR, "butGet_V_NEUTR");
            this.butGet_V_NEUTR.Name = "butGet_V_NEUTR";
            this.butGet_V_NEUTR.UseVisualStyleBackColor = true;
            this.butGet_V_NEUTR.Click += new System.EventHandler(this.butGet_V_NEUTR_Click);
            // 
            // textV_NEUTR_ReadMinVal
            // 
            this.textV_NEUTR_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_NEUTR_ReadMinVal, "textV_NEUTR_ReadMinVal");
            this.textV_NEUTR_ReadMinVal.Name = "textV_NEUTR_ReadMinVal";
            this.textV_NEUTR_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_NEUTR_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // textV_NEUTR_ActualVal
            // 
            this.textV_NEUTR_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_NEUTR_ActualVal, "textV_NEUTR_ActualVal");
            this.textV_NEUTR_ActualVal.Name = "textV_NEUTR_ActualVal";
            this.textV_NEUTR_ActualVal.ReadOnly = true;
            this.textV_NEUTR_ActualVal.Click += new System.EventHandler(this.butGet_V_NEUTR_Click);
            // 
            // butV_OUT_SET
            // 
            resources.ApplyResources(this.butV_OUT_SET, "butV_OUT_SET");
            this.butV_OUT_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_SET.Name = "butV_OUT_SET";
            this.butV_OUT_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_SET.Click += new System.EventHandler(this.butV_OUT_SET_Click);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // textV_OUT_Q
            // 
            this.textV_OUT_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_Q, "textV_OUT_Q");
            this.textV_OUT_Q.Name = "textV_OUT_Q";
            this.textV_OUT_Q.ReadOnly = true;
            this.textV_OUT_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textV_OUT_K
            // 
            this.textV_OUT_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_K, "textV_OUT_K");
            this.textV_OUT_K.Name = "textV_OUT_K";
            this.textV_OUT_K.ReadOnly = true;
            this.textV_OUT_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMax_AC
            // 
            resources.ApplyResources(this.labelMeasMax_AC, "labelMeasMax_AC");
            this.labelMeasMax_AC.Name = "labelMeasMax_AC";
            // 
            // textV_OUT_MeasMaxVal
            // 
            this.textV_OUT_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_MeasMaxVal, "textV_OUT_MeasMaxVal");
            this.textV_OUT_MeasMaxVal.Name = "textV_OUT_MeasMaxVal";
            this.textV_OUT_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMin_AC
            // 
            resources.ApplyResources(this.labelMeasMin_AC, "labelMeasMin_AC");
            this.labelMeasMin_AC.Name = "labelMeasMin_AC";
            // 
            // textV_OUT_MeasMinVal
            // 
            this.textV_OUT_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_MeasMinVal, "textV_OUT_MeasMinVal");
            this.textV_OUT_MeasMinVal.Name = "textV_OUT_MeasMinVal";
            this.textV_OUT_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMax_AC
            // 
            resources.ApplyResources(this.labelReadMax_AC, "labelReadMax_AC");
            this.labelReadMax_AC.Name = "labelReadMax_AC";
            // 
            // textV_OUT_ReadMaxVal
            // 
            this.textV_OUT_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_ReadMaxVal, "textV_OUT_ReadMaxVal");
            this.textV_OUT_ReadMaxVal.Name = "textV_OUT_ReadMaxVal";
            this.textV_OUT_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMin_AC
            // 
            resources.ApplyResources(this.labelReadMin_AC, "labelReadMin_AC");
            this.labelReadMin_AC.Name = "labelReadMin_AC";
            // 
            // butGet_V_OUT
            // 
            this.butGet_V_OUT.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT, "butGet_V_OUT");
            this.butGet_V_OUT.Name = "butGet_V_OUT";
            this.butGet_V_OUT.UseVisualStyleBackColor = true;
            this.butGet_V_OUT.Click += new System.EventHandler(this.butGet_V_OUT_Click);
            // 
            // textV_OUT_ReadMinVal
            // 
            this.textV_OUT_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_ReadMinVal, "textV_OUT_ReadMinVal");
            this.textV_OUT_ReadMinVal.Name = "textV_OUT_ReadMinVal";
            this.textV_OUT_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // textV_OUT_ActualVal
            // 
            this.textV_OUT_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_ActualVal, "textV_OUT_ActualVal");
            this.textV_OUT_ActualVal.Name = "textV_OUT_ActualVal";
            this.textV_OUT_ActualVal.ReadOnly = true;
            this.textV_OUT_ActualVal.Click += new System.EventHandler(this.butGet_V_OUT_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // groupDC_Calibration
            // 
            resources.ApplyResources(this.groupDC_Calibration, "groupDC_Calibration");
            this.groupDC_Calibration.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDC_Calibration.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDC_Calibration.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDC_Calibration.BorderColor = System.Drawing.Color.Black;
            this.groupDC_Calibration.BorderThickness = 1F;
            this.groupDC_Calibration.Controls.Add(this.butV_IN_2_SET);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_Q);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_K);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.butGet_V_IN_2);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.label70);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_2_ActualVal);
            this.groupDC_Calibration.Controls.Add(this.butV_IN_1_SET);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_Q);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_K);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.butGet_V_IN_1);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.label71);
            this.groupDC_Calibration.Controls.Add(this.textV_IN_1_ActualVal);
            this.groupDC_Calibration.Controls.Add(this.butI_IN_2_SET);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_Q);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_K);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.butGet_I_IN_2);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.label47);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_2_ActualVal);
            this.groupDC_Calibration.Controls.Add(this.butI_IN_1_SET);
            this.groupDC_Calibration.Controls.Add(this.label45);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_Q);
            this.groupDC_Calibration.Controls.Add(this.label44);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_K);
            this.groupDC_Calibration.Controls.Add(this.labelMeasMax_DC);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_MeasMaxVal);
            this.groupDC_Calibration.Controls.Add(this.labelMeasMin_DC);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_MeasMinVal);
            this.groupDC_Calibration.Controls.Add(this.labelReadMax_DC);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_ReadMaxVal);
            this.groupDC_Calibration.Controls.Add(this.labelReadMin_DC);
            this.groupDC_Calibration.Controls.Add(this.butGet_I_IN_1);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_ReadMinVal);
            this.groupDC_Calibration.Controls.Add(this.label39);
            this.groupDC_Calibration.Controls.Add(this.label46);
            this.groupDC_Calibration.Controls.Add(this.textI_IN_1_ActualVal);
            this.groupDC_Calibration.Controls.Add(this.pictureBox4);
            this.groupDC_Calibration.Controls.Add(this.pictureBox3);
            this.groupDC_Calibration.Controls.Add(this.pictureBox2);
            this.groupDC_Calibration.Controls.Add(this.pictureBox1);
            this.groupDC_Calibration.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDC_Calibration.GroupImage = null;
            this.groupDC_Calibration.GroupTitle = "DC side";
            this.groupDC_Calibration.Name = "groupDC_Calibration";
            this.groupDC_Calibration.PaintGroupBox = false;
            this.groupDC_Calibration.RoundCorners = 10;
            this.groupDC_Calibration.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDC_Calibration.ShadowControl = false;
            this.groupDC_Calibration.ShadowThickness = 3;
            // 
            // butV_IN_2_SET
            // 
            resources.ApplyResources(this.butV_IN_2_SET, "butV_IN_2_SET");
            this.butV_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_2_SET.Name = "butV_IN_2_SET";
            this.butV_IN_2_SET.UseVisualStyleBackColor = true;
            this.butV_IN_2_SET.Click += new System.EventHandler(this.butV_IN_2_SET_Click);
            // 
            // textV_IN_2_Q
            // 
            this.textV_IN_2_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_Q, "textV_IN_2_Q");
            this.textV_IN_2_Q.Name = "textV_IN_2_Q";
            this.textV_IN_2_Q.ReadOnly = true;
            this.textV_IN_2_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_K
            // 
            this.textV_IN_2_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_2_K, "textV_IN_2_K");
            this.textV_IN_2_K.Name = "textV_IN_2_K";
            this.textV_IN_2_K.ReadOnly = true;
            this.textV_IN_2_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_MeasMaxVal
            // 
            this.textV_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_MeasMaxVal, "textV_IN_2_MeasMaxVal");
            this.textV_IN_2_MeasMaxVal.Name = "textV_IN_2_MeasMaxVal";
            this.textV_IN_2_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_MeasMinVal
            // 
            this.textV_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_MeasMinVal, "textV_IN_2_MeasMinVal");
            this.textV_IN_2_MeasMinVal.Name = "textV_IN_2_MeasMinVal";
            this.textV_IN_2_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_2_ReadMaxVal
            // 
            this.textV_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_ReadMaxVal, "textV_IN_2_ReadMaxVal");
            this.textV_IN_2_ReadMaxVal.Name = "textV_IN_2_ReadMaxVal";
            this.textV_IN_2_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN_2
            // 
            this.butGet_V_IN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_2, "butGet_V_IN_2");
            this.butGet_V_IN_2.Name = "butGet_V_IN_2";
            this.butGet_V_IN_2.UseVisualStyleBackColor = true;
            this.butGet_V_IN_2.Click += new System.EventHandler(this.butGet_V_IN_2_Click);
            // 
            // textV_IN_2_ReadMinVal
            // 
            this.textV_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_2_ReadMinVal, "textV_IN_2_ReadMinVal");
            this.textV_IN_2_ReadMinVal.Name = "textV_IN_2_ReadMinVal";
            this.textV_IN_2_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_2_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // textV_IN_2_ActualVal
            // 
            this.textV_IN_2_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_2_ActualVal, "textV_IN_2_ActualVal");
            this.textV_IN_2_ActualVal.Name = "textV_IN_2_ActualVal";
            this.textV_IN_2_ActualVal.ReadOnly = true;
            // 
            // butV_IN_1_SET
            // 
            resources.ApplyResources(this.butV_IN_1_SET, "butV_IN_1_SET");
            this.butV_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_IN_1_SET.Name = "butV_IN_1_SET";
            this.butV_IN_1_SET.UseVisualStyleBackColor = true;
            this.butV_IN_1_SET.Click += new System.EventHandler(this.butV_IN_1_SET_Click);
            // 
            // textV_IN_1_Q
            // 
            this.textV_IN_1_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_Q, "textV_IN_1_Q");
            this.textV_IN_1_Q.Name = "textV_IN_1_Q";
            this.textV_IN_1_Q.ReadOnly = true;
            this.textV_IN_1_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_K
            // 
            this.textV_IN_1_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_IN_1_K, "textV_IN_1_K");
            this.textV_IN_1_K.Name = "textV_IN_1_K";
            this.textV_IN_1_K.ReadOnly = true;
            this.textV_IN_1_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_MeasMaxVal
            // 
            this.textV_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_MeasMaxVal, "textV_IN_1_MeasMaxVal");
            this.textV_IN_1_MeasMaxVal.Name = "textV_IN_1_MeasMaxVal";
            this.textV_IN_1_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_MeasMinVal
            // 
            this.textV_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_MeasMinVal, "textV_IN_1_MeasMinVal");
            this.textV_IN_1_MeasMinVal.Name = "textV_IN_1_MeasMinVal";
            this.textV_IN_1_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_IN_1_ReadMaxVal
            // 
            this.textV_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_ReadMaxVal, "textV_IN_1_ReadMaxVal");
            this.textV_IN_1_ReadMaxVal.Name = "textV_IN_1_ReadMaxVal";
            this.textV_IN_1_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_IN_1
            // 
            this.butGet_V_IN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_IN_1, "butGet_V_IN_1");
            this.butGet_V_IN_1.Name = "butGet_V_IN_1";
            this.butGet_V_IN_1.UseVisualStyleBackColor = true;
            this.butGet_V_IN_1.Click += new System.EventHandler(this.butGet_V_IN_1_Click);
            // 
            // textV_IN_1_ReadMinVal
            // 
            this.textV_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_IN_1_ReadMinVal, "textV_IN_1_ReadMinVal");
            this.textV_IN_1_ReadMinVal.Name = "textV_IN_1_ReadMinVal";
            this.textV_IN_1_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_IN_1_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label71
            // 
            resources.ApplyResources(this.label71, "label71");
            this.label71.Name = "label71";
            // 
            // textV_IN_1_ActualVal
            // 
            this.textV_IN_1_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_IN_1_ActualVal, "textV_IN_1_ActualVal");
            this.textV_IN_1_ActualVal.Name = "textV_IN_1_ActualVal";
            this.textV_IN_1_ActualVal.ReadOnly = true;
            // 
            // butI_IN_2_SET
            // 
            resources.ApplyResources(this.butI_IN_2_SET, "butI_IN_2_SET");
            this.butI_IN_2_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_IN_2_SET.Name = "butI_IN_2_SET";
            this.butI_IN_2_SET.UseVisualStyleBackColor = true;
            this.butI_IN_2_SET.Click += new System.EventHandler(this.butI_IN_2_SET_Click);
            // 
            // textI_IN_2_Q
            // 
            this.textI_IN_2_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_2_Q, "textI_IN_2_Q");
            this.textI_IN_2_Q.Name = "textI_IN_2_Q";
            this.textI_IN_2_Q.ReadOnly = true;
            this.textI_IN_2_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_K
            // 
            this.textI_IN_2_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_2_K, "textI_IN_2_K");
            this.textI_IN_2_K.Name = "textI_IN_2_K";
            this.textI_IN_2_K.ReadOnly = true;
            this.textI_IN_2_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_MeasMaxVal
            // 
            this.textI_IN_2_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_MeasMaxVal, "textI_IN_2_MeasMaxVal");
            this.textI_IN_2_MeasMaxVal.Name = "textI_IN_2_MeasMaxVal";
            this.textI_IN_2_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_MeasMinVal
            // 
            this.textI_IN_2_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_2_MeasMinVal, "textI_IN_2_MeasMinVal");
            this.textI_IN_2_MeasMinVal.Name = "textI_IN_2_MeasMinVal";
            this.textI_IN_2_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_IN_2_ReadMaxVal
            // 
            this.textI_IN_2_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_ReadMaxVal, "textI_IN_2_ReadMaxVal");
            this.textI_IN_2_ReadMaxVal.Name = "textI_IN_2_ReadMaxVal";
            this.textI_IN_2_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_IN_2
            // 
            this.butGet_I_IN_2.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN_2, "butGet_I_IN_2");
            this.butGet_I_IN_2.Name = "butGet_I_IN_2";
            this.butGet_I_IN_2.UseVisualStyleBackColor = true;
            this.butGet_I_IN_2.Click += new System.EventHandler(this.butGet_I_IN_2_Click);
            // 
            // textI_IN_2_ReadMinVal
            // 
            this.textI_IN_2_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_2_ReadMinVal, "textI_IN_2_ReadMinVal");
            this.textI_IN_2_ReadMinVal.Name = "textI_IN_2_ReadMinVal";
            this.textI_IN_2_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_2_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // textI_IN_2_ActualVal
            // 
            this.textI_IN_2_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_2_ActualVal, "textI_IN_2_ActualVal");
            this.textI_IN_2_ActualVal.Name = "textI_IN_2_ActualVal";
            this.textI_IN_2_ActualVal.ReadOnly = true;
            // 
            // butI_IN_1_SET
            // 
            resources.ApplyResources(this.butI_IN_1_SET, "butI_IN_1_SET");
            this.butI_IN_1_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_IN_1_SET.Name = "butI_IN_1_SET";
            this.butI_IN_1_SET.UseVisualStyleBackColor = true;
            this.butI_IN_1_SET.Click += new System.EventHandler(this.butI_IN_1_SET_Click);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // textI_IN_1_Q
            // 
            this.textI_IN_1_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_1_Q, "textI_IN_1_Q");
            this.textI_IN_1_Q.Name = "textI_IN_1_Q";
            this.textI_IN_1_Q.ReadOnly = true;
            this.textI_IN_1_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // textI_IN_1_K
            // 
            this.textI_IN_1_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_IN_1_K, "textI_IN_1_K");
            this.textI_IN_1_K.Name = "textI_IN_1_K";
            this.textI_IN_1_K.ReadOnly = true;
            this.textI_IN_1_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMax_DC
            // 
            resources.ApplyResources(this.labelMeasMax_DC, "labelMeasMax_DC");
            this.labelMeasMax_DC.Name = "labelMeasMax_DC";
            // 
            // textI_IN_1_MeasMaxVal
            // 
            this.textI_IN_1_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_MeasMaxVal, "textI_IN_1_MeasMaxVal");
            this.textI_IN_1_MeasMaxVal.Name = "textI_IN_1_MeasMaxVal";
            this.textI_IN_1_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMin_DC
            // 
            resources.ApplyResources(this.labelMeasMin_DC, "labelMeasMin_DC");
            this.labelMeasMin_DC.Name = "labelMeasMin_DC";
            // 
            // textI_IN_1_MeasMinVal
            // 
            this.textI_IN_1_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_1_MeasMinVal, "textI_IN_1_MeasMinVal");
            this.textI_IN_1_MeasMinVal.Name = "textI_IN_1_MeasMinVal";
            this.textI_IN_1_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMax_DC
            // 
            resources.ApplyResources(this.labelReadMax_DC, "labelReadMax_DC");
            this.labelReadMax_DC.Name = "labelReadMax_DC";
            // 
            // textI_IN_1_ReadMaxVal
            // 
            this.textI_IN_1_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_ReadMaxVal, "textI_IN_1_ReadMaxVal");
            this.textI_IN_1_ReadMaxVal.Name = "textI_IN_1_ReadMaxVal";
            this.textI_IN_1_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMin_DC
            // 
            resources.ApplyResources(this.labelReadMin_DC, "labelReadMin_DC");
            this.labelReadMin_DC.Name = "labelReadMin_DC";
            // 
            // butGet_I_IN_1
            // 
            this.butGet_I_IN_1.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_IN_1, "butGet_I_IN_1");
            this.butGet_I_IN_1.Name = "butGet_I_IN_1";
            this.butGet_I_IN_1.UseVisualStyleBackColor = true;
            this.butGet_I_IN_1.Click += new System.EventHandler(this.butGet_I_IN_1_Click);
            // 
            // textI_IN_1_ReadMinVal
            // 
            this.textI_IN_1_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_IN_1_ReadMinVal, "textI_IN_1_ReadMinVal");
            this.textI_IN_1_ReadMinVal.Name = "textI_IN_1_ReadMinVal";
            this.textI_IN_1_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_IN_1_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // textI_IN_1_ActualVal
            // 
            this.textI_IN_1_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_IN_1_ActualVal, "textI_IN_1_ActualVal");
            this.textI_IN_1_ActualVal.Name = "textI_IN_1_ActualVal";
            this.textI_IN_1_ActualVal.ReadOnly = true;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // timerVinRampStep
            // 
            this.timerVinRampStep.Enabled = true;
            this.timerVinRampStep.Interval = 1000;
            this.timerVinRampStep.Tick += new System.EventHandler(this.timerVinRampStep_Tick);
            // 
            // Workspace_Calibration_1_PHASE
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCalibration_Options);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Calibration_1_PHASE";
            this.Load += new System.EventHandler(this.Workspace_Calibration_1_PHASE_Load);
            this.Leave += new System.EventHandler(this.Workspace_Calibration_1_PHASE_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Calibration_1_PHASE_ParentChanged);
            this.tabCalibration_Options.ResumeLayout(false);
            this.tabCalibration_ManualVin.ResumeLayout(false);
            this.groupVinRef.ResumeLayout(false);
            this.groupVinRef.PerformLayout();
            this.groupManualVinEnable.ResumeLayout(false);
            this.groupManualVinEnable.PerformLayout();
            this.tabCalibration_Measures.ResumeLayout(false);
            this.tabCalibration_Measures.PerformLayout();
            this.grouper2.ResumeLayout(false);
            this.grouper2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_MAX_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_READ_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDC_Injection_Offset_MEAS_ToolTip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.groupDC_Calibration.ResumeLayout(false);
            this.groupDC_Calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.Timer timerCalibrationMonitoring;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl tabCalibration_Options;
        private System.Windows.Forms.TabPage tabCalibration_ManualVin;
        private System.Windows.Forms.GroupBox groupVinRef;
        private System.Windows.Forms.TextBox textVinRampTime;
        private System.Windows.Forms.TextBox textVinRampStepTime;
        private System.Windows.Forms.CheckBox checkUseVinRamp;
        private System.Windows.Forms.TextBox textVinRef;
        private System.Windows.Forms.GroupBox groupManualVinEnable;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh2;
        private System.Windows.Forms.CheckBox checkManualVinEnableCh1;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Button butSendManualVinSettings;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TabPage tabCalibration_Measures;
        private System.Windows.Forms.Label labelSubFW;
        private System.Windows.Forms.RadioButton radioCalibrationMAX;
        private System.Windows.Forms.CheckBox checkUseExplicitFactors;
        private System.Windows.Forms.Button butLoadCalibrations;
        private System.Windows.Forms.Button butSaveCalibrations;
        private System.Windows.Forms.Button butResetAllCalibrations;
        private System.Windows.Forms.RadioButton radioCalibrationMIN;
        private CallaVio.Controls.Grouper grouper2;
        private System.Windows.Forms.Button butV_OUT_DcDc_SET;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_Q;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_K;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_MeasMinVal;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_OUT_DcDc;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_ReadMinVal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textV_OUT_DcDc_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.TextBox textDC_Injection_Offset_READ;
        private System.Windows.Forms.TextBox textDC_Injection_Offset_MEAS;
        private System.Windows.Forms.PictureBox picDC_Injection_MAX_ToolTip;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_READ_ToolTip;
        private System.Windows.Forms.PictureBox picDC_Injection_Offset_MEAS_ToolTip;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelDC_Injection_MEAS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.Button butDC_INJECTION_READ_SET_TO_ZERO;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Button butDC_INJECTION_MEAS_SET_TO_ZERO;
        private System.Windows.Forms.Button butDC_INJECTION_INTEG_MAX_SET;
        private System.Windows.Forms.TextBox textDC_Injection_MAX;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textDC_Injection_MEAS;
        private System.Windows.Forms.TextBox textDC_Injection_ActualVal;
        private System.Windows.Forms.Button butV_BULK_SET;
        private System.Windows.Forms.TextBox textV_BULK_Q;
        private System.Windows.Forms.TextBox textV_BULK_K;
        private System.Windows.Forms.TextBox textV_BULK_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_BULK_MeasMinVal;
        private System.Windows.Forms.TextBox textV_BULK_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_BULK;
        private System.Windows.Forms.TextBox textV_BULK_ReadMinVal;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textV_BULK_ActualVal;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button butP_OUT_SET;
        private System.Windows.Forms.TextBox textP_OUT_Q;
        private System.Windows.Forms.TextBox textP_OUT_K;
        private System.Windows.Forms.TextBox textP_OUT_MeasMaxVal;
        private System.Windows.Forms.TextBox textP_OUT_MeasMinVal;
        private System.Windows.Forms.TextBox textP_OUT_ReadMaxVal;
        private System.Windows.Forms.Button butGet_P_OUT;
        private System.Windows.Forms.TextBox textP_OUT_ReadMinVal;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textP_OUT_ActualVal;
        private System.Windows.Forms.Button butI_OUT_SET;
        private System.Windows.Forms.TextBox textI_OUT_Q;
        private System.Windows.Forms.TextBox textI_OUT_K;
        private System.Windows.Forms.TextBox textI_OUT_MeasMaxVal;
        private System.Windows.Forms.TextBox textI_OUT_MeasMinVal;
        private System.Windows.Forms.TextBox textI_OUT_ReadMaxVal;
        private System.Windows.Forms.Button butGet_I_OUT;
        private System.Windows.Forms.TextBox textI_OUT_ReadMinVal;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox textI_OUT_ActualVal;
        private System.Windows.Forms.Button butV_NEUTR_SET;
        private System.Windows.Forms.TextBox textV_NEUTR_Q;
        private System.Windows.Forms.TextBox textV_NEUTR_K;
        private System.Windows.Forms.TextBox textV_NEUTR_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_NEUTR_MeasMinVal;
        private System.Windows.Forms.TextBox textV_NEUTR_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_NEUTR;
        private System.Windows.Forms.TextBox textV_NEUTR_ReadMinVal;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textV_NEUTR_ActualVal;
        private System.Windows.Forms.Button butV_OUT_SET;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textV_OUT_Q;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textV_OUT_K;
        private System.Windows.Forms.Label labelMeasMax_AC;
        private System.Windows.Forms.TextBox textV_OUT_MeasMaxVal;
        private System.Windows.Forms.Label labelMeasMin_AC;
        private System.Windows.Forms.TextBox textV_OUT_MeasMinVal;
        private System.Windows.Forms.Label labelReadMax_AC;
        private System.Windows.Forms.TextBox textV_OUT_ReadMaxVal;
        private System.Windows.Forms.Label labelReadMin_AC;
        private System.Windows.Forms.Button butGet_V_OUT;
        private System.Windows.Forms.TextBox textV_OUT_ReadMinVal;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textV_OUT_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private CallaVio.Controls.Grouper groupDC_Calibration;
        private System.Windows.Forms.Button butV_IN_2_SET;
        private System.Windows.Forms.TextBox textV_IN_2_Q;
        private System.Windows.Forms.TextBox textV_IN_2_K;
        private System.Windows.Forms.TextBox textV_IN_2_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_IN_2_MeasMinVal;
        private System.Windows.Forms.TextBox textV_IN_2_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_IN_2;
        private System.Windows.Forms.TextBox textV_IN_2_ReadMinVal;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textV_IN_2_ActualVal;
        private System.Windows.Forms.Button butV_IN_1_SET;
        private System.Windows.Forms.TextBox textV_IN_1_Q;
        private System.Windows.Forms.TextBox textV_IN_1_K;
        private System.Windows.Forms.TextBox textV_IN_1_MeasMaxVal;
        private System.Windows.Forms.TextBox textV_IN_1_MeasMinVal;
        private System.Windows.Forms.TextBox textV_IN_1_ReadMaxVal;
        private System.Windows.Forms.Button butGet_V_IN_1;
        private System.Windows.Forms.TextBox textV_IN_1_ReadMinVal;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textV_IN_1_ActualVal;
        private System.Windows.Forms.Button butI_IN_2_SET;
        private System.Windows.Forms.TextBox textI_IN_2_Q;
        private System.Windows.Forms.TextBox textI_IN_2_K;
        private System.Windows.Forms.TextBox textI_IN_2_MeasMaxVal;
        private System.Windows.Forms.TextBox textI_IN_2_MeasMinVal;
        private System.Windows.Forms.TextBox textI_IN_2_ReadMaxVal;
        private System.Windows.Forms.Button butGet_I_IN_2;
        private System.Windows.Forms.TextBox textI_IN_2_ReadMinVal;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textI_IN_2_ActualVal;
        private System.Windows.Forms.Button butI_IN_1_SET;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textI_IN_1_Q;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textI_IN_1_K;
        private System.Windows.Forms.Label labelMeasMax_DC;
        private System.Windows.Forms.TextBox textI_IN_1_MeasMaxVal;
        private System.Windows.Forms.Label labelMeasMin_DC;
        private System.Windows.Forms.TextBox textI_IN_1_MeasMinVal;
        private System.Windows.Forms.Label labelReadMax_DC;
        private System.Windows.Forms.TextBox textI_IN_1_ReadMaxVal;
        private System.Windows.Forms.Label labelReadMin_DC;
        private System.Windows.Forms.Button butGet_I_IN_1;
        private System.Windows.Forms.TextBox textI_IN_1_ReadMinVal;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textI_IN_1_ActualVal;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTipDC_Injection_Offset_MEAS;
        private System.Windows.Forms.ToolTip toolTipDC_Injection_Offset_READ;
        private System.Windows.Forms.ToolTip toolTipDC_Injection_MAX;
        private System.Windows.Forms.Timer timerVinRampStep;
    }
}
