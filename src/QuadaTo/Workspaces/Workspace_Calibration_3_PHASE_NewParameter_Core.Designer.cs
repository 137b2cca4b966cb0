namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE_NewParameter_Core : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Calibration_3_PHASE_NewParameter_Core));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.timerCalibrationMonitoring = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabCalibration_Options = new System.Windows.Forms.TabControl();
            this.tabCalibration_Measures = new System.Windows.Forms.TabPage();
            this.labelDiodeVoltageDrop = new System.Windows.Forms.Label();
            this.textDiodeVoltageDrop = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelSubFW = new System.Windows.Forms.Label();
            this.checkUseExplicitFactors = new System.Windows.Forms.CheckBox();
            this.butLoadCalibrations = new System.Windows.Forms.Button();
            this.butSaveCalibrations = new System.Windows.Forms.Button();
            this.butResetAllCalibrations = new System.Windows.Forms.Button();
            this.radioCalibrationMAX = new System.Windows.Forms.RadioButton();
            this.radioCalibrationMIN = new System.Windows.Forms.RadioButton();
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupAC_Calibration = new CallaVio.Controls.Grouper();
            this.label_BULK = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.butV_BULK_redundant_SET = new System.Windows.Forms.Button();
            this.textV_BULK_redundant_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK_redundant = new System.Windows.Forms.Button();
            this.textV_BULK_redundant_ReadMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_redundant_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.butI_OUT_T_SET = new System.Windows.Forms.Button();
            this.textI_OUT_T_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_T_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT_T = new System.Windows.Forms.Button();
            this.textI_OUT_T_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textI_OUT_T_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_S_SET = new System.Windows.Forms.Button();
            this.textI_OUT_S_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_S_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT_S = new System.Windows.Forms.Button();
            this.textI_OUT_S_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textI_OUT_S_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_T_SET = new System.Windows.Forms.Button();
            this.textV_OUT_T_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_T_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_T = new System.Windows.Forms.Button();
            this.textV_OUT_T_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textV_OUT_T_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_S_SET = new System.Windows.Forms.Button();
            this.textV_OUT_S_Q = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_K = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_OUT_S_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_OUT_S = new System.Windows.Forms.Button();
            this.textV_OUT_S_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textV_OUT_S_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_BULK_SET = new System.Windows.Forms.Button();
            this.textV_BULK_Q = new System.Windows.Forms.TextBox();
            this.textV_BULK_K = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_V_BULK = new System.Windows.Forms.Button();
            this.textV_BULK_ReadMinVal = new System.Windows.Forms.TextBox();
            this.textV_BULK_ActualVal = new System.Windows.Forms.TextBox();
            this.butI_OUT_R_SET = new System.Windows.Forms.Button();
            this.textI_OUT_R_Q = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_K = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_MeasMinVal = new System.Windows.Forms.TextBox();
            this.textI_OUT_R_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.butGet_I_OUT_R = new System.Windows.Forms.Button();
            this.textI_OUT_R_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textI_OUT_R_ActualVal = new System.Windows.Forms.TextBox();
            this.butV_OUT_R_SET = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.textV_OUT_R_Q = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textV_OUT_R_K = new System.Windows.Forms.TextBox();
            this.labelMeasMax_AC = new System.Windows.Forms.Label();
            this.textV_OUT_R_MeasMaxVal = new System.Windows.Forms.TextBox();
            this.labelMeasMin_AC = new System.Windows.Forms.Label();
            this.textV_OUT_R_MeasMinVal = new System.Windows.Forms.TextBox();
            this.labelReadMax_AC = new System.Windows.Forms.Label();
            this.textV_OUT_R_ReadMaxVal = new System.Windows.Forms.TextBox();
            this.labelReadMin_AC = new System.Windows.Forms.Label();
            this.butGet_V_OUT_R = new System.Windows.Forms.Button();
            this.textV_OUT_R_ReadMinVal = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textV_OUT_R_ActualVal = new System.Windows.Forms.TextBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.tabCalibration_ManualVin = new System.Windows.Forms.TabPage();
            this.checkManualVin_Save = new System.Windows.Forms.CheckBox();
            this.groupVinRef = new System.Windows.Forms.GroupBox();
            this.label_VinReg_CONF = new System.Windows.Forms.Label();
            this.label_VinRef2_CONF = new System.Windows.Forms.Label();
            this.label_VinReg_RUN = new System.Windows.Forms.Label();
            this.label_VinRef2_RUN = new System.Windows.Forms.Label();
            this.label_VinReg = new System.Windows.Forms.Label();
            this.textVinReg_CONF = new System.Windows.Forms.TextBox();
            this.label_VinRef1_CONF = new System.Windows.Forms.Label();
            this.textVinReg_RUN = new System.Windows.Forms.TextBox();
            this.label_VinRef1_RUN = new System.Windows.Forms.Label();
            this.textVinReg = new System.Windows.Forms.TextBox();
            this.textVinRef1_RUN = new System.Windows.Forms.TextBox();
            this.textVinRef1_CONF = new System.Windows.Forms.TextBox();
            this.textVinRef2_CONF = new System.Windows.Forms.TextBox();
            this.textVinRef2_RUN = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textVinRef2 = new System.Windows.Forms.TextBox();
            this.textVinRef1 = new System.Windows.Forms.TextBox();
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
            this.tabCalibration_Options.SuspendLayout();
            this.tabCalibration_Measures.SuspendLayout();
            this.groupDC_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupAC_Calibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabCalibration_ManualVin.SuspendLayout();
            this.groupVinRef.SuspendLayout();
            this.groupManualVinEnable.SuspendLayout();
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
            this.timerCalibrationMonitoring.Interval = 2000;
            this.timerCalibrationMonitoring.Tick += new System.EventHandler(this.timerCalibrationMonitoring_Tick);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // tabCalibration_Options
            // 
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_Measures);
            this.tabCalibration_Options.Controls.Add(this.tabCalibration_ManualVin);
            resources.ApplyResources(this.tabCalibration_Options, "tabCalibration_Options");
            this.tabCalibration_Options.Name = "tabCalibration_Options";
            this.tabCalibration_Options.SelectedIndex = 0;
            this.tabCalibration_Options.SelectedIndexChanged += new System.EventHandler(this.tabCalibration_Options_SelectedIndexChanged);
            // 
            // tabCalibration_Measures
            // 
            this.tabCalibration_Measures.Controls.Add(this.labelDiodeVoltageDrop);
            this.tabCalibration_Measures.Controls.Add(this.textDiodeVoltageDrop);
            this.tabCalibration_Measures.Controls.Add(this.textBox3);
            this.tabCalibration_Measures.Controls.Add(this.textBox2);
            this.tabCalibration_Measures.Controls.Add(this.labelSubFW);
            this.tabCalibration_Measures.Controls.Add(this.checkUseExplicitFactors);
            this.tabCalibration_Measures.Controls.Add(this.butLoadCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.butSaveCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.butResetAllCalibrations);
            this.tabCalibration_Measures.Controls.Add(this.radioCalibrationMAX);
            this.tabCalibration_Measures.Controls.Add(this.radioCalibrationMIN);
            this.tabCalibration_Measures.Controls.Add(this.groupDC_Calibration);
            this.tabCalibration_Measures.Controls.Add(this.groupAC_Calibration);
            resources.ApplyResources(this.tabCalibration_Measures, "tabCalibration_Measures");
            this.tabCalibration_Measures.Name = "tabCalibration_Measures";
            this.tabCalibration_Measures.UseVisualStyleBackColor = true;
            // 
            // labelDiodeVoltageDrop
            // 
            resources.ApplyResources(this.labelDiodeVoltageDrop, "labelDiodeVoltageDrop");
            this.labelDiodeVoltageDrop.Name = "labelDiodeVoltageDrop";
            // 
            // textDiodeVoltageDrop
            // 
            resources.ApplyResources(this.textDiodeVoltageDrop, "textDiodeVoltageDrop");
            this.textDiodeVoltageDrop.Name = "textDiodeVoltageDrop";
            this.textDiodeVoltageDrop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textDiodeVoltageDrop_KeyPress);
            this.textDiodeVoltageDrop.Leave += new System.EventHandler(this.textDiodeVoltageDrop_Leave);
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.Name = "textBox3";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // labelSubFW
            // 
            resources.ApplyResources(this.labelSubFW, "labelSubFW");
            this.labelSubFW.Name = "labelSubFW";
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
            // radioCalibrationMAX
            // 
            resources.ApplyResources(this.radioCalibrationMAX, "radioCalibrationMAX");
            this.radioCalibrationMAX.Name = "radioCalibrationMAX";
            this.radioCalibrationMAX.UseVisualStyleBackColor = true;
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
            this.groupDC_Calibration.Controls.Add(this.pictureBox1);
            this.groupDC_Calibration.Controls.Add(this.pictureBox2);
            this.groupDC_Calibration.Controls.Add(this.pictureBox3);
            this.groupDC_Calibration.Controls.Add(this.pictureBox4);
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
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // groupAC_Calibration
            // 
            resources.ApplyResources(this.groupAC_Calibration, "groupAC_Calibration");
            this.groupAC_Calibration.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAC_Calibration.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupAC_Calibration.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAC_Calibration.BorderColor = System.Drawing.Color.Black;
            this.groupAC_Calibration.BorderThickness = 1F;
            this.groupAC_Calibration.Controls.Add(this.label_BULK);
            this.groupAC_Calibration.Controls.Add(this.label5);
            this.groupAC_Calibration.Controls.Add(this.butV_BULK_redundant_SET);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_Q);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_K);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_V_BULK_redundant);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_redundant_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.pictureBox8);
            this.groupAC_Calibration.Controls.Add(this.butI_OUT_T_SET);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_Q);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_K);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_I_OUT_T);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label4);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_T_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.butI_OUT_S_SET);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_Q);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_K);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_I_OUT_S);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label3);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_S_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.butV_OUT_T_SET);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_Q);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_K);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_V_OUT_T);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label2);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_T_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.butV_OUT_S_SET);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_Q);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_K);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_V_OUT_S);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label1);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_S_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.butV_BULK_SET);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_Q);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_K);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_V_BULK);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.textV_BULK_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.butI_OUT_R_SET);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_Q);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_K);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.butGet_I_OUT_R);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label57);
            this.groupAC_Calibration.Controls.Add(this.textI_OUT_R_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.butV_OUT_R_SET);
            this.groupAC_Calibration.Controls.Add(this.label49);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_Q);
            this.groupAC_Calibration.Controls.Add(this.label50);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_K);
            this.groupAC_Calibration.Controls.Add(this.labelMeasMax_AC);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_MeasMaxVal);
            this.groupAC_Calibration.Controls.Add(this.labelMeasMin_AC);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_MeasMinVal);
            this.groupAC_Calibration.Controls.Add(this.labelReadMax_AC);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_ReadMaxVal);
            this.groupAC_Calibration.Controls.Add(this.labelReadMin_AC);
            this.groupAC_Calibration.Controls.Add(this.butGet_V_OUT_R);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_ReadMinVal);
            this.groupAC_Calibration.Controls.Add(this.label55);
            this.groupAC_Calibration.Controls.Add(this.label56);
            this.groupAC_Calibration.Controls.Add(this.textV_OUT_R_ActualVal);
            this.groupAC_Calibration.Controls.Add(this.pictureBox12);
            this.groupAC_Calibration.Controls.Add(this.pictureBox11);
            this.groupAC_Calibration.Controls.Add(this.pictureBox10);
            this.groupAC_Calibration.Controls.Add(this.pictureBox9);
            this.groupAC_Calibration.Controls.Add(this.pictureBox7);
            this.groupAC_Calibration.Controls.Add(this.pictureBox6);
            this.groupAC_Calibration.Controls.Add(this.pictureBox5);
            this.groupAC_Calibration.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupAC_Calibration.GroupImage = null;
            this.groupAC_Calibration.GroupTitle = "AC side";
            this.groupAC_Calibration.Name = "groupAC_Calibration";
            this.groupAC_Calibration.PaintGroupBox = false;
            this.groupAC_Calibration.RoundCorners = 10;
            this.groupAC_Calibration.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAC_Calibration.ShadowControl = false;
            this.groupAC_Calibration.ShadowThickness = 3;
            // 
            // label_BULK
            // 
            resources.ApplyResources(this.label_BULK, "label_BULK");
            this.label_BULK.Name = "label_BULK";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // butV_BULK_redundant_SET
            // 
            resources.ApplyResources(this.butV_BULK_redundant_SET, "butV_BULK_redundant_SET");
            this.butV_BULK_redundant_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_BULK_redundant_SET.Name = "butV_BULK_redundant_SET";
            this.butV_BULK_redundant_SET.UseVisualStyleBackColor = true;
            this.butV_BULK_redundant_SET.Click += new System.EventHandler(this.butV_BULK_redundant_SET_Click);
            // 
            // textV_BULK_redundant_Q
            // 
            this.textV_BULK_redundant_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_redundant_Q, "textV_BULK_redundant_Q");
            this.textV_BULK_redundant_Q.Name = "textV_BULK_redundant_Q";
            this.textV_BULK_redundant_Q.ReadOnly = true;
            this.textV_BULK_redundant_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_K
            // 
            this.textV_BULK_redundant_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_BULK_redundant_K, "textV_BULK_redundant_K");
            this.textV_BULK_redundant_K.Name = "textV_BULK_redundant_K";
            this.textV_BULK_redundant_K.ReadOnly = true;
            this.textV_BULK_redundant_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_MeasMaxVal
            // 
            this.textV_BULK_redundant_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_MeasMaxVal, "textV_BULK_redundant_MeasMaxVal");
            this.textV_BULK_redundant_MeasMaxVal.Name = "textV_BULK_redundant_MeasMaxVal";
            this.textV_BULK_redundant_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_MeasMinVal
            // 
            this.textV_BULK_redundant_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_redundant_MeasMinVal, "textV_BULK_redundant_MeasMinVal");
            this.textV_BULK_redundant_MeasMinVal.Name = "textV_BULK_redundant_MeasMinVal";
            this.textV_BULK_redundant_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_ReadMaxVal
            // 
            this.textV_BULK_redundant_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_ReadMaxVal, "textV_BULK_redundant_ReadMaxVal");
            this.textV_BULK_redundant_ReadMaxVal.Name = "textV_BULK_redundant_ReadMaxVal";
            this.textV_BULK_redundant_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_BULK_redundant
            // 
            this.butGet_V_BULK_redundant.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_BULK_redundant, "butGet_V_BULK_redundant");
            this.butGet_V_BULK_redundant.Name = "butGet_V_BULK_redundant";
            this.butGet_V_BULK_redundant.UseVisualStyleBackColor = true;
            this.butGet_V_BULK_redundant.Click += new System.EventHandler(this.butGet_V_BULK_redundant_Click);
            // 
            // textV_BULK_redundant_ReadMinVal
            // 
            this.textV_BULK_redundant_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_BULK_redundant_ReadMinVal, "textV_BULK_redundant_ReadMinVal");
            this.textV_BULK_redundant_ReadMinVal.Name = "textV_BULK_redundant_ReadMinVal";
            this.textV_BULK_redundant_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_BULK_redundant_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_BULK_redundant_ActualVal
            // 
            this.textV_BULK_redundant_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_redundant_ActualVal, "textV_BULK_redundant_ActualVal");
            this.textV_BULK_redundant_ActualVal.Name = "textV_BULK_redundant_ActualVal";
            this.textV_BULK_redundant_ActualVal.ReadOnly = true;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // butI_OUT_T_SET
            // 
            resources.ApplyResources(this.butI_OUT_T_SET, "butI_OUT_T_SET");
            this.butI_OUT_T_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_T_SET.Name = "butI_OUT_T_SET";
            this.butI_OUT_T_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_T_SET.Click += new System.EventHandler(this.butI_OUT_T_SET_Click);
            // 
            // textI_OUT_T_Q
            // 
            this.textI_OUT_T_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_T_Q, "textI_OUT_T_Q");
            this.textI_OUT_T_Q.Name = "textI_OUT_T_Q";
            this.textI_OUT_T_Q.ReadOnly = true;
            this.textI_OUT_T_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_T_K
            // 
            this.textI_OUT_T_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_T_K, "textI_OUT_T_K");
            this.textI_OUT_T_K.Name = "textI_OUT_T_K";
            this.textI_OUT_T_K.ReadOnly = true;
            this.textI_OUT_T_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_T_MeasMaxVal
            // 
            this.textI_OUT_T_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_T_MeasMaxVal, "textI_OUT_T_MeasMaxVal");
            this.textI_OUT_T_MeasMaxVal.Name = "textI_OUT_T_MeasMaxVal";
            this.textI_OUT_T_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_T_MeasMinVal
            // 
            this.textI_OUT_T_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_T_MeasMinVal, "textI_OUT_T_MeasMinVal");
            this.textI_OUT_T_MeasMinVal.Name = "textI_OUT_T_MeasMinVal";
            this.textI_OUT_T_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_T_ReadMaxVal
            // 
            this.textI_OUT_T_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_T_ReadMaxVal, "textI_OUT_T_ReadMaxVal");
            this.textI_OUT_T_ReadMaxVal.Name = "textI_OUT_T_ReadMaxVal";
            this.textI_OUT_T_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_OUT_T
            // 
            this.butGet_I_OUT_T.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_OUT_T, "butGet_I_OUT_T");
            this.butGet_I_OUT_T.Name = "butGet_I_OUT_T";
            this.butGet_I_OUT_T.UseVisualStyleBackColor = true;
            this.butGet_I_OUT_T.Click += new System.EventHandler(this.butGet_I_OUT_T_Click);
            // 
            // textI_OUT_T_ReadMinVal
            // 
            this.textI_OUT_T_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_T_ReadMinVal, "textI_OUT_T_ReadMinVal");
            this.textI_OUT_T_ReadMinVal.Name = "textI_OUT_T_ReadMinVal";
            this.textI_OUT_T_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_T_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // textI_OUT_T_ActualVal
            // 
            this.textI_OUT_T_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_T_ActualVal, "textI_OUT_T_ActualVal");
            this.textI_OUT_T_ActualVal.Name = "textI_OUT_T_ActualVal";
            this.textI_OUT_T_ActualVal.ReadOnly = true;
            // 
            // butI_OUT_S_SET
            // 
            resources.ApplyResources(this.butI_OUT_S_SET, "butI_OUT_S_SET");
            this.butI_OUT_S_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_S_SET.Name = "butI_OUT_S_SET";
            this.butI_OUT_S_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_S_SET.Click += new System.EventHandler(this.butI_OUT_S_SET_Click);
            // 
            // textI_OUT_S_Q
            // 
            this.textI_OUT_S_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_S_Q, "textI_OUT_S_Q");
            this.textI_OUT_S_Q.Name = "textI_OUT_S_Q";
            this.textI_OUT_S_Q.ReadOnly = true;
            this.textI_OUT_S_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_S_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_S_K
            // 
            this.textI_OUT_S_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_S_K, "textI_OUT_S_K");
            this.textI_OUT_S_K.Name = "textI_OUT_S_K";
            this.textI_OUT_S_K.ReadOnly = true;
            this.textI_OUT_S_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_S_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_S_MeasMaxVal
            // 
            this.textI_OUT_S_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_S_MeasMaxVal, "textI_OUT_S_MeasMaxVal");
            this.textI_OUT_S_MeasMaxVal.Name = "textI_OUT_S_MeasMaxVal";
            this.textI_OUT_S_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_S_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_S_MeasMinVal
            // 
            this.textI_OUT_S_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_S_MeasMinVal, "textI_OUT_S_MeasMinVal");
            this.textI_OUT_S_MeasMinVal.Name = "textI_OUT_S_MeasMinVal";
            this.textI_OUT_S_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_S_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_S_ReadMaxVal
            // 
            this.textI_OUT_S_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_S_ReadMaxVal, "textI_OUT_S_ReadMaxVal");
            this.textI_OUT_S_ReadMaxVal.Name = "textI_OUT_S_ReadMaxVal";
            this.textI_OUT_S_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_S_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_OUT_S
            // 
            this.butGet_I_OUT_S.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_OUT_S, "butGet_I_OUT_S");
            this.butGet_I_OUT_S.Name = "butGet_I_OUT_S";
            this.butGet_I_OUT_S.UseVisualStyleBackColor = true;
            this.butGet_I_OUT_S.Click += new System.EventHandler(this.butGet_I_OUT_S_Click);
            // 
            // textI_OUT_S_ReadMinVal
            // 
            this.textI_OUT_S_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_S_ReadMinVal, "textI_OUT_S_ReadMinVal");
            this.textI_OUT_S_ReadMinVal.Name = "textI_OUT_S_ReadMinVal";
            this.textI_OUT_S_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_S_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textI_OUT_S_ActualVal
            // 
            this.textI_OUT_S_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_S_ActualVal, "textI_OUT_S_ActualVal");
            this.textI_OUT_S_ActualVal.Name = "textI_OUT_S_ActualVal";
            this.textI_OUT_S_ActualVal.ReadOnly = true;
            // 
            // butV_OUT_T_SET
            // 
            resources.ApplyResources(this.butV_OUT_T_SET, "butV_OUT_T_SET");
            this.butV_OUT_T_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_T_SET.Name = "butV_OUT_T_SET";
            this.butV_OUT_T_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_T_SET.Click += new System.EventHandler(this.butV_OUT_T_SET_Click);
            // 
            // textV_OUT_T_Q
            // 
            this.textV_OUT_T_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_T_Q, "textV_OUT_T_Q");
            this.textV_OUT_T_Q.Name = "textV_OUT_T_Q";
            this.textV_OUT_T_Q.ReadOnly = true;
            this.textV_OUT_T_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_T_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_T_K
            // 
            this.textV_OUT_T_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_T_K, "textV_OUT_T_K");
            this.textV_OUT_T_K.Name = "textV_OUT_T_K";
            this.textV_OUT_T_K.ReadOnly = true;
            this.textV_OUT_T_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_T_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_T_MeasMaxVal
            // 
            this.textV_OUT_T_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_T_MeasMaxVal, "textV_OUT_T_MeasMaxVal");
            this.textV_OUT_T_MeasMaxVal.Name = "textV_OUT_T_MeasMaxVal";
            this.textV_OUT_T_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_T_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_T_MeasMinVal
            // 
            this.textV_OUT_T_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_T_MeasMinVal, "textV_OUT_T_MeasMinVal");
            this.textV_OUT_T_MeasMinVal.Name = "textV_OUT_T_MeasMinVal";
            this.textV_OUT_T_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_T_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_T_ReadMaxVal
            // 
            this.textV_OUT_T_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_T_ReadMaxVal, "textV_OUT_T_ReadMaxVal");
            this.textV_OUT_T_ReadMaxVal.Name = "textV_OUT_T_ReadMaxVal";
            this.textV_OUT_T_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_T_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_OUT_T
            // 
            this.butGet_V_OUT_T.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_T, "butGet_V_OUT_T");
            this.butGet_V_OUT_T.Name = "butGet_V_OUT_T";
            this.butGet_V_OUT_T.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_T.Click += new System.EventHandler(this.butGet_V_OUT_T_Click);
            // 
            // textV_OUT_T_ReadMinVal
            // 
            this.textV_OUT_T_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_T_ReadMinVal, "textV_OUT_T_ReadMinVal");
            this.textV_OUT_T_ReadMinVal.Name = "textV_OUT_T_ReadMinVal";
            this.textV_OUT_T_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_T_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // textV_OUT_T_ActualVal
            // 
            this.textV_OUT_T_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_T_ActualVal, "textV_OUT_T_ActualVal");
            this.textV_OUT_T_ActualVal.Name = "textV_OUT_T_ActualVal";
            this.textV_OUT_T_ActualVal.ReadOnly = true;
            // 
            // butV_OUT_S_SET
            // 
            resources.ApplyResources(this.butV_OUT_S_SET, "butV_OUT_S_SET");
            this.butV_OUT_S_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_S_SET.Name = "butV_OUT_S_SET";
            this.butV_OUT_S_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_S_SET.Click += new System.EventHandler(this.butV_OUT_S_SET_Click);
            // 
            // textV_OUT_S_Q
            // 
            this.textV_OUT_S_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_S_Q, "textV_OUT_S_Q");
            this.textV_OUT_S_Q.Name = "textV_OUT_S_Q";
            this.textV_OUT_S_Q.ReadOnly = true;
            this.textV_OUT_S_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_S_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_S_K
            // 
            this.textV_OUT_S_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_S_K, "textV_OUT_S_K");
            this.textV_OUT_S_K.Name = "textV_OUT_S_K";
            this.textV_OUT_S_K.ReadOnly = true;
            this.textV_OUT_S_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_S_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_S_MeasMaxVal
            // 
            this.textV_OUT_S_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_S_MeasMaxVal, "textV_OUT_S_MeasMaxVal");
            this.textV_OUT_S_MeasMaxVal.Name = "textV_OUT_S_MeasMaxVal";
            this.textV_OUT_S_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_S_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_S_MeasMinVal
            // 
            this.textV_OUT_S_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_S_MeasMinVal, "textV_OUT_S_MeasMinVal");
            this.textV_OUT_S_MeasMinVal.Name = "textV_OUT_S_MeasMinVal";
            this.textV_OUT_S_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_S_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textV_OUT_S_ReadMaxVal
            // 
            this.textV_OUT_S_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_S_ReadMaxVal, "textV_OUT_S_ReadMaxVal");
            this.textV_OUT_S_ReadMaxVal.Name = "textV_OUT_S_ReadMaxVal";
            this.textV_OUT_S_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_S_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_V_OUT_S
            // 
            this.butGet_V_OUT_S.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_S, "butGet_V_OUT_S");
            this.butGet_V_OUT_S.Name = "butGet_V_OUT_S";
            this.butGet_V_OUT_S.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_S.Click += new System.EventHandler(this.butGet_V_OUT_S_Click);
            // 
            // textV_OUT_S_ReadMinVal
            // 
            this.textV_OUT_S_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_S_ReadMinVal, "textV_OUT_S_ReadMinVal");
            this.textV_OUT_S_ReadMinVal.Name = "textV_OUT_S_ReadMinVal";
            this.textV_OUT_S_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_S_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textV_OUT_S_ActualVal
            // 
            this.textV_OUT_S_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_S_ActualVal, "textV_OUT_S_ActualVal");
            this.textV_OUT_S_ActualVal.Name = "textV_OUT_S_ActualVal";
            this.textV_OUT_S_ActualVal.ReadOnly = true;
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
            // textV_BULK_ActualVal
            // 
            this.textV_BULK_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_BULK_ActualVal, "textV_BULK_ActualVal");
            this.textV_BULK_ActualVal.Name = "textV_BULK_ActualVal";
            this.textV_BULK_ActualVal.ReadOnly = true;
            // 
            // butI_OUT_R_SET
            // 
            resources.ApplyResources(this.butI_OUT_R_SET, "butI_OUT_R_SET");
            this.butI_OUT_R_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butI_OUT_R_SET.Name = "butI_OUT_R_SET";
            this.butI_OUT_R_SET.UseVisualStyleBackColor = true;
            this.butI_OUT_R_SET.Click += new System.EventHandler(this.butI_OUT_SET_Click);
            // 
            // textI_OUT_R_Q
            // 
            this.textI_OUT_R_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_R_Q, "textI_OUT_R_Q");
            this.textI_OUT_R_Q.Name = "textI_OUT_R_Q";
            this.textI_OUT_R_Q.ReadOnly = true;
            this.textI_OUT_R_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_R_K
            // 
            this.textI_OUT_R_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textI_OUT_R_K, "textI_OUT_R_K");
            this.textI_OUT_R_K.Name = "textI_OUT_R_K";
            this.textI_OUT_R_K.ReadOnly = true;
            this.textI_OUT_R_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_R_MeasMaxVal
            // 
            this.textI_OUT_R_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_R_MeasMaxVal, "textI_OUT_R_MeasMaxVal");
            this.textI_OUT_R_MeasMaxVal.Name = "textI_OUT_R_MeasMaxVal";
            this.textI_OUT_R_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_R_MeasMinVal
            // 
            this.textI_OUT_R_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_R_MeasMinVal, "textI_OUT_R_MeasMinVal");
            this.textI_OUT_R_MeasMinVal.Name = "textI_OUT_R_MeasMinVal";
            this.textI_OUT_R_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // textI_OUT_R_ReadMaxVal
            // 
            this.textI_OUT_R_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_R_ReadMaxVal, "textI_OUT_R_ReadMaxVal");
            this.textI_OUT_R_ReadMaxVal.Name = "textI_OUT_R_ReadMaxVal";
            this.textI_OUT_R_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // butGet_I_OUT_R
            // 
            this.butGet_I_OUT_R.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_I_OUT_R, "butGet_I_OUT_R");
            this.butGet_I_OUT_R.Name = "butGet_I_OUT_R";
            this.butGet_I_OUT_R.UseVisualStyleBackColor = true;
            this.butGet_I_OUT_R.Click += new System.EventHandler(this.butGet_I_OUT_Click);
            // 
            // textI_OUT_R_ReadMinVal
            // 
            this.textI_OUT_R_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textI_OUT_R_ReadMinVal, "textI_OUT_R_ReadMinVal");
            this.textI_OUT_R_ReadMinVal.Name = "textI_OUT_R_ReadMinVal";
            this.textI_OUT_R_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textI_OUT_R_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // textI_OUT_R_ActualVal
            // 
            this.textI_OUT_R_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textI_OUT_R_ActualVal, "textI_OUT_R_ActualVal");
            this.textI_OUT_R_ActualVal.Name = "textI_OUT_R_ActualVal";
            this.textI_OUT_R_ActualVal.ReadOnly = true;
            // 
            // butV_OUT_R_SET
            // 
            resources.ApplyResources(this.butV_OUT_R_SET, "butV_OUT_R_SET");
            this.butV_OUT_R_SET.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butV_OUT_R_SET.Name = "butV_OUT_R_SET";
            this.butV_OUT_R_SET.UseVisualStyleBackColor = true;
            this.butV_OUT_R_SET.Click += new System.EventHandler(this.butV_OUT_SET_Click);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // textV_OUT_R_Q
            // 
            this.textV_OUT_R_Q.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_R_Q, "textV_OUT_R_Q");
            this.textV_OUT_R_Q.Name = "textV_OUT_R_Q";
            this.textV_OUT_R_Q.ReadOnly = true;
            this.textV_OUT_R_Q.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_R_Q.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textV_OUT_R_K
            // 
            this.textV_OUT_R_K.BackColor = System.Drawing.SystemColors.Info;
            resources.ApplyResources(this.textV_OUT_R_K, "textV_OUT_R_K");
            this.textV_OUT_R_K.Name = "textV_OUT_R_K";
            this.textV_OUT_R_K.ReadOnly = true;
            this.textV_OUT_R_K.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_R_K.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMax_AC
            // 
            resources.ApplyResources(this.labelMeasMax_AC, "labelMeasMax_AC");
            this.labelMeasMax_AC.Name = "labelMeasMax_AC";
            // 
            // textV_OUT_R_MeasMaxVal
            // 
            this.textV_OUT_R_MeasMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_MeasMaxVal, "textV_OUT_R_MeasMaxVal");
            this.textV_OUT_R_MeasMaxVal.Name = "textV_OUT_R_MeasMaxVal";
            this.textV_OUT_R_MeasMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_R_MeasMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelMeasMin_AC
            // 
            resources.ApplyResources(this.labelMeasMin_AC, "labelMeasMin_AC");
            this.labelMeasMin_AC.Name = "labelMeasMin_AC";
            // 
            // textV_OUT_R_MeasMinVal
            // 
            this.textV_OUT_R_MeasMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_R_MeasMinVal, "textV_OUT_R_MeasMinVal");
            this.textV_OUT_R_MeasMinVal.Name = "textV_OUT_R_MeasMinVal";
            this.textV_OUT_R_MeasMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_R_MeasMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMax_AC
            // 
            resources.ApplyResources(this.labelReadMax_AC, "labelReadMax_AC");
            this.labelReadMax_AC.Name = "labelReadMax_AC";
            // 
            // textV_OUT_R_ReadMaxVal
            // 
            this.textV_OUT_R_ReadMaxVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_ReadMaxVal, "textV_OUT_R_ReadMaxVal");
            this.textV_OUT_R_ReadMaxVal.Name = "textV_OUT_R_ReadMaxVal";
            this.textV_OUT_R_ReadMaxVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_R_ReadMaxVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
            // 
            // labelReadMin_AC
            // 
            resources.ApplyResources(this.labelReadMin_AC, "labelReadMin_AC");
            this.labelReadMin_AC.Name = "labelReadMin_AC";
            // 
            // butGet_V_OUT_R
            // 
            this.butGet_V_OUT_R.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGet_V_OUT_R, "butGet_V_OUT_R");
            this.butGet_V_OUT_R.Name = "butGet_V_OUT_R";
            this.butGet_V_OUT_R.UseVisualStyleBackColor = true;
            this.butGet_V_OUT_R.Click += new System.EventHandler(this.butGet_V_OUT_Click);
            // 
            // textV_OUT_R_ReadMinVal
            // 
            this.textV_OUT_R_ReadMinVal.BackColor = System.Drawing.Color.Red;
            resources.ApplyResources(this.textV_OUT_R_ReadMinVal, "textV_OUT_R_ReadMinVal");
            this.textV_OUT_R_ReadMinVal.Name = "textV_OUT_R_ReadMinVal";
            this.textV_OUT_R_ReadMinVal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMeasVal_KeyPress);
            this.textV_OUT_R_ReadMinVal.Leave += new System.EventHandler(this.textMeasVal_Leave);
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
            // textV_OUT_R_ActualVal
            // 
            this.textV_OUT_R_ActualVal.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textV_OUT_R_ActualVal, "textV_OUT_R_ActualVal");
            this.textV_OUT_R_ActualVal.Name = "textV_OUT_R_ActualVal";
            this.textV_OUT_R_ActualVal.ReadOnly = true;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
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
            // tabCalibration_ManualVin
            // 
            this.tabCalibration_ManualVin.Controls.Add(this.checkManualVin_Save);
            this.tabCalibration_ManualVin.Controls.Add(this.groupVinRef);
            this.tabCalibration_ManualVin.Controls.Add(this.groupManualVinEnable);
            this.tabCalibration_ManualVin.Controls.Add(this.butSendManualVinSettings);
            this.tabCalibration_ManualVin.Controls.Add(this.label82);
            resources.ApplyResources(this.tabCalibration_ManualVin, "tabCalibration_ManualVin");
            this.tabCalibration_ManualVin.Name = "tabCalibration_ManualVin";
            this.tabCalibration_ManualVin.UseVisualStyleBackColor = true;
            // 
            // checkManualVin_Save
            // 
            resources.ApplyResources(this.checkManualVin_Save, "checkManualVin_Save");
            this.checkManualVin_Save.Name = "checkManualVin_Save";
            this.checkManualVin_Save.UseVisualStyleBackColor = true;
            // 
            // groupVinRef
            // 
            this.groupVinRef.Controls.Add(this.label_VinReg_CONF);
            this.groupVinRef.Controls.Add(this.label_VinRef2_CONF);
            this.groupVinRef.Controls.Add(this.label_VinReg_RUN);
            this.groupVinRef.Controls.Add(this.label_VinRef2_RUN);
            this.groupVinRef.Controls.Add(this.label_VinReg);
            this.groupVinRef.Controls.Add(this.textVinReg_CONF);
            this.groupVinRef.Controls.Add(this.label_VinRef1_CONF);
            this.groupVinRef.Controls.Add(this.textVinReg_RUN);
            this.groupVinRef.Controls.Add(this.label_VinRef1_RUN);
            this.groupVinRef.Controls.Add(this.textVinReg);
            this.groupVinRef.Controls.Add(this.textVinRef1_RUN);
            this.groupVinRef.Controls.Add(this.textVinRef1_CONF);
            this.groupVinRef.Controls.Add(this.textVinRef2_CONF);
            this.groupVinRef.Controls.Add(this.textVinRef2_RUN);
            this.groupVinRef.Controls.Add(this.label7);
            this.groupVinRef.Controls.Add(this.label6);
            this.groupVinRef.Controls.Add(this.textVinRef2);
            this.groupVinRef.Controls.Add(this.textVinRef1);
            this.groupVinRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupVinRef, "groupVinRef");
            this.groupVinRef.ForeColor = System.Drawing.Color.Black;
            this.groupVinRef.Name = "groupVinRef";
            this.groupVinRef.TabStop = false;
            // 
            // label_VinReg_CONF
            // 
            resources.ApplyResources(this.label_VinReg_CONF, "label_VinReg_CONF");
            this.label_VinReg_CONF.Name = "label_VinReg_CONF";
            // 
            // label_VinRef2_CONF
            // 
            resources.ApplyResources(this.label_VinRef2_CONF, "label_VinRef2_CONF");
            this.label_VinRef2_CONF.Name = "label_VinRef2_CONF";
            // 
            // label_VinReg_RUN
            // 
            resources.ApplyResources(this.label_VinReg_RUN, "label_VinReg_RUN");
            this.label_VinReg_RUN.Name = "label_VinReg_RUN";
            // 
            // label_VinRef2_RUN
            // 
            resources.ApplyResources(this.label_VinRef2_RUN, "label_VinRef2_RUN");
            this.label_VinRef2_RUN.Name = "label_VinRef2_RUN";
            // 
            // label_VinReg
            // 
            resources.ApplyResources(this.label_VinReg, "label_VinReg");
            this.label_VinReg.Name = "label_VinReg";
            // 
            // textVinReg_CONF
            // 
            resources.ApplyResources(this.textVinReg_CONF, "textVinReg_CONF");
            this.textVinReg_CONF.Name = "textVinReg_CONF";
            // 
            // label_VinRef1_CONF
            // 
            resources.ApplyResources(this.label_VinRef1_CONF, "label_VinRef1_CONF");
            this.label_VinRef1_CONF.Name = "label_VinRef1_CONF";
            // 
            // textVinReg_RUN
            // 
            resources.ApplyResources(this.textVinReg_RUN, "textVinReg_RUN");
            this.textVinReg_RUN.Name = "textVinReg_RUN";
            // 
            // label_VinRef1_RUN
            // 
            resources.ApplyResources(this.label_VinRef1_RUN, "label_VinRef1_RUN");
            this.label_VinRef1_RUN.Name = "label_VinRef1_RUN";
            // 
            // textVinReg
            // 
            resources.ApplyResources(this.textVinReg, "textVinReg");
            this.textVinReg.Name = "textVinReg";
            // 
            // textVinRef1_RUN
            // 
            resources.ApplyResources(this.textVinRef1_RUN, "textVinRef1_RUN");
            this.textVinRef1_RUN.Name = "textVinRef1_RUN";
            // 
            // textVinRef1_CONF
            // 
            resources.ApplyResources(this.textVinRef1_CONF, "textVinRef1_CONF");
            this.textVinRef1_CONF.Name = "textVinRef1_CONF";
            // 
            // textVinRef2_CONF
            // 
            resources.ApplyResources(this.textVinRef2_CONF, "textVinRef2_CONF");
            this.textVinRef2_CONF.Name = "textVinRef2_CONF";
            // 
            // textVinRef2_RUN
            // 
            resources.ApplyResources(this.textVinRef2_RUN, "textVinRef2_RUN");
            this.textVinRef2_RUN.Name = "textVinRef2_RUN";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // textVinRef2
            // 
            resources.ApplyResources(this.textVinRef2, "textVinRef2");
            this.textVinRef2.Name = "textVinRef2";
            // 
            // textVinRef1
            // 
            resources.ApplyResources(this.textVinRef1, "textVinRef1");
            this.textVinRef1.Name = "textVinRef1";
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
            this.butSendManualVinSettings.BackgroundImage = global::QuadaTo.Properties.Resources.upload;
            resources.ApplyResources(this.butSendManualVinSettings, "butSendManualVinSettings");
            this.butSendManualVinSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butSendManualVinSettings.Name = "butSendManualVinSettings";
            this.butSendManualVinSettings.UseVisualStyleBackColor = true;
            this.butSendManualVinSettings.Click += new System.EventHandler(this.butSendManualVinSettings_Click_1);
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // Workspace_Calibration_3_PHASE_NewParameter_Core
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabCalibration_Options);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Calibration_3_PHASE_NewParameter_Core";
            this.Load += new System.EventHandler(this.Workspace_Calibration_3_PHASE_NewParameter_Core_Load);
            this.Leave += new System.EventHandler(this.Workspace_Calibration_3_PHASE_NewParameter_Core_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Calibration_3_PHASE_NewParameter_Core_ParentChanged);
            this.tabCalibration_Options.ResumeLayout(false);
            this.tabCalibration_Measures.ResumeLayout(false);
            this.tabCalibration_Measures.PerformLayout();
            this.groupDC_Calibration.ResumeLayout(false);
            this.groupDC_Calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupAC_Calibration.ResumeLayout(false);
            this.groupAC_Calibration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabCalibration_ManualVin.ResumeLayout(false);
            this.tabCalibration_ManualVin.PerformLayout();
            this.groupVinRef.ResumeLayout(false);
            this.groupVinRef.PerformLayout();
            this.groupManualVinEnable.ResumeLayout(false);
            this.groupManualVinEnable.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
